/*
 * Sets the default property values for a web component that shows records in a grid, and releases
 * its resources when it is done. initialize_properties first calls init_default_properties, which
 * builds the internal names of the insert image, tables, form and grid by joining sPrefix to a
 * fixed suffix. It then resets the click scripts of every column, the file settings of the PDF and
 * QR image columns, and the grid's options. cleanup flushes buffered output, then closes cursors,
 * and closes the context's connections only when the component is the main object.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class sobreeefacturaelectronicawc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each name is sPrefix followed by a fixed suffix, so the names depend on the prefix the
      /// component holds when this runs; with a prefix of W0010, for example, subGrid_Internalname
      /// becomes W0010GRID.
      /// </summary>
      protected void init_default_properties( )
      {
         imgInsert_Internalname = sPrefix+"INSERT" ;
         tblTablegridcontainer_Internalname = sPrefix+"TABLEGRIDCONTAINER" ;
         tblTable_Internalname = sPrefix+"TABLE" ;
         // The form's internal name is prefixed the same way as the controls.
         Form.Internalname = sPrefix+"FORM" ;
         subGrid_Internalname = sPrefix+"GRID" ;
      }

      protected void initialize_properties( )
      {
         // Runs first so that the internal names are set before the column and grid values below
         // are assigned.
         init_default_properties( ) ;
         // Every column's click script starts as an empty string.
         edtFECAECausalCAEEsp_Jsonclick = "" ;
         edtFECAEEspecial_Jsonclick = "" ;
         edtFEIDDOCRznSocType_Jsonclick = "" ;
         edtFEIDDOCDocPropExt_Jsonclick = "" ;
         edtFEIDDOCDocProp_Jsonclick = "" ;
         edtFEIDDOCCodPaisProp_Jsonclick = "" ;
         edtFEIDDOCTipoDocProp_Jsonclick = "" ;
         edtFEIDDOCIndPropiedadType_Jsonclick = "" ;
         edtFEIDDOCIndCobPropia_Jsonclick = "" ;
         edtFEIDDOCIndPagCta3ros_Jsonclick = "" ;
         edtFEIDDOCSecProf_Jsonclick = "" ;
         edtFEIDDOCIndIVAalDiaType_Jsonclick = "" ;
         edtFECertificadoThumbPrint_Jsonclick = "" ;
         edtFECAEncriptada_Jsonclick = "" ;
         edtFECANombreMdte_Jsonclick = "" ;
         edtFECADocMdte_Jsonclick = "" ;
         edtFECAPais_Jsonclick = "" ;
         edtFECATipoDocMdte_Jsonclick = "" ;
         edtFECARUCEmisor_Jsonclick = "" ;
         edtFEIDDocOriginalNro_Jsonclick = "" ;
         edtFEIDDocOriginalSerie_Jsonclick = "" ;
         edtFEIDDocOriginalTipoCFE_Jsonclick = "" ;
         edtFEFacturaSincornizadaInstalaci_Jsonclick = "" ;
         edtFECorreoReceptorMailMensajeID_Jsonclick = "" ;
         edtFECorreoReceptorPDF_Jsonclick = "" ;
         edtFETOTMntTotCredFisc_Jsonclick = "" ;
         edtFEEMIInfoAdicionalEmisor_Jsonclick = "" ;
         edtFEIDDocInfoAdicionalDoc_Jsonclick = "" ;
         edtFEPDFType_Jsonclick = "" ;
         edtFEPDFName_Jsonclick = "" ;
         edtFEPDF_Jsonclick = "" ;
         // The PDF column's parameters, content type and file type start empty, as do the QR image
         // column's further down.
         edtFEPDF_Parameters = "" ;
         edtFEPDF_Contenttype = "" ;
         edtFEPDF_Filetype = "" ;
         edtFECFNombreMdte_Jsonclick = "" ;
         edtFECFDocMdte_Jsonclick = "" ;
         edtFECFPais_Jsonclick = "" ;
         edtFECFTipoDocMdte_Jsonclick = "" ;
         edtFECFRucEmisor_Jsonclick = "" ;
         edtFEIDUnico_Jsonclick = "" ;
         edtFEFinInterfase_Jsonclick = "" ;
         edtFENroOrdIdEE_Jsonclick = "" ;
         edtFENroOrdId_Jsonclick = "" ;
         edtFEFacturaSincronizada_Jsonclick = "" ;
         edtFEFacturaIdUnico_Jsonclick = "" ;
         edtFEQRImageType_Jsonclick = "" ;
         edtFEQRImageName_Jsonclick = "" ;
         edtFEQRImage_Jsonclick = "" ;
         edtFEQRImage_Parameters = "" ;
         edtFEQRImage_Contenttype = "" ;
         edtFEQRImage_Filetype = "" ;
         edtFEIDDocViaTransp_Jsonclick = "" ;
         edtFEIDDocModVenta_Jsonclick = "" ;
         edtFEIDDocClauVenta_Jsonclick = "" ;
         edtFEFacturaEsExterna_Jsonclick = "" ;
         edtFERECCompraId_Jsonclick = "" ;
         edtFERECLugarDestEnt_Jsonclick = "" ;
         edtFERECPaisRecep_Jsonclick = "" ;
         edtFEQRLink_Jsonclick = "" ;
         edtSobreEEId_Jsonclick = "" ;
         cmbFEEstadoEntreEmpresas_Jsonclick = "" ;
         edtFEHash_Jsonclick = "" ;
         edtFECorreoReceptor_Jsonclick = "" ;
         edtFEError_Jsonclick = "" ;
         edtFECabSuperaTope_Jsonclick = "" ;
         edtFECabAptaResumen_Jsonclick = "" ;
         cmbFECabEstadoFactura_Jsonclick = "" ;
         edtFETOTMntPagar_Jsonclick = "" ;
         edtFERECRznSocRecep_Jsonclick = "" ;
         edtFERECDocRecep_Jsonclick = "" ;
         edtFERECCodPaisRecep_Jsonclick = "" ;
         cmbFERECTipoDocRecep_Jsonclick = "" ;
         edtFEIDDocFchVenc_Jsonclick = "" ;
         cmbFEIDDocFmaPago_Jsonclick = "" ;
         edtFEIDDocMntBruto_Jsonclick = "" ;
         edtFEIDDocFchEmis_Jsonclick = "" ;
         edtFEIDDocNro_Jsonclick = "" ;
         edtFEIDDocSerie_Jsonclick = "" ;
         cmbFEIDDocTipoCFE_Jsonclick = "" ;
         edtFECabId_Jsonclick = "" ;
         edtFEFechaAlta_Jsonclick = "" ;
         edtEmpresaId_Jsonclick = "" ;
         // Zero turns off collapsing and row selection for the grid.
         subGrid_Allowcollapsing = 0 ;
         subGrid_Allowselection = 0 ;
         // The delete and update icons get fixed Spanish tooltips and empty links.
         edtavDelete_Tooltiptext = "Eliminar" ;
         edtavDelete_Link = "" ;
         edtavUpdate_Tooltiptext = "Modifica" ;
         edtavUpdate_Link = "" ;
         subGrid_Class = "Grid_WorkWith" ;
         subGrid_Backcolorstyle = 3 ;
         subGrid_Rows = 0 ;
      }

      public void cleanup( )
      {
         // Buffered output is written before cursors and connections are closed, so the flush
         // happens while they are still open.
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when IsMain is true; otherwise this call leaves them open.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
