using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Reorg;
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Session;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class sobreeefacturaelectronicawc : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      short nRC_Grid ;
      short subGrid_Rows ;
      int Grid_PageSize12 ;
      int subGrid_Islastpage ;
      long AV7EmpresaId ;
      long AV8SobreEEId ;
      long A3FECabId ;
      string sPrefix ;
      string edtavUpdate_Internalname ;
      string edtavDelete_Internalname ;
      string edtEmpresaId_Internalname ;
      string edtFEFechaAlta_Internalname ;
      string edtFECabId_Internalname ;
      string cmbFEIDDocTipoCFE_Internalname ;
      string edtFEIDDocSerie_Internalname ;
      string edtFEIDDocNro_Internalname ;
      string edtFEIDDocFchEmis_Internalname ;
      string edtFEIDDocMntBruto_Internalname ;
      string cmbFEIDDocFmaPago_Internalname ;
      string edtFEIDDocFchVenc_Internalname ;
      string cmbFERECTipoDocRecep_Internalname ;
      string edtFERECCodPaisRecep_Internalname ;
      string edtFERECDocRecep_Internalname ;
      string edtFERECRznSocRecep_Internalname ;
      string edtFETOTMntPagar_Internalname ;
      string cmbFECabEstadoFactura_Internalname ;
      string edtFECabAptaResumen_Internalname ;
      string edtFECabSuperaTope_Internalname ;
      string edtFEError_Internalname ;
      string edtFECorreoReceptor_Internalname ;
      string edtFEHash_Internalname ;
      string cmbFEEstadoEntreEmpresas_Internalname ;
      string edtSobreEEId_Internalname ;
      string edtFEQRLink_Internalname ;
      string edtFERECPaisRecep_Internalname ;
      string edtFERECLugarDestEnt_Internalname ;
      string edtFERECCompraId_Internalname ;
      string edtFEFacturaEsExterna_Internalname ;
      string edtFEIDDocClauVenta_Internalname ;
      string edtFEIDDocModVenta_Internalname ;
      string edtFEIDDocViaTransp_Internalname ;
      string edtFEQRImage_Internalname ;
      string edtFEQRImageName_Internalname ;
      string edtFEQRImageType_Internalname ;
      string edtFEFacturaIdUnico_Internalname ;
      string edtFEFacturaSincronizada_Internalname ;
      string edtFENroOrdId_Internalname ;
      string edtFENroOrdIdEE_Internalname ;
      string edtFEFinInterfase_Internalname ;
      string edtFEIDUnico_Internalname ;
      string chkFERespuestaConfirmada_Internalname ;
      string edtFECFRucEmisor_Internalname ;
      string edtFECFTipoDocMdte_Internalname ;
      string edtFECFPais_Internalname ;
      string edtFECFDocMdte_Internalname ;
      string edtFECFNombreMdte_Internalname ;
      string edtFEPDF_Internalname ;
      string edtFEPDFName_Internalname ;
      string edtFEPDFType_Internalname ;
      string edtFEIDDocInfoAdicionalDoc_Internalname ;
      string edtFEEMIInfoAdicionalEmisor_Internalname ;
      string edtFETOTMntTotCredFisc_Internalname ;
      string edtFECorreoReceptorPDF_Internalname ;
      string chkFECorreoReceptorPDFEnviado_Internalname ;
      string edtFECorreoReceptorMailMensajeID_Internalname ;
      string edtFEFacturaSincornizadaInstalaci_Internalname ;
      string chkFECompSolucionado_Internalname ;
      string edtFEIDDocOriginalTipoCFE_Internalname ;
      string edtFEIDDocOriginalSerie_Internalname ;
      string edtFEIDDocOriginalNro_Internalname ;
      string edtFECARUCEmisor_Internalname ;
      string edtFECATipoDocMdte_Internalname ;
      string edtFECAPais_Internalname ;
      string edtFECADocMdte_Internalname ;
      string edtFECANombreMdte_Internalname ;
      string edtFECAEncriptada_Internalname ;
      string edtFECertificadoThumbPrint_Internalname ;
      string chkFEFacturaEnUso_Internalname ;
      string edtFEIDDOCIndIVAalDiaType_Internalname ;
      string edtFEIDDOCSecProf_Internalname ;
      string edtFEIDDOCIndPagCta3ros_Internalname ;
      string edtFEIDDOCIndCobPropia_Internalname ;
      string edtFEIDDOCIndPropiedadType_Internalname ;
      string edtFEIDDOCTipoDocProp_Internalname ;
      string edtFEIDDOCCodPaisProp_Internalname ;
      string edtFEIDDOCDocProp_Internalname ;
      string edtFEIDDOCDocPropExt_Internalname ;
      string edtFEIDDOCRznSocType_Internalname ;
      string edtFECAEEspecial_Internalname ;
      string edtFECAECausalCAEEsp_Internalname ;
      DateTime A2FEFechaAlta ;
      string AV14Delete ;
      string AV13Update ;
      GXWebGrid GridContainer ;
      GeneXus.Application.msglist BackMsgLst ;
      GeneXus.Application.msglist LclMsgLst ;
      short nGXsfl_12_idx ;
      string sGXsfl_12_idx ;

      protected void gxnrGrid_newrow( short nRC_Grid ,
                                      short nGXsfl_12_idx ,
                                      string sGXsfl_12_idx ,
                                      string sPrefix ,
                                      string AV14Delete ,
                                      string AV13Update )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_12_idx ;
         edtavDelete_Internalname = sPrefix+"vDELETE_"+sGXsfl_12_idx ;
         edtEmpresaId_Internalname = sPrefix+"EMPRESAID_"+sGXsfl_12_idx ;
         edtFEFechaAlta_Internalname = sPrefix+"FEFECHAALTA_"+sGXsfl_12_idx ;
         edtFECabId_Internalname = sPrefix+"FECABID_"+sGXsfl_12_idx ;
         cmbFEIDDocTipoCFE_Internalname = sPrefix+"FEIDDOCTIPOCFE_"+sGXsfl_12_idx ;
         edtFEIDDocSerie_Internalname = sPrefix+"FEIDDOCSERIE_"+sGXsfl_12_idx ;
         edtFEIDDocNro_Internalname = sPrefix+"FEIDDOCNRO_"+sGXsfl_12_idx ;
         edtFEIDDocFchEmis_Internalname = sPrefix+"FEIDDOCFCHEMIS_"+sGXsfl_12_idx ;
         edtFEIDDocMntBruto_Internalname = sPrefix+"FEIDDOCMNTBRUTO_"+sGXsfl_12_idx ;
         cmbFEIDDocFmaPago_Internalname = sPrefix+"FEIDDOCFMAPAGO_"+sGXsfl_12_idx ;
         edtFEIDDocFchVenc_Internalname = sPrefix+"FEIDDOCFCHVENC_"+sGXsfl_12_idx ;
         cmbFERECTipoDocRecep_Internalname = sPrefix+"FERECTIPODOCRECEP_"+sGXsfl_12_idx ;
         edtFERECCodPaisRecep_Internalname = sPrefix+"FERECCODPAISRECEP_"+sGXsfl_12_idx ;
         edtFERECDocRecep_Internalname = sPrefix+"FERECDOCRECEP_"+sGXsfl_12_idx ;
         edtFERECRznSocRecep_Internalname = sPrefix+"FERECRZNSOCRECEP_"+sGXsfl_12_idx ;
         edtFETOTMntPagar_Internalname = sPrefix+"FETOTMNTPAGAR_"+sGXsfl_12_idx ;
         cmbFECabEstadoFactura_Internalname = sPrefix+"FECABESTADOFACTURA_"+sGXsfl_12_idx ;
         edtFECabAptaResumen_Internalname = sPrefix+"FECABAPTARESUMEN_"+sGXsfl_12_idx ;
         edtFECabSuperaTope_Internalname = sPrefix+"FECABSUPERATOPE_"+sGXsfl_12_idx ;
         edtFEError_Internalname = sPrefix+"FEERROR_"+sGXsfl_12_idx ;
         edtFECorreoReceptor_Internalname = sPrefix+"FECORREORECEPTOR_"+sGXsfl_12_idx ;
         edtFEHash_Internalname = sPrefix+"FEHASH_"+sGXsfl_12_idx ;
         cmbFEEstadoEntreEmpresas_Internalname = sPrefix+"FEESTADOENTREEMPRESAS_"+sGXsfl_12_idx ;
         edtSobreEEId_Internalname = sPrefix+"SOBREEEID_"+sGXsfl_12_idx ;
         edtFEQRLink_Internalname = sPrefix+"FEQRLINK_"+sGXsfl_12_idx ;
         edtFERECPaisRecep_Internalname = sPrefix+"FERECPAISRECEP_"+sGXsfl_12_idx ;
         edtFERECLugarDestEnt_Internalname = sPrefix+"FERECLUGARDESTENT_"+sGXsfl_12_idx ;
         edtFERECCompraId_Internalname = sPrefix+"FERECCOMPRAID_"+sGXsfl_12_idx ;
         edtFEFacturaEsExterna_Internalname = sPrefix+"FEFACTURAESEXTERNA_"+sGXsfl_12_idx ;
         edtFEIDDocClauVenta_Internalname = sPrefix+"FEIDDOCCLAUVENTA_"+sGXsfl_12_idx ;
         edtFEIDDocModVenta_Internalname = sPrefix+"FEIDDOCMODVENTA_"+sGXsfl_12_idx ;
         edtFEIDDocViaTransp_Internalname = sPrefix+"FEIDDOCVIATRANSP_"+sGXsfl_12_idx ;
         edtFEQRImage_Internalname = sPrefix+"FEQRIMAGE_"+sGXsfl_12_idx ;
         edtFEQRImageName_Internalname = sPrefix+"FEQRIMAGENAME_"+sGXsfl_12_idx ;
         edtFEQRImageType_Internalname = sPrefix+"FEQRIMAGETYPE_"+sGXsfl_12_idx ;
         edtFEFacturaIdUnico_Internalname = sPrefix+"FEFACTURAIDUNICO_"+sGXsfl_12_idx ;
         edtFEFacturaSincronizada_Internalname = sPrefix+"FEFACTURASINCRONIZADA_"+sGXsfl_12_idx ;
         edtFENroOrdId_Internalname = sPrefix+"FENROORDID_"+sGXsfl_12_idx ;
         edtFENroOrdIdEE_Internalname = sPrefix+"FENROORDIDEE_"+sGXsfl_12_idx ;
         edtFEFinInterfase_Internalname = sPrefix+"FEFININTERFASE_"+sGXsfl_12_idx ;
         edtFEIDUnico_Internalname = sPrefix+"FEIDUNICO_"+sGXsfl_12_idx ;
         chkFERespuestaConfirmada_Internalname = sPrefix+"FERESPUESTACONFIRMADA_"+sGXsfl_12_idx ;
         edtFECFRucEmisor_Internalname = sPrefix+"FECFRUCEMISOR_"+sGXsfl_12_idx ;
         edtFECFTipoDocMdte_Internalname = sPrefix+"FECFTIPODOCMDTE_"+sGXsfl_12_idx ;
         edtFECFPais_Internalname = sPrefix+"FECFPAIS_"+sGXsfl_12_idx ;
         edtFECFDocMdte_Internalname = sPrefix+"FECFDOCMDTE_"+sGXsfl_12_idx ;
         edtFECFNombreMdte_Internalname = sPrefix+"FECFNOMBREMDTE_"+sGXsfl_12_idx ;
         edtFEPDF_Internalname = sPrefix+"FEPDF_"+sGXsfl_12_idx ;
         edtFEPDFName_Internalname = sPrefix+"FEPDFNAME_"+sGXsfl_12_idx ;
         edtFEPDFType_Internalname = sPrefix+"FEPDFTYPE_"+sGXsfl_12_idx ;
         edtFEIDDocInfoAdicionalDoc_Internalname = sPrefix+"FEIDDOCINFOADICIONALDOC_"+sGXsfl_12_idx ;
         edtFEEMIInfoAdicionalEmisor_Internalname = sPrefix+"FEEMIINFOADICIONALEMISOR_"+sGXsfl_12_idx ;
         edtFETOTMntTotCredFisc_Internalname = sPrefix+"FETOTMNTTOTCREDFISC_"+sGXsfl_12_idx ;
         edtFECorreoReceptorPDF_Internalname = sPrefix+"FECORREORECEPTORPDF_"+sGXsfl_12_idx ;
         chkFECorreoReceptorPDFEnviado_Internalname = sPrefix+"FECORREORECEPTORPDFENVIADO_"+sGXsfl_12_idx ;
         edtFECorreoReceptorMailMensajeID_Internalname = sPrefix+"FECORREORECEPTORMAILMENSAJEID_"+sGXsfl_12_idx ;
         edtFEFacturaSincornizadaInstalaci_Internalname = sPrefix+"FEFACTURASINCORNIZADAINSTALACI_"+sGXsfl_12_idx ;
         chkFECompSolucionado_Internalname = sPrefix+"FECOMPSOLUCIONADO_"+sGXsfl_12_idx ;
         edtFEIDDocOriginalTipoCFE_Internalname = sPrefix+"FEIDDOCORIGINALTIPOCFE_"+sGXsfl_12_idx ;
         edtFEIDDocOriginalSerie_Internalname = sPrefix+"FEIDDOCORIGINALSERIE_"+sGXsfl_12_idx ;
         edtFEIDDocOriginalNro_Internalname = sPrefix+"FEIDDOCORIGINALNRO_"+sGXsfl_12_idx ;
         edtFECARUCEmisor_Internalname = sPrefix+"FECARUCEMISOR_"+sGXsfl_12_idx ;
         edtFECATipoDocMdte_Internalname = sPrefix+"FECATIPODOCMDTE_"+sGXsfl_12_idx ;
         edtFECAPais_Internalname = sPrefix+"FECAPAIS_"+sGXsfl_12_idx ;
         edtFECADocMdte_Internalname = sPrefix+"FECADOCMDTE_"+sGXsfl_12_idx ;
         edtFECANombreMdte_Internalname = sPrefix+"FECANOMBREMDTE_"+sGXsfl_12_idx ;
         edtFECAEncriptada_Internalname = sPrefix+"FECAENCRIPTADA_"+sGXsfl_12_idx ;
         edtFECertificadoThumbPrint_Internalname = sPrefix+"FECERTIFICADOTHUMBPRINT_"+sGXsfl_12_idx ;
         chkFEFacturaEnUso_Internalname = sPrefix+"FEFACTURAENUSO_"+sGXsfl_12_idx ;
         edtFEIDDOCIndIVAalDiaType_Internalname = sPrefix+"FEIDDOCINDIVAALDIATYPE_"+sGXsfl_12_idx ;
         edtFEIDDOCSecProf_Internalname = sPrefix+"FEIDDOCSECPROF_"+sGXsfl_12_idx ;
         edtFEIDDOCIndPagCta3ros_Internalname = sPrefix+"FEIDDOCINDPAGCTA3ROS_"+sGXsfl_12_idx ;
         edtFEIDDOCIndCobPropia_Internalname = sPrefix+"FEIDDOCINDCOBPROPIA_"+sGXsfl_12_idx ;
         edtFEIDDOCIndPropiedadType_Internalname = sPrefix+"FEIDDOCINDPROPIEDADTYPE_"+sGXsfl_12_idx ;
         edtFEIDDOCTipoDocProp_Internalname = sPrefix+"FEIDDOCTIPODOCPROP_"+sGXsfl_12_idx ;
         edtFEIDDOCCodPaisProp_Internalname = sPrefix+"FEIDDOCCODPAISPROP_"+sGXsfl_12_idx ;
         edtFEIDDOCDocProp_Internalname = sPrefix+"FEIDDOCDOCPROP_"+sGXsfl_12_idx ;
         edtFEIDDOCDocPropExt_Internalname = sPrefix+"FEIDDOCDOCPROPEXT_"+sGXsfl_12_idx ;
         edtFEIDDOCRznSocType_Internalname = sPrefix+"FEIDDOCRZNSOCTYPE_"+sGXsfl_12_idx ;
         edtFECAEEspecial_Internalname = sPrefix+"FECAEESPECIAL_"+sGXsfl_12_idx ;
         edtFECAECausalCAEEsp_Internalname = sPrefix+"FECAECAUSALCAEESP_"+sGXsfl_12_idx ;
         while ( ( nGXsfl_12_idx <= nRC_Grid ) )
         {
            sendrow_122( ) ;
            nGXsfl_12_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_12_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_12_idx+1)) ;
            sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0") ;
            edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_12_idx ;
            edtavDelete_Internalname = sPrefix+"vDELETE_"+sGXsfl_12_idx ;
            edtEmpresaId_Internalname = sPrefix+"EMPRESAID_"+sGXsfl_12_idx ;
            edtFEFechaAlta_Internalname = sPrefix+"FEFECHAALTA_"+sGXsfl_12_idx ;
            edtFECabId_Internalname = sPrefix+"FECABID_"+sGXsfl_12_idx ;
            cmbFEIDDocTipoCFE_Internalname = sPrefix+"FEIDDOCTIPOCFE_"+sGXsfl_12_idx ;
            edtFEIDDocSerie_Internalname = sPrefix+"FEIDDOCSERIE_"+sGXsfl_12_idx ;
            edtFEIDDocNro_Internalname = sPrefix+"FEIDDOCNRO_"+sGXsfl_12_idx ;
            edtFEIDDocFchEmis_Internalname = sPrefix+"FEIDDOCFCHEMIS_"+sGXsfl_12_idx ;
            edtFEIDDocMntBruto_Internalname = sPrefix+"FEIDDOCMNTBRUTO_"+sGXsfl_12_idx ;
            cmbFEIDDocFmaPago_Internalname = sPrefix+"FEIDDOCFMAPAGO_"+sGXsfl_12_idx ;
            edtFEIDDocFchVenc_Internalname = sPrefix+"FEIDDOCFCHVENC_"+sGXsfl_12_idx ;
            cmbFERECTipoDocRecep_Internalname = sPrefix+"FERECTIPODOCRECEP_"+sGXsfl_12_idx ;
            edtFERECCodPaisRecep_Internalname = sPrefix+"FERECCODPAISRECEP_"+sGXsfl_12_idx ;
            edtFERECDocRecep_Internalname = sPrefix+"FERECDOCRECEP_"+sGXsfl_12_idx ;
            edtFERECRznSocRecep_Internalname = sPrefix+"FERECRZNSOCRECEP_"+sGXsfl_12_idx ;
            edtFETOTMntPagar_Internalname = sPrefix+"FETOTMNTPAGAR_"+sGXsfl_12_idx ;
            cmbFECabEstadoFactura_Internalname = sPrefix+"FECABESTADOFACTURA_"+sGXsfl_12_idx ;
            edtFECabAptaResumen_Internalname = sPrefix+"FECABAPTARESUMEN_"+sGXsfl_12_idx ;
            edtFECabSuperaTope_Internalname = sPrefix+"FECABSUPERATOPE_"+sGXsfl_12_idx ;
            edtFEError_Internalname = sPrefix+"FEERROR_"+sGXsfl_12_idx ;
            edtFECorreoReceptor_Internalname = sPrefix+"FECORREORECEPTOR_"+sGXsfl_12_idx ;
            edtFEHash_Internalname = sPrefix+"FEHASH_"+sGXsfl_12_idx ;
            cmbFEEstadoEntreEmpresas_Internalname = sPrefix+"FEESTADOENTREEMPRESAS_"+sGXsfl_12_idx ;
            edtSobreEEId_Internalname = sPrefix+"SOBREEEID_"+sGXsfl_12_idx ;
            edtFEQRLink_Internalname = sPrefix+"FEQRLINK_"+sGXsfl_12_idx ;
            edtFERECPaisRecep_Internalname = sPrefix+"FERECPAISRECEP_"+sGXsfl_12_idx ;
            edtFERECLugarDestEnt_Internalname = sPrefix+"FERECLUGARDESTENT_"+sGXsfl_12_idx ;
            edtFERECCompraId_Internalname = sPrefix+"FERECCOMPRAID_"+sGXsfl_12_idx ;
            edtFEFacturaEsExterna_Internalname = sPrefix+"FEFACTURAESEXTERNA_"+sGXsfl_12_idx ;
            edtFEIDDocClauVenta_Internalname = sPrefix+"FEIDDOCCLAUVENTA_"+sGXsfl_12_idx ;
            edtFEIDDocModVenta_Internalname = sPrefix+"FEIDDOCMODVENTA_"+sGXsfl_12_idx ;
            edtFEIDDocViaTransp_Internalname = sPrefix+"FEIDDOCVIATRANSP_"+sGXsfl_12_idx ;
            edtFEQRImage_Internalname = sPrefix+"FEQRIMAGE_"+sGXsfl_12_idx ;
            edtFEQRImageName_Internalname = sPrefix+"FEQRIMAGENAME_"+sGXsfl_12_idx ;
            edtFEQRImageType_Internalname = sPrefix+"FEQRIMAGETYPE_"+sGXsfl_12_idx ;
            edtFEFacturaIdUnico_Internalname = sPrefix+"FEFACTURAIDUNICO_"+sGXsfl_12_idx ;
            edtFEFacturaSincronizada_Internalname = sPrefix+"FEFACTURASINCRONIZADA_"+sGXsfl_12_idx ;
            edtFENroOrdId_Internalname = sPrefix+"FENROORDID_"+sGXsfl_12_idx ;
            edtFENroOrdIdEE_Internalname = sPrefix+"FENROORDIDEE_"+sGXsfl_12_idx ;
            edtFEFinInterfase_Internalname = sPrefix+"FEFININTERFASE_"+sGXsfl_12_idx ;
            edtFEIDUnico_Internalname = sPrefix+"FEIDUNICO_"+sGXsfl_12_idx ;
            chkFERespuestaConfirmada_Internalname = sPrefix+"FERESPUESTACONFIRMADA_"+sGXsfl_12_idx ;
            edtFECFRucEmisor_Internalname = sPrefix+"FECFRUCEMISOR_"+sGXsfl_12_idx ;
            edtFECFTipoDocMdte_Internalname = sPrefix+"FECFTIPODOCMDTE_"+sGXsfl_12_idx ;
            edtFECFPais_Internalname = sPrefix+"FECFPAIS_"+sGXsfl_12_idx ;
            edtFECFDocMdte_Internalname = sPrefix+"FECFDOCMDTE_"+sGXsfl_12_idx ;
            edtFECFNombreMdte_Internalname = sPrefix+"FECFNOMBREMDTE_"+sGXsfl_12_idx ;
            edtFEPDF_Internalname = sPrefix+"FEPDF_"+sGXsfl_12_idx ;
            edtFEPDFName_Internalname = sPrefix+"FEPDFNAME_"+sGXsfl_12_idx ;
            edtFEPDFType_Internalname = sPrefix+"FEPDFTYPE_"+sGXsfl_12_idx ;
            edtFEIDDocInfoAdicionalDoc_Internalname = sPrefix+"FEIDDOCINFOADICIONALDOC_"+sGXsfl_12_idx ;
            edtFEEMIInfoAdicionalEmisor_Internalname = sPrefix+"FEEMIINFOADICIONALEMISOR_"+sGXsfl_12_idx ;
            edtFETOTMntTotCredFisc_Internalname = sPrefix+"FETOTMNTTOTCREDFISC_"+sGXsfl_12_idx ;
            edtFECorreoReceptorPDF_Internalname = sPrefix+"FECORREORECEPTORPDF_"+sGXsfl_12_idx ;
            chkFECorreoReceptorPDFEnviado_Internalname = sPrefix+"FECORREORECEPTORPDFENVIADO_"+sGXsfl_12_idx ;
            edtFECorreoReceptorMailMensajeID_Internalname = sPrefix+"FECORREORECEPTORMAILMENSAJEID_"+sGXsfl_12_idx ;
            edtFEFacturaSincornizadaInstalaci_Internalname = sPrefix+"FEFACTURASINCORNIZADAINSTALACI_"+sGXsfl_12_idx ;
            chkFECompSolucionado_Internalname = sPrefix+"FECOMPSOLUCIONADO_"+sGXsfl_12_idx ;
            edtFEIDDocOriginalTipoCFE_Internalname = sPrefix+"FEIDDOCORIGINALTIPOCFE_"+sGXsfl_12_idx ;
            edtFEIDDocOriginalSerie_Internalname = sPrefix+"FEIDDOCORIGINALSERIE_"+sGXsfl_12_idx ;
            edtFEIDDocOriginalNro_Internalname = sPrefix+"FEIDDOCORIGINALNRO_"+sGXsfl_12_idx ;
            edtFECARUCEmisor_Internalname = sPrefix+"FECARUCEMISOR_"+sGXsfl_12_idx ;
            edtFECATipoDocMdte_Internalname = sPrefix+"FECATIPODOCMDTE_"+sGXsfl_12_idx ;
            edtFECAPais_Internalname = sPrefix+"FECAPAIS_"+sGXsfl_12_idx ;
            edtFECADocMdte_Internalname = sPrefix+"FECADOCMDTE_"+sGXsfl_12_idx ;
            edtFECANombreMdte_Internalname = sPrefix+"FECANOMBREMDTE_"+sGXsfl_12_idx ;
            edtFECAEncriptada_Internalname = sPrefix+"FECAENCRIPTADA_"+sGXsfl_12_idx ;
            edtFECertificadoThumbPrint_Internalname = sPrefix+"FECERTIFICADOTHUMBPRINT_"+sGXsfl_12_idx ;
            chkFEFacturaEnUso_Internalname = sPrefix+"FEFACTURAENUSO_"+sGXsfl_12_idx ;
            edtFEIDDOCIndIVAalDiaType_Internalname = sPrefix+"FEIDDOCINDIVAALDIATYPE_"+sGXsfl_12_idx ;
            edtFEIDDOCSecProf_Internalname = sPrefix+"FEIDDOCSECPROF_"+sGXsfl_12_idx ;
            edtFEIDDOCIndPagCta3ros_Internalname = sPrefix+"FEIDDOCINDPAGCTA3ROS_"+sGXsfl_12_idx ;
            edtFEIDDOCIndCobPropia_Internalname = sPrefix+"FEIDDOCINDCOBPROPIA_"+sGXsfl_12_idx ;
            edtFEIDDOCIndPropiedadType_Internalname = sPrefix+"FEIDDOCINDPROPIEDADTYPE_"+sGXsfl_12_idx ;
            edtFEIDDOCTipoDocProp_Internalname = sPrefix+"FEIDDOCTIPODOCPROP_"+sGXsfl_12_idx ;
            edtFEIDDOCCodPaisProp_Internalname = sPrefix+"FEIDDOCCODPAISPROP_"+sGXsfl_12_idx ;
            edtFEIDDOCDocProp_Internalname = sPrefix+"FEIDDOCDOCPROP_"+sGXsfl_12_idx ;
            edtFEIDDOCDocPropExt_Internalname = sPrefix+"FEIDDOCDOCPROPEXT_"+sGXsfl_12_idx ;
            edtFEIDDOCRznSocType_Internalname = sPrefix+"FEIDDOCRZNSOCTYPE_"+sGXsfl_12_idx ;
            edtFECAEEspecial_Internalname = sPrefix+"FECAEESPECIAL_"+sGXsfl_12_idx ;
            edtFECAECausalCAEEsp_Internalname = sPrefix+"FECAECAUSALCAEESP_"+sGXsfl_12_idx ;
         }
         context.GX_webresponse.AddString(GridContainer.ToJavascriptSource());
      }

      protected void gxgrGrid_refresh( int Grid_PageSize12 ,
                                       long AV7EmpresaId ,
                                       long AV8SobreEEId ,
                                       string AV14Delete ,
                                       string AV13Update ,
                                       long A3FECabId ,
                                       DateTime A2FEFechaAlta ,
                                       string sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         subGrid_Rows = (short)(Grid_PageSize12);
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RF3N2( ) ;
         base.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         context.GX_webresponse.AddString(context.getJSONResponse( ));
      }

      protected void Refresh( )
      {
         RF3N2( ) ;
      }

   }

}
