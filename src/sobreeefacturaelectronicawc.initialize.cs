/*
 * Resets the web component's state and connects its query buffers to a data-store provider.
 * Strings become "", dates become DateTime.MinValue, and the form, message lists, grid container,
 * transaction context, HTTP request wrapper and session are created or fetched from the current
 * context. Two parallel sets of one-element arrays follow, H003N2 and H003N3, each covering 80
 * columns, and then the single record-count array H003N4. These are passed in that order as the
 * provider's three cursor entries. The buffers must exist before the provider is built, and the
 * program name and the context error code are set only after it.
 */
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web.UI;
using GeneXus.Programs;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Programs.servicios;
using GeneXus.Programs.general;
namespace GeneXus.Programs {
	public partial class sobreeefacturaelectronicawc : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Puts every field of the component back to its empty value and builds the data-store
		/// provider, so nothing from earlier use is carried over. Strings get "" and dates get
		/// DateTime.MinValue. Later code then sees empty values instead of null.
		/// </summary>
		public override void initialize( )
		{
			// The first web parameter and its backup copy both start as "". Right after this point
			// they hold the same empty value, and this method gives neither of them anything else.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// The component prefix starts empty. This method never assigns it again, so it stays
			// "" until some other assignment replaces it.
			sPrefix = "";
			// The delete and update strings start empty. So do their _GXI counterparts further
			// down, which makes four empty action strings in all. None of them is null after this
			// method runs.
			AV14Delete = "";
			AV13Update = "";
			// Cleared here and given its real value at the end of this method. Anything that reads
			// it before then sees "".
			AV17Pgmname = "";
			// GXCCtl starts empty like every other string in this method. The one exception is
			// AV17Pgmname, which gets a real value at the very end.
			GXCCtl = "";
			// The two status strings for the current row start empty. They are separate fields
			// from the H003N2 and H003N3 buffers of the same columns, which get their own {""}
			// arrays further down. Clearing one set does not touch the other.
			A103FECabEstadoFactura = "";
			A232FEEstadoEntreEmpresas = "";
			// DateTime.MinValue is the empty date for this field and for every date buffer below.
			// It equals default(DateTime), so the explicit value changes nothing at runtime.
			A2FEFechaAlta = DateTime.MinValue;
			// The dynamic URL, form-process text and focus-control name start empty. After this
			// method, no control is named as the focus target and no URL is set.
			sDynURL = "";
			FormProcess = "";
			GX_FocusControl = "";
			// A new form object is assigned on every call. A second call to this method therefore
			// drops the form created by the first call instead of reusing it.
			Form = new GeneXus.Http.GXWebForm();
			// The extended event name and the plain event name start as "". The same holds for the
			// grid id, row id and event type below. Anything that reads them before an event is
			// handled sees "" and not null.
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// This line begins a run of 82 control internal names, from here through the CAE cause
			// name. The update and delete names come first, followed by one name per column. Every
			// one starts as "", and this method gives none of them a real name.
			edtavUpdate_Internalname = "";
			edtavDelete_Internalname = "";
			edtEmpresaId_Internalname = "";
			edtFEFechaAlta_Internalname = "";
			edtFECabId_Internalname = "";
			// Five names in this run carry the cmb prefix: this one, FEIDDocFmaPago,
			// FERECTipoDocRecep, FECabEstadoFactura and FEEstadoEntreEmpresas. The last two belong
			// to the same columns as the two status strings cleared above.
			cmbFEIDDocTipoCFE_Internalname = "";
			edtFEIDDocSerie_Internalname = "";
			edtFEIDDocNro_Internalname = "";
			edtFEIDDocFchEmis_Internalname = "";
			edtFEIDDocMntBruto_Internalname = "";
			cmbFEIDDocFmaPago_Internalname = "";
			edtFEIDDocFchVenc_Internalname = "";
			cmbFERECTipoDocRecep_Internalname = "";
			edtFERECCodPaisRecep_Internalname = "";
			edtFERECDocRecep_Internalname = "";
			edtFERECRznSocRecep_Internalname = "";
			edtFETOTMntPagar_Internalname = "";
			cmbFECabEstadoFactura_Internalname = "";
			edtFECabAptaResumen_Internalname = "";
			edtFECabSuperaTope_Internalname = "";
			edtFEError_Internalname = "";
			edtFECorreoReceptor_Internalname = "";
			edtFEHash_Internalname = "";
			cmbFEEstadoEntreEmpresas_Internalname = "";
			edtSobreEEId_Internalname = "";
			edtFEQRLink_Internalname = "";
			edtFERECPaisRecep_Internalname = "";
			edtFERECLugarDestEnt_Internalname = "";
			edtFERECCompraId_Internalname = "";
			edtFEFacturaEsExterna_Internalname = "";
			edtFEIDDocClauVenta_Internalname = "";
			edtFEIDDocModVenta_Internalname = "";
			edtFEIDDocViaTransp_Internalname = "";
			edtFEQRImage_Internalname = "";
			edtFEQRImageName_Internalname = "";
			edtFEQRImageType_Internalname = "";
			edtFEFacturaIdUnico_Internalname = "";
			edtFEFacturaSincronizada_Internalname = "";
			edtFENroOrdId_Internalname = "";
			edtFENroOrdIdEE_Internalname = "";
			edtFEFinInterfase_Internalname = "";
			edtFEIDUnico_Internalname = "";
			// Four names carry the chk prefix: this one, FECorreoReceptorPDFEnviado,
			// FECompSolucionado and FEFacturaEnUso. These are exactly the four columns whose
			// H003N2 and H003N3 value buffers are bool arrays and not strings or numbers.
			chkFERespuestaConfirmada_Internalname = "";
			edtFECFRucEmisor_Internalname = "";
			edtFECFTipoDocMdte_Internalname = "";
			edtFECFPais_Internalname = "";
			edtFECFDocMdte_Internalname = "";
			edtFECFNombreMdte_Internalname = "";
			edtFEPDF_Internalname = "";
			edtFEPDFName_Internalname = "";
			edtFEPDFType_Internalname = "";
			edtFEIDDocInfoAdicionalDoc_Internalname = "";
			edtFEEMIInfoAdicionalEmisor_Internalname = "";
			edtFETOTMntTotCredFisc_Internalname = "";
			edtFECorreoReceptorPDF_Internalname = "";
			chkFECorreoReceptorPDFEnviado_Internalname = "";
			edtFECorreoReceptorMailMensajeID_Internalname = "";
			edtFEFacturaSincornizadaInstalaci_Internalname = "";
			chkFECompSolucionado_Internalname = "";
			edtFEIDDocOriginalTipoCFE_Internalname = "";
			edtFEIDDocOriginalSerie_Internalname = "";
			edtFEIDDocOriginalNro_Internalname = "";
			edtFECARUCEmisor_Internalname = "";
			edtFECATipoDocMdte_Internalname = "";
			edtFECAPais_Internalname = "";
			edtFECADocMdte_Internalname = "";
			edtFECANombreMdte_Internalname = "";
			edtFECAEncriptada_Internalname = "";
			edtFECertificadoThumbPrint_Internalname = "";
			chkFEFacturaEnUso_Internalname = "";
			edtFEIDDOCIndIVAalDiaType_Internalname = "";
			edtFEIDDOCSecProf_Internalname = "";
			edtFEIDDOCIndPagCta3ros_Internalname = "";
			edtFEIDDOCIndCobPropia_Internalname = "";
			edtFEIDDOCIndPropiedadType_Internalname = "";
			edtFEIDDOCTipoDocProp_Internalname = "";
			edtFEIDDOCCodPaisProp_Internalname = "";
			edtFEIDDOCDocProp_Internalname = "";
			edtFEIDDOCDocPropExt_Internalname = "";
			edtFEIDDOCRznSocType_Internalname = "";
			edtFECAEEspecial_Internalname = "";
			edtFECAECausalCAEEsp_Internalname = "";
			// The A-prefixed fields hold the column values of the row being handled. Only strings
			// and dates are set here. Numeric and bool fields stay at the language default of 0 or
			// false.
			A5FEIDDocSerie = "";
			// The emission and due dates of the row take DateTime.MinValue. This is the same empty
			// date already given to A2FEFechaAlta, so all three row date fields compare equal
			// until they are assigned.
			A7FEIDDocFchEmis = DateTime.MinValue;
			A13FEIDDocFchVenc = DateTime.MinValue;
			A26FERECCodPaisRecep = "";
			A27FERECDocRecep = "";
			A28FERECRznSocRecep = "";
			A154FEError = "";
			A180FECorreoReceptor = "";
			A231FEHash = "";
			A259FEQRLink = "";
			A296FERECPaisRecep = "";
			A297FERECLugarDestEnt = "";
			A298FERECCompraId = "";
			A311FEIDDocClauVenta = "";
			// The QR image and PDF row fields start as "" here, like the other row strings. Their
			// name and type fields, and the matching control file names, are cleared later, after
			// the H003N2 buffers.
			A314FEQRImage = "";
			A321FEFacturaIdUnico = "";
			A344FEFinInterfase = "";
			A378FEIDUnico = "";
			A405FECFPais = "";
			A406FECFDocMdte = "";
			A407FECFNombreMdte = "";
			A420FEPDF = "";
			A435FEIDDocInfoAdicionalDoc = "";
			A436FEEMIInfoAdicionalEmisor = "";
			A426FECorreoReceptorPDF = "";
			A496FEIDDocOriginalSerie = "";
			A502FECAPais = "";
			A503FECADocMdte = "";
			A504FECANombreMdte = "";
			A512FECertificadoThumbPrint = "";
			A522FEIDDOCCodPaisProp = "";
			A523FEIDDOCDocProp = "";
			A524FEIDDOCDocPropExt = "";
			A525FEIDDOCRznSocType = "";
			// The key string starts empty. This method computes no key, so anything read from
			// GXKey before another assignment is "".
			GXKey = "";
			// The grid container is bound to the current context, so it has to be created after
			// the context exists.
			GridContainer = new GeneXus.WebControls.GXWebGrid( context);
			// Two separate message lists are created. Messages added to one are not visible
			// through the other, and both are replaced with new objects on each call to this
			// method.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// The command buffer string starts empty. This method builds no command text into it.
			scmdbuf = "";
			// From here on, each read column has a one-element array that holds a single row at a
			// time. Most columns also have a bool array of the same size that flags a null value.
			// String buffers start as {""} so element 0 is never null.
			H003N2_A421FEPDFName = new string[] {""} ;
			// Each flagged column takes two adjacent slots in the provider entry: the value first,
			// then its null flag. For example, FEPDFName is at position 0 with its flag at 1, and
			// FEQRImageType is at 2 with its flag at 3. The flags start false, so before a fetch a
			// string column reads as a present "".
			H003N2_n421FEPDFName = new bool[] {false} ;
			H003N2_A316FEQRImageType = new string[] {""} ;
			H003N2_n316FEQRImageType = new bool[] {false} ;
			H003N2_A422FEPDFType = new string[] {""} ;
			H003N2_n422FEPDFType = new bool[] {false} ;
			H003N2_A315FEQRImageName = new string[] {""} ;
			H003N2_n315FEQRImageName = new bool[] {false} ;
			// Numeric buffers are only sized. Element 0 starts at 0, so they need no initial
			// value.
			H003N2_A528FECAECausalCAEEsp = new short[1] ;
			H003N2_n528FECAECausalCAEEsp = new bool[] {false} ;
			H003N2_A527FECAEEspecial = new short[1] ;
			H003N2_n527FECAEEspecial = new bool[] {false} ;
			H003N2_A525FEIDDOCRznSocType = new string[] {""} ;
			H003N2_n525FEIDDOCRznSocType = new bool[] {false} ;
			H003N2_A524FEIDDOCDocPropExt = new string[] {""} ;
			H003N2_n524FEIDDOCDocPropExt = new bool[] {false} ;
			H003N2_A523FEIDDOCDocProp = new string[] {""} ;
			H003N2_n523FEIDDOCDocProp = new bool[] {false} ;
			H003N2_A522FEIDDOCCodPaisProp = new string[] {""} ;
			H003N2_n522FEIDDOCCodPaisProp = new bool[] {false} ;
			H003N2_A521FEIDDOCTipoDocProp = new short[1] ;
			H003N2_n521FEIDDOCTipoDocProp = new bool[] {false} ;
			H003N2_A520FEIDDOCIndPropiedadType = new short[1] ;
			H003N2_n520FEIDDOCIndPropiedadType = new bool[] {false} ;
			H003N2_A519FEIDDOCIndCobPropia = new short[1] ;
			H003N2_n519FEIDDOCIndCobPropia = new bool[] {false} ;
			H003N2_A518FEIDDOCIndPagCta3ros = new short[1] ;
			H003N2_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
			H003N2_A517FEIDDOCSecProf = new short[1] ;
			H003N2_n517FEIDDOCSecProf = new bool[] {false} ;
			H003N2_A516FEIDDOCIndIVAalDiaType = new short[1] ;
			H003N2_n516FEIDDOCIndIVAalDiaType = new bool[] {false} ;
			// Bool value buffers and null flags both start false, so a column reads as present and
			// false until a row is fetched.
			H003N2_A513FEFacturaEnUso = new bool[] {false} ;
			H003N2_n513FEFacturaEnUso = new bool[] {false} ;
			// The thumbprint buffer follows the same pattern as the other string columns: element
			// 0 is "" and its flag is false. It sits between the bool FEFacturaEnUso pair and the
			// short FECAEncriptada pair, and the provider entry keeps that order.
			H003N2_A512FECertificadoThumbPrint = new string[] {""} ;
			H003N2_n512FECertificadoThumbPrint = new bool[] {false} ;
			H003N2_A505FECAEncriptada = new short[1] ;
			H003N2_n505FECAEncriptada = new bool[] {false} ;
			H003N2_A504FECANombreMdte = new string[] {""} ;
			H003N2_n504FECANombreMdte = new bool[] {false} ;
			H003N2_A503FECADocMdte = new string[] {""} ;
			H003N2_n503FECADocMdte = new bool[] {false} ;
			H003N2_A502FECAPais = new string[] {""} ;
			H003N2_n502FECAPais = new bool[] {false} ;
			H003N2_A501FECATipoDocMdte = new short[1] ;
			H003N2_n501FECATipoDocMdte = new bool[] {false} ;
			// RUC and similar identifier columns use long buffers, so values outside the int range
			// fit in them. Like the short buffers, new long[1] leaves element 0 at 0 with its flag
			// false.
			H003N2_A500FECARUCEmisor = new long[1] ;
			H003N2_n500FECARUCEmisor = new bool[] {false} ;
			H003N2_A497FEIDDocOriginalNro = new short[1] ;
			H003N2_n497FEIDDocOriginalNro = new bool[] {false} ;
			H003N2_A496FEIDDocOriginalSerie = new string[] {""} ;
			H003N2_n496FEIDDocOriginalSerie = new bool[] {false} ;
			H003N2_A495FEIDDocOriginalTipoCFE = new short[1] ;
			H003N2_n495FEIDDocOriginalTipoCFE = new bool[] {false} ;
			// FECompSolucionado is one of the four bool value buffers in this set. An unread row
			// reports false with a false null flag, which looks the same as a stored false.
			H003N2_A494FECompSolucionado = new bool[] {false} ;
			H003N2_n494FECompSolucionado = new bool[] {false} ;
			H003N2_A493FEFacturaSincornizadaInstalaci = new short[1] ;
			H003N2_n493FEFacturaSincornizadaInstalaci = new bool[] {false} ;
			H003N2_A428FECorreoReceptorMailMensajeID = new long[1] ;
			H003N2_n428FECorreoReceptorMailMensajeID = new bool[] {false} ;
			H003N2_A427FECorreoReceptorPDFEnviado = new bool[] {false} ;
			H003N2_n427FECorreoReceptorPDFEnviado = new bool[] {false} ;
			H003N2_A426FECorreoReceptorPDF = new string[] {""} ;
			H003N2_n426FECorreoReceptorPDF = new bool[] {false} ;
			// Amount columns use decimal buffers. new decimal[1] puts 0m in element 0, and the
			// flag starts false, so an unfetched amount reads as a present zero and not as a
			// missing value.
			H003N2_A433FETOTMntTotCredFisc = new decimal[1] ;
			H003N2_n433FETOTMntTotCredFisc = new bool[] {false} ;
			H003N2_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
			H003N2_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
			H003N2_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
			H003N2_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
			H003N2_A407FECFNombreMdte = new string[] {""} ;
			H003N2_n407FECFNombreMdte = new bool[] {false} ;
			H003N2_A406FECFDocMdte = new string[] {""} ;
			H003N2_n406FECFDocMdte = new bool[] {false} ;
			H003N2_A405FECFPais = new string[] {""} ;
			H003N2_n405FECFPais = new bool[] {false} ;
			H003N2_A404FECFTipoDocMdte = new short[1] ;
			H003N2_n404FECFTipoDocMdte = new bool[] {false} ;
			H003N2_A403FECFRucEmisor = new long[1] ;
			H003N2_n403FECFRucEmisor = new bool[] {false} ;
			H003N2_A384FERespuestaConfirmada = new bool[] {false} ;
			H003N2_n384FERespuestaConfirmada = new bool[] {false} ;
			H003N2_A378FEIDUnico = new string[] {""} ;
			H003N2_n378FEIDUnico = new bool[] {false} ;
			H003N2_A344FEFinInterfase = new string[] {""} ;
			H003N2_n344FEFinInterfase = new bool[] {false} ;
			H003N2_A341FENroOrdIdEE = new short[1] ;
			H003N2_n341FENroOrdIdEE = new bool[] {false} ;
			H003N2_A340FENroOrdId = new short[1] ;
			H003N2_n340FENroOrdId = new bool[] {false} ;
			H003N2_A324FEFacturaSincronizada = new short[1] ;
			H003N2_n324FEFacturaSincronizada = new bool[] {false} ;
			H003N2_A321FEFacturaIdUnico = new string[] {""} ;
			H003N2_n321FEFacturaIdUnico = new bool[] {false} ;
			H003N2_A313FEIDDocViaTransp = new short[1] ;
			H003N2_n313FEIDDocViaTransp = new bool[] {false} ;
			H003N2_A312FEIDDocModVenta = new short[1] ;
			H003N2_n312FEIDDocModVenta = new bool[] {false} ;
			H003N2_A311FEIDDocClauVenta = new string[] {""} ;
			H003N2_n311FEIDDocClauVenta = new bool[] {false} ;
			H003N2_A310FEFacturaEsExterna = new short[1] ;
			H003N2_n310FEFacturaEsExterna = new bool[] {false} ;
			H003N2_A298FERECCompraId = new string[] {""} ;
			H003N2_n298FERECCompraId = new bool[] {false} ;
			H003N2_A297FERECLugarDestEnt = new string[] {""} ;
			H003N2_n297FERECLugarDestEnt = new bool[] {false} ;
			H003N2_A296FERECPaisRecep = new string[] {""} ;
			H003N2_n296FERECPaisRecep = new bool[] {false} ;
			H003N2_A259FEQRLink = new string[] {""} ;
			H003N2_n259FEQRLink = new bool[] {false} ;
			// SobreEEId has its own null flag in this set. This is unlike FECabId, FEFechaAlta and
			// EmpresaId further down, so this buffer can mark the column as null while those three
			// cannot.
			H003N2_A236SobreEEId = new long[1] ;
			H003N2_n236SobreEEId = new bool[] {false} ;
			H003N2_A232FEEstadoEntreEmpresas = new string[] {""} ;
			H003N2_n232FEEstadoEntreEmpresas = new bool[] {false} ;
			H003N2_A231FEHash = new string[] {""} ;
			H003N2_n231FEHash = new bool[] {false} ;
			H003N2_A180FECorreoReceptor = new string[] {""} ;
			H003N2_n180FECorreoReceptor = new bool[] {false} ;
			H003N2_A154FEError = new string[] {""} ;
			H003N2_n154FEError = new bool[] {false} ;
			H003N2_A225FECabSuperaTope = new short[1] ;
			H003N2_n225FECabSuperaTope = new bool[] {false} ;
			H003N2_A224FECabAptaResumen = new short[1] ;
			H003N2_n224FECabAptaResumen = new bool[] {false} ;
			H003N2_A103FECabEstadoFactura = new string[] {""} ;
			H003N2_n103FECabEstadoFactura = new bool[] {false} ;
			// FETOTMntPagar is the second of the two decimal buffers in this set, after
			// FETOTMntTotCredFisc. Both start at 0m and sit at different positions in the provider
			// entry.
			H003N2_A55FETOTMntPagar = new decimal[1] ;
			H003N2_n55FETOTMntPagar = new bool[] {false} ;
			H003N2_A28FERECRznSocRecep = new string[] {""} ;
			H003N2_n28FERECRznSocRecep = new bool[] {false} ;
			H003N2_A27FERECDocRecep = new string[] {""} ;
			H003N2_n27FERECDocRecep = new bool[] {false} ;
			H003N2_A26FERECCodPaisRecep = new string[] {""} ;
			H003N2_n26FERECCodPaisRecep = new bool[] {false} ;
			H003N2_A25FERECTipoDocRecep = new short[1] ;
			H003N2_n25FERECTipoDocRecep = new bool[] {false} ;
			// Date buffers start at DateTime.MinValue, the same empty date used for the A fields.
			H003N2_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			H003N2_n13FEIDDocFchVenc = new bool[] {false} ;
			H003N2_A12FEIDDocFmaPago = new short[1] ;
			H003N2_n12FEIDDocFmaPago = new bool[] {false} ;
			H003N2_A11FEIDDocMntBruto = new short[1] ;
			H003N2_n11FEIDDocMntBruto = new bool[] {false} ;
			H003N2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			H003N2_n7FEIDDocFchEmis = new bool[] {false} ;
			// The document number is the only int buffer in the H003N2 set. Every other value
			// buffer here is short, long, decimal, bool, string or DateTime, so its slot in the
			// provider entry expects an int[] specifically.
			H003N2_A6FEIDDocNro = new int[1] ;
			H003N2_n6FEIDDocNro = new bool[] {false} ;
			H003N2_A5FEIDDocSerie = new string[] {""} ;
			H003N2_n5FEIDDocSerie = new bool[] {false} ;
			H003N2_A4FEIDDocTipoCFE = new short[1] ;
			H003N2_n4FEIDDocTipoCFE = new bool[] {false} ;
			// FECabId, FEFechaAlta and EmpresaId are the only columns here without a null-flag
			// array. In the provider list below they appear as bare values with no flag after
			// them.
			H003N2_A3FECabId = new long[1] ;
			// The 75 flagged columns before the keys fill positions 0 to 149 of the first provider
			// entry. So FECabId is at 150, FEFechaAlta at 151 and EmpresaId at 152. FEPDF follows
			// at 153 with its flag at 154, and FEQRImage is at 155 with its flag at 156, for 157
			// entries in all.
			H003N2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			H003N2_A1EmpresaId = new long[1] ;
			// FEPDF and FEQRImage come after the key columns. The provider list below keeps
			// exactly this order.
			H003N2_A420FEPDF = new string[] {""} ;
			H003N2_n420FEPDF = new bool[] {false} ;
			H003N2_A314FEQRImage = new string[] {""} ;
			H003N2_n314FEQRImage = new bool[] {false} ;
			// The PDF and QR image names, types and control file names start empty, so no file
			// name is set before a row supplies one.
			A421FEPDFName = "";
			// The PDF control file name is assigned between the PDF name and the QR image type,
			// but each of these six lines writes a different field. Their order has no effect on
			// the result, and all six end as "".
			edtFEPDF_Filename = "";
			A316FEQRImageType = "";
			edtFEQRImage_Filename = "";
			A422FEPDFType = "";
			A315FEQRImageName = "";
			// The H003N3 buffers repeat H003N2 column for column and in the same order. A column
			// added to or moved in one set must be changed the same way in the other set and in
			// its provider list.
			H003N3_A421FEPDFName = new string[] {""} ;
			H003N3_n421FEPDFName = new bool[] {false} ;
			H003N3_A316FEQRImageType = new string[] {""} ;
			H003N3_n316FEQRImageType = new bool[] {false} ;
			H003N3_A422FEPDFType = new string[] {""} ;
			H003N3_n422FEPDFType = new bool[] {false} ;
			H003N3_A315FEQRImageName = new string[] {""} ;
			H003N3_n315FEQRImageName = new bool[] {false} ;
			H003N3_A528FECAECausalCAEEsp = new short[1] ;
			H003N3_n528FECAECausalCAEEsp = new bool[] {false} ;
			H003N3_A527FECAEEspecial = new short[1] ;
			H003N3_n527FECAEEspecial = new bool[] {false} ;
			H003N3_A525FEIDDOCRznSocType = new string[] {""} ;
			H003N3_n525FEIDDOCRznSocType = new bool[] {false} ;
			H003N3_A524FEIDDOCDocPropExt = new string[] {""} ;
			H003N3_n524FEIDDOCDocPropExt = new bool[] {false} ;
			H003N3_A523FEIDDOCDocProp = new string[] {""} ;
			H003N3_n523FEIDDOCDocProp = new bool[] {false} ;
			H003N3_A522FEIDDOCCodPaisProp = new string[] {""} ;
			H003N3_n522FEIDDOCCodPaisProp = new bool[] {false} ;
			H003N3_A521FEIDDOCTipoDocProp = new short[1] ;
			H003N3_n521FEIDDOCTipoDocProp = new bool[] {false} ;
			H003N3_A520FEIDDOCIndPropiedadType = new short[1] ;
			H003N3_n520FEIDDOCIndPropiedadType = new bool[] {false} ;
			H003N3_A519FEIDDOCIndCobPropia = new short[1] ;
			H003N3_n519FEIDDOCIndCobPropia = new bool[] {false} ;
			H003N3_A518FEIDDOCIndPagCta3ros = new short[1] ;
			H003N3_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
			H003N3_A517FEIDDOCSecProf = new short[1] ;
			H003N3_n517FEIDDOCSecProf = new bool[] {false} ;
			H003N3_A516FEIDDOCIndIVAalDiaType = new short[1] ;
			H003N3_n516FEIDDOCIndIVAalDiaType = new bool[] {false} ;
			// As in H003N2, bool value buffers in this set start false, and so do their null
			// flags. A column here therefore reads as present and false until a row is fetched
			// into it.
			H003N3_A513FEFacturaEnUso = new bool[] {false} ;
			H003N3_n513FEFacturaEnUso = new bool[] {false} ;
			H003N3_A512FECertificadoThumbPrint = new string[] {""} ;
			H003N3_n512FECertificadoThumbPrint = new bool[] {false} ;
			H003N3_A505FECAEncriptada = new short[1] ;
			H003N3_n505FECAEncriptada = new bool[] {false} ;
			H003N3_A504FECANombreMdte = new string[] {""} ;
			H003N3_n504FECANombreMdte = new bool[] {false} ;
			H003N3_A503FECADocMdte = new string[] {""} ;
			H003N3_n503FECADocMdte = new bool[] {false} ;
			H003N3_A502FECAPais = new string[] {""} ;
			H003N3_n502FECAPais = new bool[] {false} ;
			H003N3_A501FECATipoDocMdte = new short[1] ;
			H003N3_n501FECATipoDocMdte = new bool[] {false} ;
			H003N3_A500FECARUCEmisor = new long[1] ;
			H003N3_n500FECARUCEmisor = new bool[] {false} ;
			H003N3_A497FEIDDocOriginalNro = new short[1] ;
			H003N3_n497FEIDDocOriginalNro = new bool[] {false} ;
			H003N3_A496FEIDDocOriginalSerie = new string[] {""} ;
			H003N3_n496FEIDDocOriginalSerie = new bool[] {false} ;
			H003N3_A495FEIDDocOriginalTipoCFE = new short[1] ;
			H003N3_n495FEIDDocOriginalTipoCFE = new bool[] {false} ;
			H003N3_A494FECompSolucionado = new bool[] {false} ;
			H003N3_n494FECompSolucionado = new bool[] {false} ;
			H003N3_A493FEFacturaSincornizadaInstalaci = new short[1] ;
			H003N3_n493FEFacturaSincornizadaInstalaci = new bool[] {false} ;
			H003N3_A428FECorreoReceptorMailMensajeID = new long[1] ;
			H003N3_n428FECorreoReceptorMailMensajeID = new bool[] {false} ;
			H003N3_A427FECorreoReceptorPDFEnviado = new bool[] {false} ;
			H003N3_n427FECorreoReceptorPDFEnviado = new bool[] {false} ;
			H003N3_A426FECorreoReceptorPDF = new string[] {""} ;
			H003N3_n426FECorreoReceptorPDF = new bool[] {false} ;
			// This decimal buffer is a separate array from its H003N2 twin even though it has the
			// same column and the same starting value. A fetch into one set leaves the other set's
			// array unchanged.
			H003N3_A433FETOTMntTotCredFisc = new decimal[1] ;
			H003N3_n433FETOTMntTotCredFisc = new bool[] {false} ;
			H003N3_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
			H003N3_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
			H003N3_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
			H003N3_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
			H003N3_A407FECFNombreMdte = new string[] {""} ;
			H003N3_n407FECFNombreMdte = new bool[] {false} ;
			H003N3_A406FECFDocMdte = new string[] {""} ;
			H003N3_n406FECFDocMdte = new bool[] {false} ;
			H003N3_A405FECFPais = new string[] {""} ;
			H003N3_n405FECFPais = new bool[] {false} ;
			H003N3_A404FECFTipoDocMdte = new short[1] ;
			H003N3_n404FECFTipoDocMdte = new bool[] {false} ;
			H003N3_A403FECFRucEmisor = new long[1] ;
			H003N3_n403FECFRucEmisor = new bool[] {false} ;
			H003N3_A384FERespuestaConfirmada = new bool[] {false} ;
			H003N3_n384FERespuestaConfirmada = new bool[] {false} ;
			H003N3_A378FEIDUnico = new string[] {""} ;
			H003N3_n378FEIDUnico = new bool[] {false} ;
			H003N3_A344FEFinInterfase = new string[] {""} ;
			H003N3_n344FEFinInterfase = new bool[] {false} ;
			H003N3_A341FENroOrdIdEE = new short[1] ;
			H003N3_n341FENroOrdIdEE = new bool[] {false} ;
			H003N3_A340FENroOrdId = new short[1] ;
			H003N3_n340FENroOrdId = new bool[] {false} ;
			H003N3_A324FEFacturaSincronizada = new short[1] ;
			H003N3_n324FEFacturaSincronizada = new bool[] {false} ;
			H003N3_A321FEFacturaIdUnico = new string[] {""} ;
			H003N3_n321FEFacturaIdUnico = new bool[] {false} ;
			H003N3_A313FEIDDocViaTransp = new short[1] ;
			H003N3_n313FEIDDocViaTransp = new bool[] {false} ;
			H003N3_A312FEIDDocModVenta = new short[1] ;
			H003N3_n312FEIDDocModVenta = new bool[] {false} ;
			H003N3_A311FEIDDocClauVenta = new string[] {""} ;
			H003N3_n311FEIDDocClauVenta = new bool[] {false} ;
			H003N3_A310FEFacturaEsExterna = new short[1] ;
			H003N3_n310FEFacturaEsExterna = new bool[] {false} ;
			H003N3_A298FERECCompraId = new string[] {""} ;
			H003N3_n298FERECCompraId = new bool[] {false} ;
			H003N3_A297FERECLugarDestEnt = new string[] {""} ;
			H003N3_n297FERECLugarDestEnt = new bool[] {false} ;
			H003N3_A296FERECPaisRecep = new string[] {""} ;
			H003N3_n296FERECPaisRecep = new bool[] {false} ;
			H003N3_A259FEQRLink = new string[] {""} ;
			H003N3_n259FEQRLink = new bool[] {false} ;
			H003N3_A236SobreEEId = new long[1] ;
			H003N3_n236SobreEEId = new bool[] {false} ;
			H003N3_A232FEEstadoEntreEmpresas = new string[] {""} ;
			H003N3_n232FEEstadoEntreEmpresas = new bool[] {false} ;
			H003N3_A231FEHash = new string[] {""} ;
			H003N3_n231FEHash = new bool[] {false} ;
			H003N3_A180FECorreoReceptor = new string[] {""} ;
			H003N3_n180FECorreoReceptor = new bool[] {false} ;
			H003N3_A154FEError = new string[] {""} ;
			H003N3_n154FEError = new bool[] {false} ;
			H003N3_A225FECabSuperaTope = new short[1] ;
			H003N3_n225FECabSuperaTope = new bool[] {false} ;
			H003N3_A224FECabAptaResumen = new short[1] ;
			H003N3_n224FECabAptaResumen = new bool[] {false} ;
			H003N3_A103FECabEstadoFactura = new string[] {""} ;
			H003N3_n103FECabEstadoFactura = new bool[] {false} ;
			H003N3_A55FETOTMntPagar = new decimal[1] ;
			H003N3_n55FETOTMntPagar = new bool[] {false} ;
			H003N3_A28FERECRznSocRecep = new string[] {""} ;
			H003N3_n28FERECRznSocRecep = new bool[] {false} ;
			H003N3_A27FERECDocRecep = new string[] {""} ;
			H003N3_n27FERECDocRecep = new bool[] {false} ;
			H003N3_A26FERECCodPaisRecep = new string[] {""} ;
			H003N3_n26FERECCodPaisRecep = new bool[] {false} ;
			H003N3_A25FERECTipoDocRecep = new short[1] ;
			H003N3_n25FERECTipoDocRecep = new bool[] {false} ;
			// The due-date and emission-date buffers of this set start at DateTime.MinValue,
			// matching the H003N2 date buffers and the row date fields.
			H003N3_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			H003N3_n13FEIDDocFchVenc = new bool[] {false} ;
			H003N3_A12FEIDDocFmaPago = new short[1] ;
			H003N3_n12FEIDDocFmaPago = new bool[] {false} ;
			H003N3_A11FEIDDocMntBruto = new short[1] ;
			H003N3_n11FEIDDocMntBruto = new bool[] {false} ;
			H003N3_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			H003N3_n7FEIDDocFchEmis = new bool[] {false} ;
			H003N3_A6FEIDDocNro = new int[1] ;
			H003N3_n6FEIDDocNro = new bool[] {false} ;
			H003N3_A5FEIDDocSerie = new string[] {""} ;
			H003N3_n5FEIDDocSerie = new bool[] {false} ;
			H003N3_A4FEIDDocTipoCFE = new short[1] ;
			H003N3_n4FEIDDocTipoCFE = new bool[] {false} ;
			// As in H003N2, the three key columns here have no null-flag array. In the second
			// provider entry they appear as three bare values between FEIDDocTipoCFE's flag and
			// FEPDF.
			H003N3_A3FECabId = new long[1] ;
			H003N3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			H003N3_A1EmpresaId = new long[1] ;
			// FEPDF and FEQRImage close this set, just as they close H003N2. That gives the second
			// provider entry the same 157 positions as the first.
			H003N3_A420FEPDF = new string[] {""} ;
			H003N3_n420FEPDF = new bool[] {false} ;
			H003N3_A314FEQRImage = new string[] {""} ;
			H003N3_n314FEQRImage = new bool[] {false} ;
			// A single int that receives the grid's record count from the third entry of the
			// provider.
			H003N4_AGRID_nRecordCount = new int[1] ;
			// The _GXI update and delete strings start empty, like AV13Update and AV14Delete at
			// the top. This method links the two pairs in no way.
			AV18Update_GXI = "";
			AV19Delete_GXI = "";
			// The transaction context, its attribute object and the HTTP request wrapper are
			// created once here and reused by the component afterwards.
			AV11TrnContext = new SdtTransactionContext(context);
			// The HTTP request wrapper is created between the transaction context and its
			// attribute object. All three take only the context as their argument, so swapping
			// their order here would not change the result.
			AV10HTTPRequest = new GxHttpRequest( context);
			AV12TrnContextAtt = new SdtTransactionContext_Attribute(context);
			// The session is only available because the class implements IRequiresSessionState.
			// Without that marker, ASP.NET does not attach session state to the request.
			AV9Session = context.GetSession();
			// The style, tag and class strings all start empty. This method sets none of them to a
			// real value.
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			// The insert image's click script and the grid's line class start empty. Any value for
			// them has to be assigned after this method.
			imgInsert_Jsonclick = "";
			subGrid_Linesclass = "";
			// One column object and one row object are created here and reused while building the
			// grid.
			GridColumn = new GeneXus.WebControls.GXWebColumn();
			// The two control-name strings for EmpresaId and SobreEEId start empty. They are
			// assigned between the creation of GridColumn and GridRow, but neither grid object is
			// built from them, so their position here has no effect.
			sCtrlAV7EmpresaId = "";
			sCtrlAV8SobreEEId = "";
			GridRow = new GeneXus.WebControls.GXWebRow();
			// The read-only class string starts empty, the last of the plain string fields before
			// the file object and the provider are created.
			ROClassString = "";
			// The auxiliary file object is rooted at the application's physical path.
			gxblobfileaux = new GxFile(context.GetPhysicalPath());
			// The outer array index is the cursor index: 0 is the H003N2 buffers, 1 is the H003N3
			// buffers and 2 is the record count. Within each inner array, the position of each
			// buffer must match the column order that sobreeefacturaelectronicawc__default uses
			// for that cursor. If two entries are swapped, values land in the wrong fields or the
			// types do not match. This call must come after every buffer above is allocated,
			// because the provider receives these array references. If a buffer field is later
			// assigned a new array, the field no longer points at the array the provider holds.
			pr_default = new DataStoreProvider(context, new sobreeefacturaelectronicawc__default(),
				new Object[][] {
					new Object[] {
					H003N2_A421FEPDFName, H003N2_n421FEPDFName, H003N2_A316FEQRImageType, H003N2_n316FEQRImageType, H003N2_A422FEPDFType, H003N2_n422FEPDFType, H003N2_A315FEQRImageName, H003N2_n315FEQRImageName, H003N2_A528FECAECausalCAEEsp, H003N2_n528FECAECausalCAEEsp,
					H003N2_A527FECAEEspecial, H003N2_n527FECAEEspecial, H003N2_A525FEIDDOCRznSocType, H003N2_n525FEIDDOCRznSocType, H003N2_A524FEIDDOCDocPropExt, H003N2_n524FEIDDOCDocPropExt, H003N2_A523FEIDDOCDocProp, H003N2_n523FEIDDOCDocProp, H003N2_A522FEIDDOCCodPaisProp, H003N2_n522FEIDDOCCodPaisProp,
					H003N2_A521FEIDDOCTipoDocProp, H003N2_n521FEIDDOCTipoDocProp, H003N2_A520FEIDDOCIndPropiedadType, H003N2_n520FEIDDOCIndPropiedadType, H003N2_A519FEIDDOCIndCobPropia, H003N2_n519FEIDDOCIndCobPropia, H003N2_A518FEIDDOCIndPagCta3ros, H003N2_n518FEIDDOCIndPagCta3ros, H003N2_A517FEIDDOCSecProf, H003N2_n517FEIDDOCSecProf,
					H003N2_A516FEIDDOCIndIVAalDiaType, H003N2_n516FEIDDOCIndIVAalDiaType, H003N2_A513FEFacturaEnUso, H003N2_n513FEFacturaEnUso, H003N2_A512FECertificadoThumbPrint, H003N2_n512FECertificadoThumbPrint, H003N2_A505FECAEncriptada, H003N2_n505FECAEncriptada, H003N2_A504FECANombreMdte, H003N2_n504FECANombreMdte,
					H003N2_A503FECADocMdte, H003N2_n503FECADocMdte, H003N2_A502FECAPais, H003N2_n502FECAPais, H003N2_A501FECATipoDocMdte, H003N2_n501FECATipoDocMdte, H003N2_A500FECARUCEmisor, H003N2_n500FECARUCEmisor, H003N2_A497FEIDDocOriginalNro, H003N2_n497FEIDDocOriginalNro,
					H003N2_A496FEIDDocOriginalSerie, H003N2_n496FEIDDocOriginalSerie, H003N2_A495FEIDDocOriginalTipoCFE, H003N2_n495FEIDDocOriginalTipoCFE, H003N2_A494FECompSolucionado, H003N2_n494FECompSolucionado, H003N2_A493FEFacturaSincornizadaInstalaci, H003N2_n493FEFacturaSincornizadaInstalaci, H003N2_A428FECorreoReceptorMailMensajeID, H003N2_n428FECorreoReceptorMailMensajeID,
					H003N2_A427FECorreoReceptorPDFEnviado, H003N2_n427FECorreoReceptorPDFEnviado, H003N2_A426FECorreoReceptorPDF, H003N2_n426FECorreoReceptorPDF, H003N2_A433FETOTMntTotCredFisc, H003N2_n433FETOTMntTotCredFisc, H003N2_A436FEEMIInfoAdicionalEmisor, H003N2_n436FEEMIInfoAdicionalEmisor, H003N2_A435FEIDDocInfoAdicionalDoc, H003N2_n435FEIDDocInfoAdicionalDoc,
					H003N2_A407FECFNombreMdte, H003N2_n407FECFNombreMdte, H003N2_A406FECFDocMdte, H003N2_n406FECFDocMdte, H003N2_A405FECFPais, H003N2_n405FECFPais, H003N2_A404FECFTipoDocMdte, H003N2_n404FECFTipoDocMdte, H003N2_A403FECFRucEmisor, H003N2_n403FECFRucEmisor,
					H003N2_A384FERespuestaConfirmada, H003N2_n384FERespuestaConfirmada, H003N2_A378FEIDUnico, H003N2_n378FEIDUnico, H003N2_A344FEFinInterfase, H003N2_n344FEFinInterfase, H003N2_A341FENroOrdIdEE, H003N2_n341FENroOrdIdEE, H003N2_A340FENroOrdId, H003N2_n340FENroOrdId,
					H003N2_A324FEFacturaSincronizada, H003N2_n324FEFacturaSincronizada, H003N2_A321FEFacturaIdUnico, H003N2_n321FEFacturaIdUnico, H003N2_A313FEIDDocViaTransp, H003N2_n313FEIDDocViaTransp, H003N2_A312FEIDDocModVenta, H003N2_n312FEIDDocModVenta, H003N2_A311FEIDDocClauVenta, H003N2_n311FEIDDocClauVenta,
					H003N2_A310FEFacturaEsExterna, H003N2_n310FEFacturaEsExterna, H003N2_A298FERECCompraId, H003N2_n298FERECCompraId, H003N2_A297FERECLugarDestEnt, H003N2_n297FERECLugarDestEnt, H003N2_A296FERECPaisRecep, H003N2_n296FERECPaisRecep, H003N2_A259FEQRLink, H003N2_n259FEQRLink,
					H003N2_A236SobreEEId, H003N2_n236SobreEEId, H003N2_A232FEEstadoEntreEmpresas, H003N2_n232FEEstadoEntreEmpresas, H003N2_A231FEHash, H003N2_n231FEHash, H003N2_A180FECorreoReceptor, H003N2_n180FECorreoReceptor, H003N2_A154FEError, H003N2_n154FEError,
					H003N2_A225FECabSuperaTope, H003N2_n225FECabSuperaTope, H003N2_A224FECabAptaResumen, H003N2_n224FECabAptaResumen, H003N2_A103FECabEstadoFactura, H003N2_n103FECabEstadoFactura, H003N2_A55FETOTMntPagar, H003N2_n55FETOTMntPagar, H003N2_A28FERECRznSocRecep, H003N2_n28FERECRznSocRecep,
					H003N2_A27FERECDocRecep, H003N2_n27FERECDocRecep, H003N2_A26FERECCodPaisRecep, H003N2_n26FERECCodPaisRecep, H003N2_A25FERECTipoDocRecep, H003N2_n25FERECTipoDocRecep, H003N2_A13FEIDDocFchVenc, H003N2_n13FEIDDocFchVenc, H003N2_A12FEIDDocFmaPago, H003N2_n12FEIDDocFmaPago,
					H003N2_A11FEIDDocMntBruto, H003N2_n11FEIDDocMntBruto, H003N2_A7FEIDDocFchEmis, H003N2_n7FEIDDocFchEmis, H003N2_A6FEIDDocNro, H003N2_n6FEIDDocNro, H003N2_A5FEIDDocSerie, H003N2_n5FEIDDocSerie, H003N2_A4FEIDDocTipoCFE, H003N2_n4FEIDDocTipoCFE,
					H003N2_A3FECabId, H003N2_A2FEFechaAlta, H003N2_A1EmpresaId, H003N2_A420FEPDF, H003N2_n420FEPDF, H003N2_A314FEQRImage, H003N2_n314FEQRImage
					}
					, new Object[] {
					H003N3_A421FEPDFName, H003N3_n421FEPDFName, H003N3_A316FEQRImageType, H003N3_n316FEQRImageType, H003N3_A422FEPDFType, H003N3_n422FEPDFType, H003N3_A315FEQRImageName, H003N3_n315FEQRImageName, H003N3_A528FECAECausalCAEEsp, H003N3_n528FECAECausalCAEEsp,
					H003N3_A527FECAEEspecial, H003N3_n527FECAEEspecial, H003N3_A525FEIDDOCRznSocType, H003N3_n525FEIDDOCRznSocType, H003N3_A524FEIDDOCDocPropExt, H003N3_n524FEIDDOCDocPropExt, H003N3_A523FEIDDOCDocProp, H003N3_n523FEIDDOCDocProp, H003N3_A522FEIDDOCCodPaisProp, H003N3_n522FEIDDOCCodPaisProp,
					H003N3_A521FEIDDOCTipoDocProp, H003N3_n521FEIDDOCTipoDocProp, H003N3_A520FEIDDOCIndPropiedadType, H003N3_n520FEIDDOCIndPropiedadType, H003N3_A519FEIDDOCIndCobPropia, H003N3_n519FEIDDOCIndCobPropia, H003N3_A518FEIDDOCIndPagCta3ros, H003N3_n518FEIDDOCIndPagCta3ros, H003N3_A517FEIDDOCSecProf, H003N3_n517FEIDDOCSecProf,
					H003N3_A516FEIDDOCIndIVAalDiaType, H003N3_n516FEIDDOCIndIVAalDiaType, H003N3_A513FEFacturaEnUso, H003N3_n513FEFacturaEnUso, H003N3_A512FECertificadoThumbPrint, H003N3_n512FECertificadoThumbPrint, H003N3_A505FECAEncriptada, H003N3_n505FECAEncriptada, H003N3_A504FECANombreMdte, H003N3_n504FECANombreMdte,
					H003N3_A503FECADocMdte, H003N3_n503FECADocMdte, H003N3_A502FECAPais, H003N3_n502FECAPais, H003N3_A501FECATipoDocMdte, H003N3_n501FECATipoDocMdte, H003N3_A500FECARUCEmisor, H003N3_n500FECARUCEmisor, H003N3_A497FEIDDocOriginalNro, H003N3_n497FEIDDocOriginalNro,
					H003N3_A496FEIDDocOriginalSerie, H003N3_n496FEIDDocOriginalSerie, H003N3_A495FEIDDocOriginalTipoCFE, H003N3_n495FEIDDocOriginalTipoCFE, H003N3_A494FECompSolucionado, H003N3_n494FECompSolucionado, H003N3_A493FEFacturaSincornizadaInstalaci, H003N3_n493FEFacturaSincornizadaInstalaci, H003N3_A428FECorreoReceptorMailMensajeID, H003N3_n428FECorreoReceptorMailMensajeID,
					H003N3_A427FECorreoReceptorPDFEnviado, H003N3_n427FECorreoReceptorPDFEnviado, H003N3_A426FECorreoReceptorPDF, H003N3_n426FECorreoReceptorPDF, H003N3_A433FETOTMntTotCredFisc, H003N3_n433FETOTMntTotCredFisc, H003N3_A436FEEMIInfoAdicionalEmisor, H003N3_n436FEEMIInfoAdicionalEmisor, H003N3_A435FEIDDocInfoAdicionalDoc, H003N3_n435FEIDDocInfoAdicionalDoc,
					H003N3_A407FECFNombreMdte, H003N3_n407FECFNombreMdte, H003N3_A406FECFDocMdte, H003N3_n406FECFDocMdte, H003N3_A405FECFPais, H003N3_n405FECFPais, H003N3_A404FECFTipoDocMdte, H003N3_n404FECFTipoDocMdte, H003N3_A403FECFRucEmisor, H003N3_n403FECFRucEmisor,
					H003N3_A384FERespuestaConfirmada, H003N3_n384FERespuestaConfirmada, H003N3_A378FEIDUnico, H003N3_n378FEIDUnico, H003N3_A344FEFinInterfase, H003N3_n344FEFinInterfase, H003N3_A341FENroOrdIdEE, H003N3_n341FENroOrdIdEE, H003N3_A340FENroOrdId, H003N3_n340FENroOrdId,
					H003N3_A324FEFacturaSincronizada, H003N3_n324FEFacturaSincronizada, H003N3_A321FEFacturaIdUnico, H003N3_n321FEFacturaIdUnico, H003N3_A313FEIDDocViaTransp, H003N3_n313FEIDDocViaTransp, H003N3_A312FEIDDocModVenta, H003N3_n312FEIDDocModVenta, H003N3_A311FEIDDocClauVenta, H003N3_n311FEIDDocClauVenta,
					H003N3_A310FEFacturaEsExterna, H003N3_n310FEFacturaEsExterna, H003N3_A298FERECCompraId, H003N3_n298FERECCompraId, H003N3_A297FERECLugarDestEnt, H003N3_n297FERECLugarDestEnt, H003N3_A296FERECPaisRecep, H003N3_n296FERECPaisRecep, H003N3_A259FEQRLink, H003N3_n259FEQRLink,
					H003N3_A236SobreEEId, H003N3_n236SobreEEId, H003N3_A232FEEstadoEntreEmpresas, H003N3_n232FEEstadoEntreEmpresas, H003N3_A231FEHash, H003N3_n231FEHash, H003N3_A180FECorreoReceptor, H003N3_n180FECorreoReceptor, H003N3_A154FEError, H003N3_n154FEError,
					H003N3_A225FECabSuperaTope, H003N3_n225FECabSuperaTope, H003N3_A224FECabAptaResumen, H003N3_n224FECabAptaResumen, H003N3_A103FECabEstadoFactura, H003N3_n103FECabEstadoFactura, H003N3_A55FETOTMntPagar, H003N3_n55FETOTMntPagar, H003N3_A28FERECRznSocRecep, H003N3_n28FERECRznSocRecep,
					H003N3_A27FERECDocRecep, H003N3_n27FERECDocRecep, H003N3_A26FERECCodPaisRecep, H003N3_n26FERECCodPaisRecep, H003N3_A25FERECTipoDocRecep, H003N3_n25FERECTipoDocRecep, H003N3_A13FEIDDocFchVenc, H003N3_n13FEIDDocFchVenc, H003N3_A12FEIDDocFmaPago, H003N3_n12FEIDDocFmaPago,
					H003N3_A11FEIDDocMntBruto, H003N3_n11FEIDDocMntBruto, H003N3_A7FEIDDocFchEmis, H003N3_n7FEIDDocFchEmis, H003N3_A6FEIDDocNro, H003N3_n6FEIDDocNro, H003N3_A5FEIDDocSerie, H003N3_n5FEIDDocSerie, H003N3_A4FEIDDocTipoCFE, H003N3_n4FEIDDocTipoCFE,
					H003N3_A3FECabId, H003N3_A2FEFechaAlta, H003N3_A1EmpresaId, H003N3_A420FEPDF, H003N3_n420FEPDF, H003N3_A314FEQRImage, H003N3_n314FEQRImage
					}
					, new Object[] {
					H003N4_AGRID_nRecordCount
					}
				}
			);
			// The program name is set last, replacing the "" assigned at the top of the method.
			AV17Pgmname = "SobreEEFacturaElectronicaWC";
			// Clears the context error code so a fresh start carries no earlier error.
			context.Gx_err = 0;
		}

	}
}
