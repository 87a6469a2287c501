/*
 * Shows a paged grid of records that are edited through facturaelectronica.aspx, with an insert
 * image and per-row update and delete links, and counts its records by AV7EmpresaId and
 * AV8SobreEEId. WS3N2 runs the start logic once per request through STRUP3N0 and then dispatches
 * events. WB3N0 writes the table and the grid's column titles, and later sends the finished grid
 * to both the HTML page and the Ajax response. Each loaded record goes through E133N2, which
 * builds its links, skips records that come before the current page, and calls sendrow_122 to add
 * the row. The paging fields GRID_nFirstRecordOnPage, GRID_nEOF and subGrid_Rows are shared by the
 * page-navigation methods and make a round trip through hidden fields: RenderHtmlCloseForm3N2
 * writes them and STRUP3N0 reads them back on POST.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.general;
namespace GeneXus.Programs {
   public partial class sobreeefacturaelectronicawc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for one request of the component. It resets the render flags, runs the start
      /// logic when it is due, and then dispatches events. Start must come first so that the paging
      /// values restored from a POST are already in the fields when EVT3N2 handles grid events.
      /// </summary>
      protected void WS3N2( )
      {
         // Clearing wbLoad lets WB3N0 write the table and column layout again for this request.
         // wbEnd and wbStart are reset to zero, and WB3N0 only closes the grid once wbEnd has been
         // set to 12.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Start is attempted only when the component is not embedded (its prefix is empty) or
         // when nDraw is 1. Inside that, nDoneStart keeps STRUP3N0 from running a second time once
         // it has set the flag to 1.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP3N0( ) ;
            }
         }
         EVT3N2( ) ;
      }

      /// <summary>
      /// Runs the Start event and then restores state. On a POST it reads the hidden paging fields
      /// that RenderHtmlCloseForm3N2 wrote on the previous response. On any other method it calls
      /// dynload_actions instead, because no saved values exist yet.
      /// </summary>
      protected void STRUP3N0( )
      {
         /* Before Start, stand alone formulas. */
         AV17Pgmname = "SobreEEFacturaElectronicaWC";
         // The error code is cleared before the Start event, so the event starts from zero and
         // does not see an error left by earlier processing in the same context.
         context.Gx_err = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E123N2 ();
         // Both the context-wide flag and the component's own nDoneStart are set once E123N2 has
         // run. WS3N2 tests nDoneStart, so later calls in the same request skip Start.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_Grid = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_12"), ",", "."));
            // The previously posted parameter values are read back under the same prefixed names
            // that RenderHtmlCloseForm3N2 used. The prefix keeps these names separate when several
            // components share one form.
            wcpOAV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7EmpresaId"), ",", "."));
            wcpOAV8SobreEEId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8SobreEEId"), ",", "."));
            // Restoring the first record on the page lets the next-page and previous-page methods,
            // and E133N2's row skipping, continue from the page the user was looking at.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_nFirstRecordOnPage"), ",", "."));
            // GRID_nEOF comes back as it was written. subgrid_nextpage advances only while it is
            // 0, and returns 2 otherwise.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_nEOF"), ",", "."));
            // The page size also makes the round trip. A value of 0 makes subGrid_Recordsperpage
            // return -1 and lets E133N2 send every record without skipping any.
            subGrid_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_Rows"), ",", "."));
         }
         else
         {
            // A non-POST request has no hidden fields to read, so the dynamic load actions run
            // instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Writes the component's HTML in two stages. On the first call in a request it opens the
      /// tables, writes the insert image and defines the grid columns. When wbEnd is 12 it records
      /// the row count, attaches the paging state and emits the grid. wbLoad makes sure the layout
      /// part is written only once.
      /// </summary>
      protected void WB3N0( )
      {
         // wbLoad is cleared by WS3N2 and set at the end of this method, so the layout below is
         // written at most once per request, even if this method is called again to close the
         // grid.
         if ( ! wbLoad )
         {
            // The HTML headers and the opening form tag are written only in wrapped mode, that is,
            // when nGXWrapped is 1.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            /* Table start */
            context.WriteHtmlTextNl( "<table id=\""+tblTable_Internalname+"\" class=\"Table\">") ;
            // The insert image gets its own table row above the table that holds the grid.
            context.WriteHtmlText( "<tr><td>") ;
            /* Static Bitmap Variable */
            GxWebStd.gx_bitmap( context, imgInsert_Internalname, "Resources/insert.gif", "Insert", sPrefix+"E'DOINSERT'.");
            context.WriteHtmlTextNl( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td><table id=\""+tblTablegridcontainer_Internalname+"\" class=\"Table\"><tr><td>") ;
            /* Grid columns, in the order of the row's cells */
            GridContainer.AddObjectProperty("Class", subGrid_Class);
            // Grid-level display settings are copied onto the container before the columns are
            // added, so they go out with the grid definition.
            GridContainer.AddObjectProperty("Backcolorstyle", subGrid_Backcolorstyle);
            GridContainer.AddObjectProperty("Allowselection", subGrid_Allowselection);
            GridContainer.AddObjectProperty("Allowcollapsing", subGrid_Allowcollapsing);
            // Column titles are added in the same order as sendrow_122 adds cell values. The first
            // two titles are empty because the first two cells are the update and delete bitmaps.
            // If the two orders ever differ, values end up under the wrong titles.
            GridColumn.AddObjectProperty("Title", "");
            // The same GridColumn object is reused for every column. Its Title is overwritten
            // before each AddColumnProperties call, which records that column's properties on the
            // container.
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "EmpresaId");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEFechaAlta");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECabId");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocTipoCFE");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocSerie");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocNro");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocFchEmis");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocMntBruto");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocFmaPago");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocFchVenc");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FERECTipoDocRecep");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FERECCodPaisRecep");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FERECDocRecep");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FERECRznSocRecep");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FETOTMntPagar");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECabEstadoFactura");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECabAptaResumen");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECabSuperaTope");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEError");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECorreoReceptor");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEHash");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEEstadoEntreEmpresas");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "SobreEEId");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEQRLink");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FERECPaisRecep");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FERECLugarDestEnt");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FERECCompraId");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEFacturaEsExterna");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocClauVenta");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocModVenta");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocViaTransp");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEQRImage");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEQRImageName");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEQRImageType");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEFacturaIdUnico");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEFacturaSincronizada");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FENroOrdId");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FENroOrdIdEE");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEFinInterfase");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDUnico");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FERespuestaConfirmada");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECFRucEmisor");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECFTipoDocMdte");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECFPais");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECFDocMdte");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECFNombreMdte");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEPDF");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEPDFName");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEPDFType");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocInfoAdicionalDoc");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEEMIInfoAdicionalEmisor");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FETOTMntTotCredFisc");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECorreoReceptorPDF");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECorreoReceptorPDFEnviado");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECorreoReceptorMailMensajeID");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEFacturaSincornizadaInstalaci");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECompSolucionado");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocOriginalTipoCFE");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocOriginalSerie");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDocOriginalNro");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECARUCEmisor");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECATipoDocMdte");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECAPais");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECADocMdte");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECANombreMdte");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECAEncriptada");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECertificadoThumbPrint");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEFacturaEnUso");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDOCIndIVAalDiaType");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDOCSecProf");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDOCIndPagCta3ros");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDOCIndCobPropia");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDOCIndPropiedadType");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDOCTipoDocProp");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDOCCodPaisProp");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDOCDocProp");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDOCDocPropExt");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FEIDDOCRznSocType");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECAEEspecial");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn.AddObjectProperty("Title", "FECAECausalCAEEsp");
            GridContainer.AddColumnProperties(GridColumn);
         }
         // The grid is closed and emitted only when wbEnd equals 12. wbEnd is reset at once, so a
         // later call does not emit the grid again.
         if ( wbEnd == 12 )
         {
            wbEnd = 0;
            // nGXsfl_12_idx is advanced after every row that is sent, so it always points one past
            // the last row. Subtracting one gives the number of rows sent. For example, an index
            // that started at 1 and sent ten rows stands at 11, which gives 10.
            nRC_Grid = (short)(nGXsfl_12_idx-1);
            // The EOF flag and the first-record offset travel with the grid container, so the
            // client receives the same paging state that is also written to the hidden fields.
            GridContainer.AddObjectProperty("GRID_nEOF", GRID_nEOF);
            GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
            // The grid is assigned to the Ajax response under its prefixed name and also written
            // into the HTML. This covers both partial refreshes and full page loads, and the tags
            // after it close the tables opened in the layout part.
            context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"Grid", GridContainer);
            GxWebStd.gx_grid( context, subGrid_Internalname, GridContainer);
            context.WriteHtmlTextNl( "</td></tr></table></td></tr></table>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Writes the hidden fields that STRUP3N0 reads back on the next POST, then the scripts. For
      /// a top-level component it also writes the closing tags. Each field name carries sPrefix,
      /// matching the names STRUP3N0 looks for.
      /// </summary>
      protected void RenderHtmlCloseForm3N2( )
      {
         // Each number is formatted with a fixed width and no decimals: 4 for the row count and
         // the page size, 18 and 10 for the two parameter ids, 15 for the first-record offset and
         // 1 for EOF. LTrim strips the left padding so the field holds only the digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_12", StringUtil.LTrim( StringUtil.NToC( nRC_Grid, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7EmpresaId", StringUtil.LTrim( StringUtil.NToC( wcpOAV7EmpresaId, 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8SobreEEId", StringUtil.LTrim( StringUtil.NToC( wcpOAV8SobreEEId, 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( GRID_nEOF, 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 4, 0, ",", "")));
         include_jscripts( ) ;
         // The closing tags are written only when the prefix is empty, which means the component
         // is the page itself rather than embedded in another page. The closing form tag is
         // skipped when nGXWrapped is 1.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Adds one grid row built from the current record's fields, using the control names that
      /// E133N2 prepared for this row index. The two blob fields are first renamed and turned into
      /// URIs, then every column is added in the order WB3N0 used for the titles, and the row is
      /// appended to the container.
      /// </summary>
      protected void sendrow_122( )
      {
         /* The row's blob files take the row's file names and types */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A314FEQRImage)) )
         {
            // A non-empty image blob is renamed to the row's file name plus '.' plus its type.
            // Only when the rename reports ErrCode 0 is the field replaced by the file's URI. On
            // failure the original value stays and is what the blob column shows.
            gxblobfileaux.Source = A314FEQRImage;
            gxblobfileaux.Rename(edtFEQRImage_Filename+"."+edtFEQRImage_Filetype);
            if ( gxblobfileaux.ErrCode == 0 )
            {
               A314FEQRImage = gxblobfileaux.GetURI();
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A420FEPDF)) )
         {
            // The PDF blob follows the same steps with its own file name and type. The shared
            // gxblobfileaux object is given a new Source first, so nothing from the image rename
            // carries over.
            gxblobfileaux.Source = A420FEPDF;
            gxblobfileaux.Rename(edtFEPDF_Filename+"."+edtFEPDF_Filetype);
            if ( gxblobfileaux.ErrCode == 0 )
            {
               A420FEPDF = gxblobfileaux.GetURI();
            }
         }
         // The bitmap shows AV13Update when that value is not blank, and falls back to
         // AV18Update_GXI otherwise. E123N2 sets AV13Update to an empty string, so the resource
         // path is what gets shown. The link and tooltip come from E133N2.
         GridRow.AddColumnProperties("bitmap", edtavUpdate_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV13Update)) ? AV18Update_GXI : AV13Update), null, edtavUpdate_Link, edtavUpdate_Tooltiptext);
         GridRow.AddColumnProperties("bitmap", edtavDelete_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV14Delete)) ? AV19Delete_GXI : AV14Delete), null, edtavDelete_Link, edtavDelete_Tooltiptext);
         // Integer fields are formatted to 18 digits with no decimals and left-trimmed. For
         // example, an id of 42 is sent as "42".
         GridRow.AddColumnProperties("edit", edtEmpresaId_Internalname, StringUtil.LTrim( StringUtil.NToC( A1EmpresaId, 18, 0, ",", "")));
         // Dates go through DToC with format 2 and a '/' separator. The same conversion is used
         // for the issue and due dates below.
         GridRow.AddColumnProperties("edit", edtFEFechaAlta_Internalname, context.localUtil.DToC( A2FEFechaAlta, 2, "/"));
         GridRow.AddColumnProperties("edit", edtFECabId_Internalname, StringUtil.LTrim( StringUtil.NToC( A3FECabId, 18, 0, ",", "")));
         // A combobox cell gets the code as a trimmed three-wide number string together with that
         // code's description from the combobox. The same string is used both as the value and as
         // the lookup key.
         GridRow.AddColumnProperties("combobox", cmbFEIDDocTipoCFE_Internalname, StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)), cmbFEIDDocTipoCFE.getDescription( StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0))));
         GridRow.AddColumnProperties("edit", edtFEIDDocSerie_Internalname, StringUtil.RTrim( A5FEIDDocSerie));
         GridRow.AddColumnProperties("edit", edtFEIDDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( A6FEIDDocNro, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEIDDocFchEmis_Internalname, context.localUtil.DToC( A7FEIDDocFchEmis, 2, "/"));
         GridRow.AddColumnProperties("edit", edtFEIDDocMntBruto_Internalname, StringUtil.LTrim( StringUtil.NToC( A11FEIDDocMntBruto, 18, 0, ",", "")));
         GridRow.AddColumnProperties("combobox", cmbFEIDDocFmaPago_Internalname, StringUtil.Trim( StringUtil.Str( A12FEIDDocFmaPago, 3, 0)), cmbFEIDDocFmaPago.getDescription( StringUtil.Trim( StringUtil.Str( A12FEIDDocFmaPago, 3, 0))));
         GridRow.AddColumnProperties("edit", edtFEIDDocFchVenc_Internalname, context.localUtil.DToC( A13FEIDDocFchVenc, 2, "/"));
         GridRow.AddColumnProperties("combobox", cmbFERECTipoDocRecep_Internalname, StringUtil.Trim( StringUtil.Str( A25FERECTipoDocRecep, 3, 0)), cmbFERECTipoDocRecep.getDescription( StringUtil.Trim( StringUtil.Str( A25FERECTipoDocRecep, 3, 0))));
         GridRow.AddColumnProperties("edit", edtFERECCodPaisRecep_Internalname, StringUtil.RTrim( A26FERECCodPaisRecep));
         GridRow.AddColumnProperties("edit", edtFERECDocRecep_Internalname, StringUtil.RTrim( A27FERECDocRecep));
         GridRow.AddColumnProperties("edit", edtFERECRznSocRecep_Internalname, StringUtil.RTrim( A28FERECRznSocRecep));
         // Amounts are formatted with 2 decimals, unlike the integer fields. The total-credit
         // amount further down uses the same format.
         GridRow.AddColumnProperties("edit", edtFETOTMntPagar_Internalname, StringUtil.LTrim( StringUtil.NToC( A55FETOTMntPagar, 18, 2, ",", ".")));
         // Character-coded comboboxes pass the right-trimmed value both as the cell value and as
         // the key for the description lookup.
         GridRow.AddColumnProperties("combobox", cmbFECabEstadoFactura_Internalname, StringUtil.RTrim( A103FECabEstadoFactura), cmbFECabEstadoFactura.getDescription( StringUtil.RTrim( A103FECabEstadoFactura)));
         GridRow.AddColumnProperties("edit", edtFECabAptaResumen_Internalname, StringUtil.LTrim( StringUtil.NToC( A224FECabAptaResumen, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFECabSuperaTope_Internalname, StringUtil.LTrim( StringUtil.NToC( A225FECabSuperaTope, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEError_Internalname, StringUtil.RTrim( A154FEError));
         GridRow.AddColumnProperties("edit", edtFECorreoReceptor_Internalname, StringUtil.RTrim( A180FECorreoReceptor));
         GridRow.AddColumnProperties("edit", edtFEHash_Internalname, StringUtil.RTrim( A231FEHash));
         GridRow.AddColumnProperties("combobox", cmbFEEstadoEntreEmpresas_Internalname, StringUtil.RTrim( A232FEEstadoEntreEmpresas), cmbFEEstadoEntreEmpresas.getDescription( StringUtil.RTrim( A232FEEstadoEntreEmpresas)));
         GridRow.AddColumnProperties("edit", edtSobreEEId_Internalname, StringUtil.LTrim( StringUtil.NToC( A236SobreEEId, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEQRLink_Internalname, StringUtil.RTrim( A259FEQRLink));
         GridRow.AddColumnProperties("edit", edtFERECPaisRecep_Internalname, StringUtil.RTrim( A296FERECPaisRecep));
         GridRow.AddColumnProperties("edit", edtFERECLugarDestEnt_Internalname, StringUtil.RTrim( A297FERECLugarDestEnt));
         GridRow.AddColumnProperties("edit", edtFERECCompraId_Internalname, StringUtil.RTrim( A298FERECCompraId));
         GridRow.AddColumnProperties("edit", edtFEFacturaEsExterna_Internalname, StringUtil.LTrim( StringUtil.NToC( A310FEFacturaEsExterna, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEIDDocClauVenta_Internalname, StringUtil.RTrim( A311FEIDDocClauVenta));
         GridRow.AddColumnProperties("edit", edtFEIDDocModVenta_Internalname, StringUtil.LTrim( StringUtil.NToC( A312FEIDDocModVenta, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEIDDocViaTransp_Internalname, StringUtil.LTrim( StringUtil.NToC( A313FEIDDocViaTransp, 18, 0, ",", "")));
         // The blob cell receives the URI set above, or the original value if the rename failed,
         // together with the file name and type used for the rename.
         GridRow.AddColumnProperties("blob", edtFEQRImage_Internalname, A314FEQRImage, edtFEQRImage_Filename+"."+edtFEQRImage_Filetype);
         GridRow.AddColumnProperties("edit", edtFEQRImageName_Internalname, StringUtil.RTrim( A315FEQRImageName));
         GridRow.AddColumnProperties("edit", edtFEQRImageType_Internalname, StringUtil.RTrim( A316FEQRImageType));
         GridRow.AddColumnProperties("edit", edtFEFacturaIdUnico_Internalname, StringUtil.RTrim( A321FEFacturaIdUnico));
         GridRow.AddColumnProperties("edit", edtFEFacturaSincronizada_Internalname, StringUtil.LTrim( StringUtil.NToC( A324FEFacturaSincronizada, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFENroOrdId_Internalname, StringUtil.LTrim( StringUtil.NToC( A340FENroOrdId, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFENroOrdIdEE_Internalname, StringUtil.LTrim( StringUtil.NToC( A341FENroOrdIdEE, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEFinInterfase_Internalname, StringUtil.RTrim( A344FEFinInterfase));
         GridRow.AddColumnProperties("edit", edtFEIDUnico_Internalname, StringUtil.RTrim( A378FEIDUnico));
         // Boolean fields are converted with BoolToStr for checkbox cells. The same pattern is
         // used for the three other checkbox columns.
         GridRow.AddColumnProperties("checkbox", chkFERespuestaConfirmada_Internalname, StringUtil.BoolToStr( A384FERespuestaConfirmada));
         GridRow.AddColumnProperties("edit", edtFECFRucEmisor_Internalname, StringUtil.LTrim( StringUtil.NToC( A403FECFRucEmisor, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFECFTipoDocMdte_Internalname, StringUtil.LTrim( StringUtil.NToC( A404FECFTipoDocMdte, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFECFPais_Internalname, StringUtil.RTrim( A405FECFPais));
         GridRow.AddColumnProperties("edit", edtFECFDocMdte_Internalname, StringUtil.RTrim( A406FECFDocMdte));
         GridRow.AddColumnProperties("edit", edtFECFNombreMdte_Internalname, StringUtil.RTrim( A407FECFNombreMdte));
         GridRow.AddColumnProperties("blob", edtFEPDF_Internalname, A420FEPDF, edtFEPDF_Filename+"."+edtFEPDF_Filetype);
         GridRow.AddColumnProperties("edit", edtFEPDFName_Internalname, StringUtil.RTrim( A421FEPDFName));
         GridRow.AddColumnProperties("edit", edtFEPDFType_Internalname, StringUtil.RTrim( A422FEPDFType));
         GridRow.AddColumnProperties("edit", edtFEIDDocInfoAdicionalDoc_Internalname, StringUtil.RTrim( A435FEIDDocInfoAdicionalDoc));
         GridRow.AddColumnProperties("edit", edtFEEMIInfoAdicionalEmisor_Internalname, StringUtil.RTrim( A436FEEMIInfoAdicionalEmisor));
         GridRow.AddColumnProperties("edit", edtFETOTMntTotCredFisc_Internalname, StringUtil.LTrim( StringUtil.NToC( A433FETOTMntTotCredFisc, 18, 2, ",", ".")));
         GridRow.AddColumnProperties("edit", edtFECorreoReceptorPDF_Internalname, StringUtil.RTrim( A426FECorreoReceptorPDF));
         GridRow.AddColumnProperties("checkbox", chkFECorreoReceptorPDFEnviado_Internalname, StringUtil.BoolToStr( A427FECorreoReceptorPDFEnviado));
         GridRow.AddColumnProperties("edit", edtFECorreoReceptorMailMensajeID_Internalname, StringUtil.LTrim( StringUtil.NToC( A428FECorreoReceptorMailMensajeID, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEFacturaSincornizadaInstalaci_Internalname, StringUtil.LTrim( StringUtil.NToC( A493FEFacturaSincornizadaInstalaci, 18, 0, ",", "")));
         GridRow.AddColumnProperties("checkbox", chkFECompSolucionado_Internalname, StringUtil.BoolToStr( A494FECompSolucionado));
         GridRow.AddColumnProperties("edit", edtFEIDDocOriginalTipoCFE_Internalname, StringUtil.LTrim( StringUtil.NToC( A495FEIDDocOriginalTipoCFE, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEIDDocOriginalSerie_Internalname, StringUtil.RTrim( A496FEIDDocOriginalSerie));
         GridRow.AddColumnProperties("edit", edtFEIDDocOriginalNro_Internalname, StringUtil.LTrim( StringUtil.NToC( A497FEIDDocOriginalNro, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFECARUCEmisor_Internalname, StringUtil.LTrim( StringUtil.NToC( A500FECARUCEmisor, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFECATipoDocMdte_Internalname, StringUtil.LTrim( StringUtil.NToC( A501FECATipoDocMdte, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFECAPais_Internalname, StringUtil.RTrim( A502FECAPais));
         GridRow.AddColumnProperties("edit", edtFECADocMdte_Internalname, StringUtil.RTrim( A503FECADocMdte));
         GridRow.AddColumnProperties("edit", edtFECANombreMdte_Internalname, StringUtil.RTrim( A504FECANombreMdte));
         GridRow.AddColumnProperties("edit", edtFECAEncriptada_Internalname, StringUtil.LTrim( StringUtil.NToC( A505FECAEncriptada, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFECertificadoThumbPrint_Internalname, StringUtil.RTrim( A512FECertificadoThumbPrint));
         GridRow.AddColumnProperties("checkbox", chkFEFacturaEnUso_Internalname, StringUtil.BoolToStr( A513FEFacturaEnUso));
         GridRow.AddColumnProperties("edit", edtFEIDDOCIndIVAalDiaType_Internalname, StringUtil.LTrim( StringUtil.NToC( A516FEIDDOCIndIVAalDiaType, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEIDDOCSecProf_Internalname, StringUtil.LTrim( StringUtil.NToC( A517FEIDDOCSecProf, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEIDDOCIndPagCta3ros_Internalname, StringUtil.LTrim( StringUtil.NToC( A518FEIDDOCIndPagCta3ros, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEIDDOCIndCobPropia_Internalname, StringUtil.LTrim( StringUtil.NToC( A519FEIDDOCIndCobPropia, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEIDDOCIndPropiedadType_Internalname, StringUtil.LTrim( StringUtil.NToC( A520FEIDDOCIndPropiedadType, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEIDDOCTipoDocProp_Internalname, StringUtil.LTrim( StringUtil.NToC( A521FEIDDOCTipoDocProp, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFEIDDOCCodPaisProp_Internalname, StringUtil.RTrim( A522FEIDDOCCodPaisProp));
         GridRow.AddColumnProperties("edit", edtFEIDDOCDocProp_Internalname, StringUtil.RTrim( A523FEIDDOCDocProp));
         GridRow.AddColumnProperties("edit", edtFEIDDOCDocPropExt_Internalname, StringUtil.RTrim( A524FEIDDOCDocPropExt));
         GridRow.AddColumnProperties("edit", edtFEIDDOCRznSocType_Internalname, StringUtil.RTrim( A525FEIDDOCRznSocType));
         GridRow.AddColumnProperties("edit", edtFECAEEspecial_Internalname, StringUtil.LTrim( StringUtil.NToC( A527FECAEEspecial, 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtFECAECausalCAEEsp_Internalname, StringUtil.LTrim( StringUtil.NToC( A528FECAECausalCAEEsp, 18, 0, ",", "")));
         // The row is added only after all its cells are set. E133N2 then advances the index so
         // the next row's controls get new names.
         GridContainer.AddRow(GridRow);
      }

      /// <summary>
      /// Turns the configured page size into the number of records per page. Any value above zero
      /// is returned unchanged. Zero or a negative value returns -1, and the paging methods below
      /// use that result in their arithmetic.
      /// </summary>
      protected int subGrid_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Counts the records for the current AV7EmpresaId and AV8SobreEEId by running prepared
      /// statement 2 of pr_default. It takes the first element of the count result and closes the
      /// statement before returning. Only subgrid_lastpage calls it here.
      /// </summary>
      protected long subGrid_Recordcount( )
      {
         /* Using cursor H003N4 */
         pr_default.execute(2, new Object[] {AV7EmpresaId, AV8SobreEEId});
         GRID_nRecordCount = H003N4_AGRID_nRecordCount[0];
         pr_default.close(2);
         return GRID_nRecordCount ;
      }

      /// <summary>
      /// Moves back to offset 0 and returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances the offset by one page only while GRID_nEOF is 0, and returns 0 in that case.
      /// When EOF is set, the offset is left alone and 2 is returned. For example, with 10 rows per
      /// page and an offset of 20, it becomes 30.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         if ( GRID_nEOF == 0 )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage+subGrid_Recordsperpage( );
         }
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page when the offset is at least a page size and returns 0. Otherwise it
      /// leaves the offset alone and returns 2. For example, with 10 rows per page, an offset of 30
      /// becomes 20, while an offset of 5 returns 2.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         if ( GRID_nFirstRecordOnPage >= subGrid_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage-subGrid_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Sets the offset to the first record of the last page, using a fresh record count. When the
      /// count is not above one page, the offset is 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         // Example with 10 rows per page: a count of 25 leaves a remainder of 5, so the offset
         // becomes 20. A count of 30 divides evenly, so the offset is 30 minus 10, which is also
         // 20. A count of 8 fits on one page, so the offset is 0.
         if ( GRID_nRecordCount > subGrid_Recordsperpage( ) )
         {
            if ( GRID_nRecordCount % subGrid_Recordsperpage( ) == 0 )
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_Recordsperpage( );
            }
            else
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-GRID_nRecordCount % subGrid_Recordsperpage( );
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// The Start event sets the update and delete images to empty strings and sets the resource
      /// paths used as fallbacks. sendrow_122 shows the path whenever the image value is blank, so
      /// every row displays these two GIFs.
      /// </summary>
      protected void E123N2( )
      {
         /* Start Routine */
         AV13Update = "";
         AV18Update_GXI = "Resources/update.gif";
         AV14Delete = "";
         AV19Delete_GXI = "Resources/delete.gif";
      }

      /// <summary>
      /// Runs once for each record the grid loads. It builds the update and delete links from the
      /// record's keys, sends the row only if it falls on the current page, and always advances
      /// GRID_nCurrentRecord.
      /// </summary>
      protected void E133N2( )
      {
         /* Grid_Load Routine */
         edtavUpdate_Tooltiptext = "Modifica";
         // The link's query string is a comma-separated list: the mode "UPD", then EmpresaId,
         // FEFechaAlta formatted by FormatDateParm, and FECabId. Each part is URL-encoded on its
         // own, so a comma inside a value cannot split the list.
         edtavUpdate_Link = formatLink("facturaelectronica.aspx") + "?" + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode("" +A1EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A2FEFechaAlta)) + "," + UrlEncode("" +A3FECabId);
         edtavDelete_Tooltiptext = "Eliminar";
         // The delete link uses the same three keys in the same order, with the mode "DLT".
         edtavDelete_Link = formatLink("facturaelectronica.aspx") + "?" + UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode("" +A1EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A2FEFechaAlta)) + "," + UrlEncode("" +A3FECabId);
         /* Load Method: the rows before the page are counted, not sent */
         if ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) )
         {
            // A row is sent when paging is off (subGrid_Rows is 0) or when the record's position
            // has reached the first record of the page. For example, with an offset of 20, records
            // 0 to 19 are only counted and record 20 is the first one sent.
            sendrow_122( ) ;
            // After a row is sent, the index moves on and is turned into a four-digit, zero-padded
            // suffix. For example, index 3 becomes "0003".
            nGXsfl_12_idx = (short)(nGXsfl_12_idx+1);
            sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_12_idx, 4, 0), 4, "0");
            /* Control names of the next row */
            edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_12_idx;
            // Every control name is rebuilt as prefix plus upper-case field name plus the new
            // suffix, so the next row's controls do not collide with the previous row's.
            // sendrow_122 reads these fields, which means this renaming must happen between rows.
            edtavDelete_Internalname = sPrefix+"vDELETE_"+sGXsfl_12_idx;
            edtEmpresaId_Internalname = sPrefix+"EMPRESAID_"+sGXsfl_12_idx;
            edtFEFechaAlta_Internalname = sPrefix+"FEFECHAALTA_"+sGXsfl_12_idx;
            edtFECabId_Internalname = sPrefix+"FECABID_"+sGXsfl_12_idx;
            cmbFEIDDocTipoCFE_Internalname = sPrefix+"FEIDDOCTIPOCFE_"+sGXsfl_12_idx;
            edtFEIDDocSerie_Internalname = sPrefix+"FEIDDOCSERIE_"+sGXsfl_12_idx;
            edtFEIDDocNro_Internalname = sPrefix+"FEIDDOCNRO_"+sGXsfl_12_idx;
            edtFEIDDocFchEmis_Internalname = sPrefix+"FEIDDOCFCHEMIS_"+sGXsfl_12_idx;
            edtFEIDDocMntBruto_Internalname = sPrefix+"FEIDDOCMNTBRUTO_"+sGXsfl_12_idx;
            cmbFEIDDocFmaPago_Internalname = sPrefix+"FEIDDOCFMAPAGO_"+sGXsfl_12_idx;
            edtFEIDDocFchVenc_Internalname = sPrefix+"FEIDDOCFCHVENC_"+sGXsfl_12_idx;
            cmbFERECTipoDocRecep_Internalname = sPrefix+"FERECTIPODOCRECEP_"+sGXsfl_12_idx;
            edtFERECCodPaisRecep_Internalname = sPrefix+"FERECCODPAISRECEP_"+sGXsfl_12_idx;
            edtFERECDocRecep_Internalname = sPrefix+"FERECDOCRECEP_"+sGXsfl_12_idx;
            edtFERECRznSocRecep_Internalname = sPrefix+"FERECRZNSOCRECEP_"+sGXsfl_12_idx;
            edtFETOTMntPagar_Internalname = sPrefix+"FETOTMNTPAGAR_"+sGXsfl_12_idx;
            cmbFECabEstadoFactura_Internalname = sPrefix+"FECABESTADOFACTURA_"+sGXsfl_12_idx;
            edtFECabAptaResumen_Internalname = sPrefix+"FECABAPTARESUMEN_"+sGXsfl_12_idx;
            edtFECabSuperaTope_Internalname = sPrefix+"FECABSUPERATOPE_"+sGXsfl_12_idx;
            edtFEError_Internalname = sPrefix+"FEERROR_"+sGXsfl_12_idx;
            edtFECorreoReceptor_Internalname = sPrefix+"FECORREORECEPTOR_"+sGXsfl_12_idx;
            edtFEHash_Internalname = sPrefix+"FEHASH_"+sGXsfl_12_idx;
            cmbFEEstadoEntreEmpresas_Internalname = sPrefix+"FEESTADOENTREEMPRESAS_"+sGXsfl_12_idx;
            edtSobreEEId_Internalname = sPrefix+"SOBREEEID_"+sGXsfl_12_idx;
            edtFEQRLink_Internalname = sPrefix+"FEQRLINK_"+sGXsfl_12_idx;
            edtFERECPaisRecep_Internalname = sPrefix+"FERECPAISRECEP_"+sGXsfl_12_idx;
            edtFERECLugarDestEnt_Internalname = sPrefix+"FERECLUGARDESTENT_"+sGXsfl_12_idx;
            edtFERECCompraId_Internalname = sPrefix+"FERECCOMPRAID_"+sGXsfl_12_idx;
            edtFEFacturaEsExterna_Internalname = sPrefix+"FEFACTURAESEXTERNA_"+sGXsfl_12_idx;
            edtFEIDDocClauVenta_Internalname = sPrefix+"FEIDDOCCLAUVENTA_"+sGXsfl_12_idx;
            edtFEIDDocModVenta_Internalname = sPrefix+"FEIDDOCMODVENTA_"+sGXsfl_12_idx;
            edtFEIDDocViaTransp_Internalname = sPrefix+"FEIDDOCVIATRANSP_"+sGXsfl_12_idx;
            edtFEQRImage_Internalname = sPrefix+"FEQRIMAGE_"+sGXsfl_12_idx;
            edtFEQRImageName_Internalname = sPrefix+"FEQRIMAGENAME_"+sGXsfl_12_idx;
            edtFEQRImageType_Internalname = sPrefix+"FEQRIMAGETYPE_"+sGXsfl_12_idx;
            edtFEFacturaIdUnico_Internalname = sPrefix+"FEFACTURAIDUNICO_"+sGXsfl_12_idx;
            edtFEFacturaSincronizada_Internalname = sPrefix+"FEFACTURASINCRONIZADA_"+sGXsfl_12_idx;
            edtFENroOrdId_Internalname = sPrefix+"FENROORDID_"+sGXsfl_12_idx;
            edtFENroOrdIdEE_Internalname = sPrefix+"FENROORDIDEE_"+sGXsfl_12_idx;
            edtFEFinInterfase_Internalname = sPrefix+"FEFININTERFASE_"+sGXsfl_12_idx;
            edtFEIDUnico_Internalname = sPrefix+"FEIDUNICO_"+sGXsfl_12_idx;
            chkFERespuestaConfirmada_Internalname = sPrefix+"FERESPUESTACONFIRMADA_"+sGXsfl_12_idx;
            edtFECFRucEmisor_Internalname = sPrefix+"FECFRUCEMISOR_"+sGXsfl_12_idx;
            edtFECFTipoDocMdte_Internalname = sPrefix+"FECFTIPODOCMDTE_"+sGXsfl_12_idx;
            edtFECFPais_Internalname = sPrefix+"FECFPAIS_"+sGXsfl_12_idx;
            edtFECFDocMdte_Internalname = sPrefix+"FECFDOCMDTE_"+sGXsfl_12_idx;
            edtFECFNombreMdte_Internalname = sPrefix+"FECFNOMBREMDTE_"+sGXsfl_12_idx;
            edtFEPDF_Internalname = sPrefix+"FEPDF_"+sGXsfl_12_idx;
            edtFEPDFName_Internalname = sPrefix+"FEPDFNAME_"+sGXsfl_12_idx;
            edtFEPDFType_Internalname = sPrefix+"FEPDFTYPE_"+sGXsfl_12_idx;
            edtFEIDDocInfoAdicionalDoc_Internalname = sPrefix+"FEIDDOCINFOADICIONALDOC_"+sGXsfl_12_idx;
            edtFEEMIInfoAdicionalEmisor_Internalname = sPrefix+"FEEMIINFOADICIONALEMISOR_"+sGXsfl_12_idx;
            edtFETOTMntTotCredFisc_Internalname = sPrefix+"FETOTMNTTOTCREDFISC_"+sGXsfl_12_idx;
            edtFECorreoReceptorPDF_Internalname = sPrefix+"FECORREORECEPTORPDF_"+sGXsfl_12_idx;
            chkFECorreoReceptorPDFEnviado_Internalname = sPrefix+"FECORREORECEPTORPDFENVIADO_"+sGXsfl_12_idx;
            edtFECorreoReceptorMailMensajeID_Internalname = sPrefix+"FECORREORECEPTORMAILMENSAJEID_"+sGXsfl_12_idx;
            edtFEFacturaSincornizadaInstalaci_Internalname = sPrefix+"FEFACTURASINCORNIZADAINSTALACI_"+sGXsfl_12_idx;
            chkFECompSolucionado_Internalname = sPrefix+"FECOMPSOLUCIONADO_"+sGXsfl_12_idx;
            edtFEIDDocOriginalTipoCFE_Internalname = sPrefix+"FEIDDOCORIGINALTIPOCFE_"+sGXsfl_12_idx;
            edtFEIDDocOriginalSerie_Internalname = sPrefix+"FEIDDOCORIGINALSERIE_"+sGXsfl_12_idx;
            edtFEIDDocOriginalNro_Internalname = sPrefix+"FEIDDOCORIGINALNRO_"+sGXsfl_12_idx;
            edtFECARUCEmisor_Internalname = sPrefix+"FECARUCEMISOR_"+sGXsfl_12_idx;
            edtFECATipoDocMdte_Internalname = sPrefix+"FECATIPODOCMDTE_"+sGXsfl_12_idx;
            edtFECAPais_Internalname = sPrefix+"FECAPAIS_"+sGXsfl_12_idx;
            edtFECADocMdte_Internalname = sPrefix+"FECADOCMDTE_"+sGXsfl_12_idx;
            edtFECANombreMdte_Internalname = sPrefix+"FECANOMBREMDTE_"+sGXsfl_12_idx;
            edtFECAEncriptada_Internalname = sPrefix+"FECAENCRIPTADA_"+sGXsfl_12_idx;
            edtFECertificadoThumbPrint_Internalname = sPrefix+"FECERTIFICADOTHUMBPRINT_"+sGXsfl_12_idx;
            chkFEFacturaEnUso_Internalname = sPrefix+"FEFACTURAENUSO_"+sGXsfl_12_idx;
            edtFEIDDOCIndIVAalDiaType_Internalname = sPrefix+"FEIDDOCINDIVAALDIATYPE_"+sGXsfl_12_idx;
            edtFEIDDOCSecProf_Internalname = sPrefix+"FEIDDOCSECPROF_"+sGXsfl_12_idx;
            edtFEIDDOCIndPagCta3ros_Internalname = sPrefix+"FEIDDOCINDPAGCTA3ROS_"+sGXsfl_12_idx;
            edtFEIDDOCIndCobPropia_Internalname = sPrefix+"FEIDDOCINDCOBPROPIA_"+sGXsfl_12_idx;
            edtFEIDDOCIndPropiedadType_Internalname = sPrefix+"FEIDDOCINDPROPIEDADTYPE_"+sGXsfl_12_idx;
            edtFEIDDOCTipoDocProp_Internalname = sPrefix+"FEIDDOCTIPODOCPROP_"+sGXsfl_12_idx;
            edtFEIDDOCCodPaisProp_Internalname = sPrefix+"FEIDDOCCODPAISPROP_"+sGXsfl_12_idx;
            edtFEIDDOCDocProp_Internalname = sPrefix+"FEIDDOCDOCPROP_"+sGXsfl_12_idx;
            edtFEIDDOCDocPropExt_Internalname = sPrefix+"FEIDDOCDOCPROPEXT_"+sGXsfl_12_idx;
            edtFEIDDOCRznSocType_Internalname = sPrefix+"FEIDDOCRZNSOCTYPE_"+sGXsfl_12_idx;
            edtFECAEEspecial_Internalname = sPrefix+"FECAEESPECIAL_"+sGXsfl_12_idx;
            edtFECAECausalCAEEsp_Internalname = sPrefix+"FECAECAUSALCAEESP_"+sGXsfl_12_idx;
         }
         // The counter moves for every record, whether it was sent or skipped, so it measures the
         // position from the start of the result. This is what the first-record offset is compared
         // against.
         GRID_nCurrentRecord = GRID_nCurrentRecord+1;
      }

      /// <summary>
      /// Handles the insert image. It builds a transaction context that records this program as the
      /// caller, the current request URL, and SobreEEId as an attribute, then stores it as XML in
      /// the session and redirects to the insert page.
      /// </summary>
      protected void E113N2( )
      {
         /* 'DoInsert' Routine */
         AV11TrnContext = new SdtTransactionContext(context);
         AV11TrnContext.CallerObject = AV17Pgmname;
         AV11TrnContext.CallerOnDelete = false;
         // The caller URL is the current script name plus its query string, so the transaction
         // context keeps the full address of the request that started the insert.
         AV11TrnContext.CallerURL = AV10HTTPRequest.ScriptName+"?"+AV10HTTPRequest.QueryString;
         AV11TrnContext.TransactionName = "FacturaElectronica";
         AV12TrnContextAtt = new SdtTransactionContext_Attribute(context);
         // The attribute value is AV8SobreEEId formatted as a 10-digit number with no decimals and
         // then trimmed. For example, 7 becomes "7".
         AV12TrnContextAtt.AttributeName = "SobreEEId";
         AV12TrnContextAtt.AttributeValue = StringUtil.Trim( StringUtil.Str( AV8SobreEEId, 10, 0));
         AV11TrnContext.Attributes.Add(AV12TrnContextAtt);
         // The context is stored under the session key "TrnContext" before the redirect is set, so
         // the value is in the session before the browser loads the insert page.
         AV9Session.Set("TrnContext", AV11TrnContext.ToXml( ));
         // The insert URL has the same comma-separated shape as the row links: the mode "INS",
         // then AV7EmpresaId, DateTime.MinValue formatted by FormatDateParm, and 0 in the date and
         // id positions that E133N2 fills from each record.
         context.wjLoc = formatLink("facturaelectronica.aspx") + "?" + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode("" +AV7EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(DateTime.MinValue)) + "," + UrlEncode("" +0);
      }

   }

}
