/*
 * Supplies the SQL text and the row-to-buffer mapping that a DataStoreProvider needs: the provider
 * calls getCursors once in its constructor, then, for each row its execute or readNext reads,
 * calls getResults with the cursor's index and that cursor's buffer array. The three statements
 * are built from two shared string constants, so the two row cursors and the count cursor always
 * agree on the same filter. Parameters bind by position, EmpresaId first and SobreEEId second, so
 * execute must receive them in that order. The caller must allocate each cursor's buffers
 * beforehand with the element types that getResults casts to.
 */
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The Default data store's cursors of the component: H003N2 and H003N3 read one company's
   /// envelope's invoices in key order (H003N3 re-reads them from the first page), H003N4 counts
   /// them for paging.
   /// </summary>
   public class sobreeefacturaelectronicawc__default : IDataStoreHelper
   {
      /// <summary>
      /// getResults reads these columns by position, so column 1 is FEPDFName and column 80 is
      /// FEQRImage; inserting, removing or reordering a name here shifts every later index there
      /// and breaks the typed casts. For example, FECabId, FEFechaAlta and EmpresaId are columns
      /// 76, 77 and 78, read as long, date and long.
      /// </summary>
      const string FacturaElectronicaColumns = "SELECT "
            + "FEPDFName, FEQRImageType, FEPDFType, FEQRImageName, FECAECausalCAEEsp, FECAEEspecial, "
            + "FEIDDOCRznSocType, FEIDDOCDocPropExt, FEIDDOCDocProp, FEIDDOCCodPaisProp, FEIDDOCTipoDocProp, "
            + "FEIDDOCIndPropiedadType, FEIDDOCIndCobPropia, FEIDDOCIndPagCta3ros, FEIDDOCSecProf, "
            + "FEIDDOCIndIVAalDiaType, FEFacturaEnUso, FECertificadoThumbPrint, FECAEncriptada, FECANombreMdte, "
            + "FECADocMdte, FECAPais, FECATipoDocMdte, FECARUCEmisor, FEIDDocOriginalNro, FEIDDocOriginalSerie, "
            + "FEIDDocOriginalTipoCFE, FECompSolucionado, FEFacturaSincornizadaInstalaci, "
            + "FECorreoReceptorMailMensajeID, FECorreoReceptorPDFEnviado, FECorreoReceptorPDF, FETOTMntTotCredFisc, "
            + "FEEMIInfoAdicionalEmisor, FEIDDocInfoAdicionalDoc, FECFNombreMdte, FECFDocMdte, FECFPais, "
            + "FECFTipoDocMdte, FECFRucEmisor, FERespuestaConfirmada, FEIDUnico, FEFinInterfase, FENroOrdIdEE, "
            + "FENroOrdId, FEFacturaSincronizada, FEFacturaIdUnico, FEIDDocViaTransp, FEIDDocModVenta, "
            + "FEIDDocClauVenta, FEFacturaEsExterna, FERECCompraId, FERECLugarDestEnt, FERECPaisRecep, FEQRLink, "
            + "SobreEEId, FEEstadoEntreEmpresas, FEHash, FECorreoReceptor, FEError, FECabSuperaTope, "
            + "FECabAptaResumen, FECabEstadoFactura, FETOTMntPagar, FERECRznSocRecep, FERECDocRecep, "
            + "FERECCodPaisRecep, FERECTipoDocRecep, FEIDDocFchVenc, FEIDDocFmaPago, FEIDDocMntBruto, "
            + "FEIDDocFchEmis, FEIDDocNro, FEIDDocSerie, FEIDDocTipoCFE, FECabId, FEFechaAlta, EmpresaId, FEPDF, "
            + "FEQRImage";
      const string FacturaElectronicaOfEnvelope = " FROM FacturaElectronica WHERE EmpresaId = ? AND SobreEEId = ?";

      /// <summary>
      /// The array index is the cursor number that the provider's execute, readNext and getStatus
      /// take and that getResults switches on.
      /// </summary>
      public Cursor[] getCursors( )
      {
         // Position matters: entries 0, 1 and 2 must line up with the cases in getResults. Because
         // the WHERE clause fixes EmpresaId, the rows of 0 and 1 are in effect sorted by
         // FEFechaAlta and then by FECabId. Cursor 2 applies the same filter, so its count matches
         // the number of rows the other two return.
         return new Cursor[] {
             new Cursor("H003N2", FacturaElectronicaColumns + FacturaElectronicaOfEnvelope + " ORDER BY EmpresaId, FEFechaAlta, FECabId")
            ,new Cursor("H003N3", FacturaElectronicaColumns + FacturaElectronicaOfEnvelope + " ORDER BY EmpresaId, FEFechaAlta, FECabId")
            ,new Cursor("H003N4", "SELECT COUNT(*)" + FacturaElectronicaOfEnvelope)
         };
      }

      /// <summary>
      /// Puts the current row's columns into the cursor's buffers, in the order that
      /// initialize() gives them to the provider: each value, then its null flag where it has one.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A cursor number with no case leaves the buffers untouched, with no error.
         switch ( cursor )
         {
            // Cursors 0 and 1 have identical SELECT lists, so they share one buffer layout of 157
            // slots, indices 0 to 156.
            case 0 :
            // Each getter returns a default on SQL NULL: 0, "", false or DateTime.MinValue. The
            // wasNull flag written just after it is the only way to tell a null from a real zero
            // or empty value. For example, a null FECAEEspecial (column 6) leaves buf[10] at 0 and
            // sets buf[11] to true. The pattern runs to column 75, so buf[2k-2] holds column k's
            // value and buf[2k-1] its null flag.
            case 1 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((string[]) buf[4])[0] = rslt.getVarchar(3);
               ((bool[]) buf[5])[0] = rslt.wasNull(3);
               ((string[]) buf[6])[0] = rslt.getVarchar(4);
               ((bool[]) buf[7])[0] = rslt.wasNull(4);
               ((short[]) buf[8])[0] = rslt.getShort(5);
               ((bool[]) buf[9])[0] = rslt.wasNull(5);
               ((short[]) buf[10])[0] = rslt.getShort(6);
               ((bool[]) buf[11])[0] = rslt.wasNull(6);
               ((string[]) buf[12])[0] = rslt.getVarchar(7);
               ((bool[]) buf[13])[0] = rslt.wasNull(7);
               ((string[]) buf[14])[0] = rslt.getVarchar(8);
               ((bool[]) buf[15])[0] = rslt.wasNull(8);
               ((string[]) buf[16])[0] = rslt.getVarchar(9);
               ((bool[]) buf[17])[0] = rslt.wasNull(9);
               ((string[]) buf[18])[0] = rslt.getVarchar(10);
               ((bool[]) buf[19])[0] = rslt.wasNull(10);
               ((short[]) buf[20])[0] = rslt.getShort(11);
               ((bool[]) buf[21])[0] = rslt.wasNull(11);
               ((short[]) buf[22])[0] = rslt.getShort(12);
               ((bool[]) buf[23])[0] = rslt.wasNull(12);
               ((short[]) buf[24])[0] = rslt.getShort(13);
               ((bool[]) buf[25])[0] = rslt.wasNull(13);
               ((short[]) buf[26])[0] = rslt.getShort(14);
               ((bool[]) buf[27])[0] = rslt.wasNull(14);
               ((short[]) buf[28])[0] = rslt.getShort(15);
               ((bool[]) buf[29])[0] = rslt.wasNull(15);
               ((short[]) buf[30])[0] = rslt.getShort(16);
               ((bool[]) buf[31])[0] = rslt.wasNull(16);
               ((bool[]) buf[32])[0] = rslt.getBool(17);
               ((bool[]) buf[33])[0] = rslt.wasNull(17);
               ((string[]) buf[34])[0] = rslt.getVarchar(18);
               ((bool[]) buf[35])[0] = rslt.wasNull(18);
               ((short[]) buf[36])[0] = rslt.getShort(19);
               ((bool[]) buf[37])[0] = rslt.wasNull(19);
               ((string[]) buf[38])[0] = rslt.getVarchar(20);
               ((bool[]) buf[39])[0] = rslt.wasNull(20);
               ((string[]) buf[40])[0] = rslt.getVarchar(21);
               ((bool[]) buf[41])[0] = rslt.wasNull(21);
               ((string[]) buf[42])[0] = rslt.getVarchar(22);
               ((bool[]) buf[43])[0] = rslt.wasNull(22);
               ((short[]) buf[44])[0] = rslt.getShort(23);
               ((bool[]) buf[45])[0] = rslt.wasNull(23);
               ((long[]) buf[46])[0] = rslt.getLong(24);
               ((bool[]) buf[47])[0] = rslt.wasNull(24);
               ((short[]) buf[48])[0] = rslt.getShort(25);
               ((bool[]) buf[49])[0] = rslt.wasNull(25);
               ((string[]) buf[50])[0] = rslt.getVarchar(26);
               ((bool[]) buf[51])[0] = rslt.wasNull(26);
               ((short[]) buf[52])[0] = rslt.getShort(27);
               ((bool[]) buf[53])[0] = rslt.wasNull(27);
               ((bool[]) buf[54])[0] = rslt.getBool(28);
               ((bool[]) buf[55])[0] = rslt.wasNull(28);
               ((short[]) buf[56])[0] = rslt.getShort(29);
               ((bool[]) buf[57])[0] = rslt.wasNull(29);
               ((long[]) buf[58])[0] = rslt.getLong(30);
               ((bool[]) buf[59])[0] = rslt.wasNull(30);
               ((bool[]) buf[60])[0] = rslt.getBool(31);
               ((bool[]) buf[61])[0] = rslt.wasNull(31);
               ((string[]) buf[62])[0] = rslt.getVarchar(32);
               ((bool[]) buf[63])[0] = rslt.wasNull(32);
               ((decimal[]) buf[64])[0] = rslt.getDecimal(33);
               ((bool[]) buf[65])[0] = rslt.wasNull(33);
               ((string[]) buf[66])[0] = rslt.getVarchar(34);
               ((bool[]) buf[67])[0] = rslt.wasNull(34);
               ((string[]) buf[68])[0] = rslt.getVarchar(35);
               ((bool[]) buf[69])[0] = rslt.wasNull(35);
               ((string[]) buf[70])[0] = rslt.getVarchar(36);
               ((bool[]) buf[71])[0] = rslt.wasNull(36);
               ((string[]) buf[72])[0] = rslt.getVarchar(37);
               ((bool[]) buf[73])[0] = rslt.wasNull(37);
               ((string[]) buf[74])[0] = rslt.getVarchar(38);
               ((bool[]) buf[75])[0] = rslt.wasNull(38);
               ((short[]) buf[76])[0] = rslt.getShort(39);
               ((bool[]) buf[77])[0] = rslt.wasNull(39);
               ((long[]) buf[78])[0] = rslt.getLong(40);
               ((bool[]) buf[79])[0] = rslt.wasNull(40);
               ((bool[]) buf[80])[0] = rslt.getBool(41);
               ((bool[]) buf[81])[0] = rslt.wasNull(41);
               ((string[]) buf[82])[0] = rslt.getVarchar(42);
               ((bool[]) buf[83])[0] = rslt.wasNull(42);
               ((string[]) buf[84])[0] = rslt.getVarchar(43);
               ((bool[]) buf[85])[0] = rslt.wasNull(43);
               ((short[]) buf[86])[0] = rslt.getShort(44);
               ((bool[]) buf[87])[0] = rslt.wasNull(44);
               ((short[]) buf[88])[0] = rslt.getShort(45);
               ((bool[]) buf[89])[0] = rslt.wasNull(45);
               ((short[]) buf[90])[0] = rslt.getShort(46);
               ((bool[]) buf[91])[0] = rslt.wasNull(46);
               ((string[]) buf[92])[0] = rslt.getVarchar(47);
               ((bool[]) buf[93])[0] = rslt.wasNull(47);
               ((short[]) buf[94])[0] = rslt.getShort(48);
               ((bool[]) buf[95])[0] = rslt.wasNull(48);
               ((short[]) buf[96])[0] = rslt.getShort(49);
               ((bool[]) buf[97])[0] = rslt.wasNull(49);
               ((string[]) buf[98])[0] = rslt.getVarchar(50);
               ((bool[]) buf[99])[0] = rslt.wasNull(50);
               ((short[]) buf[100])[0] = rslt.getShort(51);
               ((bool[]) buf[101])[0] = rslt.wasNull(51);
               ((string[]) buf[102])[0] = rslt.getVarchar(52);
               ((bool[]) buf[103])[0] = rslt.wasNull(52);
               ((string[]) buf[104])[0] = rslt.getVarchar(53);
               ((bool[]) buf[105])[0] = rslt.wasNull(53);
               ((string[]) buf[106])[0] = rslt.getVarchar(54);
               ((bool[]) buf[107])[0] = rslt.wasNull(54);
               ((string[]) buf[108])[0] = rslt.getVarchar(55);
               ((bool[]) buf[109])[0] = rslt.wasNull(55);
               ((long[]) buf[110])[0] = rslt.getLong(56);
               ((bool[]) buf[111])[0] = rslt.wasNull(56);
               ((string[]) buf[112])[0] = rslt.getVarchar(57);
               ((bool[]) buf[113])[0] = rslt.wasNull(57);
               ((string[]) buf[114])[0] = rslt.getVarchar(58);
               ((bool[]) buf[115])[0] = rslt.wasNull(58);
               ((string[]) buf[116])[0] = rslt.getVarchar(59);
               ((bool[]) buf[117])[0] = rslt.wasNull(59);
               ((string[]) buf[118])[0] = rslt.getVarchar(60);
               ((bool[]) buf[119])[0] = rslt.wasNull(60);
               ((short[]) buf[120])[0] = rslt.getShort(61);
               ((bool[]) buf[121])[0] = rslt.wasNull(61);
               ((short[]) buf[122])[0] = rslt.getShort(62);
               ((bool[]) buf[123])[0] = rslt.wasNull(62);
               ((string[]) buf[124])[0] = rslt.getVarchar(63);
               ((bool[]) buf[125])[0] = rslt.wasNull(63);
               ((decimal[]) buf[126])[0] = rslt.getDecimal(64);
               ((bool[]) buf[127])[0] = rslt.wasNull(64);
               ((string[]) buf[128])[0] = rslt.getVarchar(65);
               ((bool[]) buf[129])[0] = rslt.wasNull(65);
               ((string[]) buf[130])[0] = rslt.getVarchar(66);
               ((bool[]) buf[131])[0] = rslt.wasNull(66);
               ((string[]) buf[132])[0] = rslt.getVarchar(67);
               ((bool[]) buf[133])[0] = rslt.wasNull(67);
               ((short[]) buf[134])[0] = rslt.getShort(68);
               ((bool[]) buf[135])[0] = rslt.wasNull(68);
               ((DateTime[]) buf[136])[0] = rslt.getGXDate(69);
               ((bool[]) buf[137])[0] = rslt.wasNull(69);
               ((short[]) buf[138])[0] = rslt.getShort(70);
               ((bool[]) buf[139])[0] = rslt.wasNull(70);
               ((short[]) buf[140])[0] = rslt.getShort(71);
               ((bool[]) buf[141])[0] = rslt.wasNull(71);
               ((DateTime[]) buf[142])[0] = rslt.getGXDate(72);
               ((bool[]) buf[143])[0] = rslt.wasNull(72);
               ((int[]) buf[144])[0] = rslt.getInt(73);
               ((bool[]) buf[145])[0] = rslt.wasNull(73);
               ((string[]) buf[146])[0] = rslt.getVarchar(74);
               ((bool[]) buf[147])[0] = rslt.wasNull(74);
               ((short[]) buf[148])[0] = rslt.getShort(75);
               ((bool[]) buf[149])[0] = rslt.wasNull(75);
               ((long[]) buf[150])[0] = rslt.getLong(76);
               ((DateTime[]) buf[151])[0] = rslt.getGXDate(77);
               ((long[]) buf[152])[0] = rslt.getLong(78);
               ((string[]) buf[153])[0] = rslt.getBLOBFile(79);
               ((bool[]) buf[154])[0] = rslt.wasNull(79);
               ((string[]) buf[155])[0] = rslt.getBLOBFile(80);
               ((bool[]) buf[156])[0] = rslt.wasNull(80);
               // Columns 76 to 78 have no null flag, so from there the pairing shifts: they land
               // in buf[150] to buf[152], and columns 79 and 80 take buf[153] to buf[156]. The two
               // BLOB columns are not held in memory: getBLOBFile writes each non-null value to a
               // new file under PrivateTempStorage on every row read, and only the path relative
               // to the web root, or "" for a null, goes into the buffer. Running cursor 0 and
               // then cursor 1 therefore writes a second set of files.
               return;
            // PostgreSQL returns COUNT(*) as bigint, so it is read as long and then narrowed to
            // int. In the default unchecked context, a count above int.MaxValue would be truncated
            // rather than raise an error.
            case 2 :
               ((int[]) buf[0])[0] = (int)(rslt.getLong(1));
               // An aggregate without GROUP BY always yields exactly one row, so after execute the
               // provider's status for this cursor is 0 and the count is already in buf[0]; an
               // envelope with no invoices gives 0, not end of cursor.
               return;
         }
      }

   }

}
