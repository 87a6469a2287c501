/*
 * A web component that lists electronic invoices in a grid for one company id and one envelope id,
 * with per-row combo boxes and check boxes for invoice type, payment form, recipient document
 * type, states and flags. A request enters through execute or webExecute, which creates the
 * controls once, then INITWEB reads the first request parameter and routes it: dynamic calls,
 * embedding as a dynamic component, Ajax events, new grid rows and grid refreshes. Non-Ajax
 * requests then go through PA3N2 and WS3N2, and Ajax requests get a JSON body or a redirect. The
 * ids AV7EmpresaId and AV8SobreEEId, the prefix sPrefix and the error flag GxWebError are fields
 * shared by every step, and cleanup ends each run.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class sobreeefacturaelectronicawc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Row index of grid 12. Its four-digit string form sits on the next line, so index 1 gives
      /// "0001" and a control name such as "FEIDDOCTIPOCFE_0001".
      /// </summary>
      private short nGXsfl_12_idx = 1;
      private string sGXsfl_12_idx = "0001";

      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and marks the
      /// instance as the main object. The theme is set only when no prefix is present.
      /// </summary>
      public sobreeefacturaelectronicawc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if (StringUtil.Len(sPrefix) == 0)
         {
            context.SetDefaultTheme("Classic");
         }
      }

      /// <summary>
      /// Constructor for use inside another object: it shares the caller's context and data store
      /// instead of creating them, and IsMain is false.
      /// </summary>
      public sobreeefacturaelectronicawc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ids are stored in fields before executePrivate runs, because webExecute and the form
      /// action read them from there.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           long aP1_SobreEEId )
      {
         this.AV7EmpresaId = aP0_EmpresaId;
         this.AV8SobreEEId = aP1_SobreEEId;
         executePrivate();
      }

      void executePrivate( )
      {
         // The instance is marked non-static before the shared request flow in webExecute runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix tells this component's output apart when it is embedded. An empty prefix is
      /// treated throughout as a top-level run, which sets the theme, parses parameters and writes
      /// title, body and form.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Instantiates the row controls. webExecute calls this only while initialized is 0 and
      /// before initialize, and the grid refresh branch in INITWEB configures these objects, so
      /// they must exist by then.
      /// </summary>
      protected override void createObjects( )
      {
         cmbFEIDDocTipoCFE = new GXCombobox();
         cmbFEIDDocFmaPago = new GXCombobox();
         cmbFERECTipoDocRecep = new GXCombobox();
         cmbFECabEstadoFactura = new GXCombobox();
         cmbFEEstadoEntreEmpresas = new GXCombobox();
         chkFERespuestaConfirmada = new GXCheckbox();
         chkFECorreoReceptorPDFEnviado = new GXCheckbox();
         chkFECompSolucionado = new GXCheckbox();
         chkFEFacturaEnUso = new GXCheckbox();
      }

      /// <summary>
      /// Parses request parameters only for a top-level run that has not read them yet (nGotPars
      /// 0). Each branch reads its parameters with GetNextPar in a fixed order that must match what
      /// the client sends.
      /// </summary>
      protected void INITWEB( )
      {
         if (StringUtil.Len(sPrefix) == 0)
         {
            context.SetDefaultTheme("Classic");
         }
         initialize_properties( ) ;
         if (StringUtil.Len(sPrefix) == 0)
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               // The raw first parameter is kept before decryption, so the fallback branch at the
               // end can put it back when the request is not one of the named Ajax calls.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  /* Execute user event: Dyn Event */
                  setAjaxCallMode();
                  // A failed validation sets GxWebError to 1, and webExecute then skips rendering
                  // and the response output.
                  if ( IsValidAjaxCall( true) )
                  {
                     dyncall( GetNextPar( ));
                  }
                  else
                  {
                     GxWebError = 1;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  /* Execute user event: Dyn Component */
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     // Setting nDynComponent to 1 lets webExecute accept a run that is not an Ajax
                     // call. With 0 it throws instead.
                     nDynComponent = 1;
                     sCompPrefix = GetNextPar( );
                     sSFPrefix = GetNextPar( );
                     // The ids come after the component prefix and the subfile prefix. Each is
                     // parsed as a number with "." as decimal separator, then truncated to long.
                     AV7EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                     AV8SobreEEId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                     setjustcreated();
                     // The component is prepared with both prefixes and both ids, then started,
                     // and its drawing is wrapped between the start and end component markers of
                     // the Ajax response.
                     componentprepare(new Object[] {sCompPrefix,sSFPrefix,AV7EmpresaId,AV8SobreEEId});
                     componentstart();
                     context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                     componentdraw();
                     context.httpAjaxContext.ajax_rspEndCmp();
                  }
                  else
                  {
                     GxWebError = 1;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  /* Execute user event: Ajax Event */
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     gxfirstwebparm = GetNextPar( );
                  }
                  else
                  {
                     GxWebError = 1;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
               {
                  /* Execute user event: AjaxNewRow */
                  nRC_Grid = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  // A new grid row gets its count, numeric index, string index, prefix and the
                  // Delete and Update texts and tooltips, in this order, before the call is
                  // validated.
                  nGXsfl_12_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_12_idx = GetNextPar( );
                  sPrefix = GetNextPar( );
                  edtavDelete_Tooltiptext = GetNextPar( );
                  AV14Delete = GetNextPar( );
                  edtavUpdate_Tooltiptext = GetNextPar( );
                  AV13Update = GetNextPar( );
                  setAjaxCallMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     gxnrGrid_newrow(nRC_Grid, nGXsfl_12_idx, sGXsfl_12_idx, sPrefix, AV14Delete, AV13Update) ;
                  }
                  else
                  {
                     GxWebError = 1;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
               {
                  /* Execute user event: Grid Refresh */
                  AV17Pgmname = "SobreEEFacturaElectronicaWC";
                  context.Gx_err = 0;
                  // Each control is named as column name plus row suffix, so each row's inputs
                  // have distinct names.
                  GXCCtl = "FEIDDOCTIPOCFE_" + sGXsfl_12_idx;
                  cmbFEIDDocTipoCFE.Name = GXCCtl;
                  cmbFEIDDocTipoCFE.WebTags = "";
                  cmbFEIDDocTipoCFE.addItem("101", "Ticket", 0);
                  cmbFEIDDocTipoCFE.addItem("102", "NC Ticket", 0);
                  cmbFEIDDocTipoCFE.addItem("103", "ND Ticket", 0);
                  cmbFEIDDocTipoCFE.addItem("111", "Factura", 0);
                  cmbFEIDDocTipoCFE.addItem("112", "NC Factura", 0);
                  cmbFEIDDocTipoCFE.addItem("113", "ND Factura", 0);
                  cmbFEIDDocTipoCFE.addItem("121", "Factura Exportación", 0);
                  cmbFEIDDocTipoCFE.addItem("122", "NC Factura Exportación", 0);
                  cmbFEIDDocTipoCFE.addItem("123", "ND Factura Exportación", 0);
                  cmbFEIDDocTipoCFE.addItem("124", "Remito Exportación", 0);
                  cmbFEIDDocTipoCFE.addItem("131", "Ticket CA", 0);
                  cmbFEIDDocTipoCFE.addItem("132", "NC Ticket CA", 0);
                  cmbFEIDDocTipoCFE.addItem("133", "ND Ticket CA", 0);
                  cmbFEIDDocTipoCFE.addItem("141", "E-Factura CA", 0);
                  cmbFEIDDocTipoCFE.addItem("142", "NC E-Factura CA", 0);
                  cmbFEIDDocTipoCFE.addItem("143", "ND E-Factura CA", 0);
                  cmbFEIDDocTipoCFE.addItem("151", "E-Boleta", 0);
                  cmbFEIDDocTipoCFE.addItem("152", "NC E-Boleta", 0);
                  cmbFEIDDocTipoCFE.addItem("153", "ND E-Boleta", 0);
                  cmbFEIDDocTipoCFE.addItem("181", "Remito", 0);
                  cmbFEIDDocTipoCFE.addItem("182", "Resguardo", 0);
                  cmbFEIDDocTipoCFE.addItem("201", "Ticket (cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("202", "NC Ticket (cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("203", "ND Ticket (cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("211", "Factura (cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("212", "NC Factura (cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("213", "ND Factura (cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("221", "Factura Exportación (cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("222", "NC Factura Exportación (cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("223", "ND Factura Exportación (cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("224", "Remito Exportación (cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("231", "Ticke CA (Cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("232", "NC eTicket CA (Cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("233", "ND eTicket CA (Cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("241", "E-Factura CA (Cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("251", "E-Boleta (Cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("252", "NC E-Boleta (Cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("253", "ND E-Boleta (Cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("281", "Remito (Cont)", 0);
                  cmbFEIDDocTipoCFE.addItem("282", "Resguardo (Cont)", 0);
                  // The current value is snapped to a valid item. The number is formatted as three
                  // digits and trimmed, so 111 becomes "111", checked with getValidValue and
                  // parsed back. The null flag is then cleared.
                  if ( cmbFEIDDocTipoCFE.ItemCount > 0 )
                  {
                     A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cmbFEIDDocTipoCFE.getValidValue(StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0))), "."));
                     n4FEIDDocTipoCFE = false;
                  }
                  GXCCtl = "FEIDDOCFMAPAGO_" + sGXsfl_12_idx;
                  cmbFEIDDocFmaPago.Name = GXCCtl;
                  cmbFEIDDocFmaPago.WebTags = "";
                  cmbFEIDDocFmaPago.addItem("1", "Contado", 0);
                  cmbFEIDDocFmaPago.addItem("2", "Crédito", 0);
                  if ( cmbFEIDDocFmaPago.ItemCount > 0 )
                  {
                     // Same round trip as for the invoice type, with a one-digit format, so
                     // payment form 2 becomes "2" and back.
                     A12FEIDDocFmaPago = (short)(NumberUtil.Val( cmbFEIDDocFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( A12FEIDDocFmaPago, 1, 0))), "."));
                     n12FEIDDocFmaPago = false;
                  }
                  GXCCtl = "FERECTIPODOCRECEP_" + sGXsfl_12_idx;
                  cmbFERECTipoDocRecep.Name = GXCCtl;
                  cmbFERECTipoDocRecep.WebTags = "";
                  cmbFERECTipoDocRecep.addItem("2", "RUC", 0);
                  cmbFERECTipoDocRecep.addItem("3", "C.I", 0);
                  cmbFERECTipoDocRecep.addItem("4", "Otros", 0);
                  cmbFERECTipoDocRecep.addItem("5", "Pasap.", 0);
                  cmbFERECTipoDocRecep.addItem("6", "DNI", 0);
                  if ( cmbFERECTipoDocRecep.ItemCount > 0 )
                  {
                     // Two-digit format. A recipient document type of 3 goes through as "3".
                     A25FERECTipoDocRecep = (short)(NumberUtil.Val( cmbFERECTipoDocRecep.getValidValue(StringUtil.Trim( StringUtil.Str( A25FERECTipoDocRecep, 2, 0))), "."));
                     n25FERECTipoDocRecep = false;
                  }
                  GXCCtl = "FECABESTADOFACTURA_" + sGXsfl_12_idx;
                  cmbFECabEstadoFactura.Name = GXCCtl;
                  cmbFECabEstadoFactura.WebTags = "";
                  cmbFECabEstadoFactura.addItem("PF", "Pendiente de Firma", 0);
                  cmbFECabEstadoFactura.addItem("FS", "Fuera de Sobre", 0);
                  cmbFECabEstadoFactura.addItem("PS", "Pendiente en Sobre", 0);
                  cmbFECabEstadoFactura.addItem("CT", "Consulta Token", 0);
                  cmbFECabEstadoFactura.addItem("AE", "Comprobante Aceptado", 0);
                  cmbFECabEstadoFactura.addItem("CE", "Comprobante Observado", 0);
                  cmbFECabEstadoFactura.addItem("BE", "Comprobante Rechazado", 0);
                  cmbFECabEstadoFactura.addItem("BS", "Sobre Rechazado", 0);
                  cmbFECabEstadoFactura.addItem("ER", "Error", 0);
                  cmbFECabEstadoFactura.addItem("SL", "Solucionado", 0);
                  cmbFECabEstadoFactura.addItem("CA", "Contigencia Anulada", 0);
                  if ( cmbFECabEstadoFactura.ItemCount > 0 )
                  {
                     // String-coded states are passed to getValidValue directly, with no numeric
                     // conversion.
                     A103FECabEstadoFactura = cmbFECabEstadoFactura.getValidValue(A103FECabEstadoFactura);
                     n103FECabEstadoFactura = false;
                  }
                  GXCCtl = "FEESTADOENTREEMPRESAS_" + sGXsfl_12_idx;
                  cmbFEEstadoEntreEmpresas.Name = GXCCtl;
                  cmbFEEstadoEntreEmpresas.WebTags = "";
                  // Unlike the invoice state list, this list starts with an empty item, so a blank
                  // value is among the valid items.
                  cmbFEEstadoEntreEmpresas.addItem("", "", 0);
                  cmbFEEstadoEntreEmpresas.addItem("NA", "No Aplica", 0);
                  cmbFEEstadoEntreEmpresas.addItem("FS", "Fuera de Sobre", 0);
                  cmbFEEstadoEntreEmpresas.addItem("PS", "Pendiente En Sobre", 0);
                  cmbFEEstadoEntreEmpresas.addItem("PE", "Pendiente Respuesta Email", 0);
                  cmbFEEstadoEntreEmpresas.addItem("AE", "Comprobante Aceptado", 0);
                  cmbFEEstadoEntreEmpresas.addItem("AS", "Aceptado El Sobre", 0);
                  cmbFEEstadoEntreEmpresas.addItem("BE", "Comprobante Rechazado", 0);
                  cmbFEEstadoEntreEmpresas.addItem("BS", "Sobre Rechazado", 0);
                  if ( cmbFEEstadoEntreEmpresas.ItemCount > 0 )
                  {
                     A232FEEstadoEntreEmpresas = cmbFEEstadoEntreEmpresas.getValidValue(A232FEEstadoEntreEmpresas);
                     n232FEEstadoEntreEmpresas = false;
                  }
                  GXCCtl = "FERESPUESTACONFIRMADA_" + sGXsfl_12_idx;
                  chkFERespuestaConfirmada.Name = GXCCtl;
                  chkFERespuestaConfirmada.WebTags = "";
                  chkFERespuestaConfirmada.Caption = "";
                  chkFERespuestaConfirmada.CheckedValue = "false";
                  GXCCtl = "FECORREORECEPTORPDFENVIADO_" + sGXsfl_12_idx;
                  chkFECorreoReceptorPDFEnviado.Name = GXCCtl;
                  chkFECorreoReceptorPDFEnviado.WebTags = "";
                  chkFECorreoReceptorPDFEnviado.Caption = "";
                  chkFECorreoReceptorPDFEnviado.CheckedValue = "false";
                  GXCCtl = "FECOMPSOLUCIONADO_" + sGXsfl_12_idx;
                  chkFECompSolucionado.Name = GXCCtl;
                  chkFECompSolucionado.WebTags = "";
                  chkFECompSolucionado.Caption = "";
                  chkFECompSolucionado.CheckedValue = "false";
                  GXCCtl = "FEFACTURAENUSO_" + sGXsfl_12_idx;
                  chkFEFacturaEnUso.Name = GXCCtl;
                  chkFEFacturaEnUso.WebTags = "";
                  chkFEFacturaEnUso.Caption = "";
                  chkFEFacturaEnUso.CheckedValue = "false";
                  // Refresh parameters are read as page size, both ids, the Delete and Update
                  // tooltips and texts, invoice id, registration date and finally the prefix.
                  Grid_PageSize12 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AV7EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  // Both ids are also written back to the client through the Ajax response, with
                  // 18 digits for the company id and 10 for the envelope id.
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7EmpresaId", StringUtil.LTrimStr( AV7EmpresaId, 18, 0));
                  AV8SobreEEId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8SobreEEId", StringUtil.LTrimStr( AV8SobreEEId, 10, 0));
                  edtavDelete_Tooltiptext = GetNextPar( );
                  AV14Delete = GetNextPar( );
                  edtavUpdate_Tooltiptext = GetNextPar( );
                  AV13Update = GetNextPar( );
                  A3FECabId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  // The date is parsed with the context's locale utilities.
                  A2FEFechaAlta = context.localUtil.ParseDateParm( GetNextPar( ));
                  sPrefix = GetNextPar( );
                  // Default properties are reset before validation and the refresh.
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     // The grid is refreshed with every value read above, including the prefix
                     // taken last from the request.
                     gxgrGrid_refresh(Grid_PageSize12, AV7EmpresaId, AV8SobreEEId, AV14Delete, AV13Update, A3FECabId, A2FEFechaAlta, sPrefix) ;
                  }
                  else
                  {
                     GxWebError = 1;
                  }
               }
               else
               {
                  // Any other first parameter still has to pass a non-strict Ajax validation. If
                  // it passes, the raw value from before decryption is restored.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                  }
                  else
                  {
                     gxfirstwebparm = gxfirstwebparm_bkp;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs one request. Controls and state are set up once, parameters are routed by INITWEB,
      /// and full processing happens only when the request is not an Ajax call. cleanup runs at the
      /// end unless the exception below is thrown.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode all work was already done by the INITWEB branches.
         if ( isAjaxCallMode( ) )
         {
            /* No code here */
         }
         else
         {
            PA3N2( ) ;
            if ( (GxWebError==0) && ! isAjaxCallMode( ) )
            {
               AV17Pgmname = "SobreEEFacturaElectronicaWC";
               context.Gx_err = 0;
               // WS3N2 runs only when PA3N2 left GxWebError at 0.
               WS3N2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // A plain page run that is not a dynamic component is refused with an exception,
                  // so the component can only be shown embedded.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For Ajax requests, an empty redirect location gives a JSON body. Otherwise headers
            // are written, the client is redirected and pending Ajax commands are dispatched.
            if ( (GxWebError==0) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the HTML headers with the form's meta and meta-equiv entries.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// A top-level run writes the title, an optional base URL and the styles. The script set
      /// depends on whether the client is a smart device, and the calendar scripts are always
      /// added. Body and form are written only for a top-level run.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if (StringUtil.Len(sPrefix) == 0)
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Sobre EEFactura Electronica WC") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               // The base tag is written only when a dynamic URL is set.
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles();
         }
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?2021628200538");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 80183));
         }
         context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 80183));
         if (StringUtil.Len(sPrefix) == 0)
         {
            context.CloseHtmlHeader();
            // The keyboard handlers are attached to the body only when nGXWrapped is 0.
            FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "") ;
            context.WriteHtmlText( "<body");
            // The body starts fully transparent through its opacity style.
            context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            // The form tag and hidden event fields are skipped when nGXWrapped is 1.
            if ( nGXWrapped != 1 )
            {
               // The form posts back to this page with both ids URL-encoded and comma-separated.
               // With company 5 and envelope 12, the query part is "?5,12".
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("sobreeefacturaelectronicawc.aspx") + "?" + UrlEncode("" +AV7EmpresaId) + "," + UrlEncode("" +AV8SobreEEId) +"\">") ;
               // The three event fields are written empty.
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            }
         }
      }
   }
}
