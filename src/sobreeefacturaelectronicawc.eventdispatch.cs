/*
 * Decodes the event posted back with a request and runs its handler, whether the component is the
 * page itself or embedded under a prefix. An event code is the type letter "E" followed by a name
 * that ends in ".", and a grid-row event adds a four-digit row number after that. For a row event,
 * every column value posted for that row is read into the A-fields first. Before each handler, an
 * embedded component that has not started runs STRUP3N0, and nothing runs while a redirect, user
 * return or error is pending. context.wbHandled is set to 1 and checked on entry, so an event that
 * has been handled is not run again.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class sobreeefacturaelectronicawc : GXWebComponent, IRequiresSessionState {
		/// <summary>
		/// Traced examples: sEvt "E'DOINSERT'." loses its leading "E" and trailing "." and runs
		/// E113N2. "EGRID.LOAD.0003" yields the row suffix "0003" and the name "GRID.LOAD", loads
		/// row 3's posted fields and then runs E133N2.
		/// </summary>
		protected void EVT3N2( )
		{
			// The full posted event name is kept apart from sEvt and is used only for the prefix
			// test below. StringSearch returns a 1-based position, so sPrefix found anywhere
			// passes; for example, "W0002" is found in "W0002E'DOINSERT'.".
			sXEvt = cgiGet( "_EventName");
			// Dispatch happens only on a POST to a component that was not just created. The event
			// must also belong to this component, either because sPrefix is empty or because the
			// posted name contains the prefix.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Nothing is dispatched once a redirect location is set, the user return flag is
				// 1, or an error has been recorded.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					// A non-zero wbHandled means the event has already been taken, so it is not
					// run a second time.
					if (context.wbHandled==0)
					{
						/* Read hidden variables. */
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							// With no prefix, the event, grid id and row id come straight from the
							// posted fields. An embedded component instead keeps the sEvt it
							// already holds, which componentprocess sets from its event argument
							// before calling WS3N2.
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						// An empty event name skips every branch, and wbHandled is left as it was.
						if ( StringUtil.Len( sEvt) > 0 )
						{
							sEvtType = StringUtil.Left( sEvt, 1);
							// The first character is the event type and is cut off here. Only type
							// "E" is dispatched, so "E'DOINSERT'." gives type "E" and the name
							// "'DOINSERT'.".
							sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// A trailing "." marks an event of the component itself. Any other
								// last character means a four-digit grid-row suffix follows the
								// name.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// An embedded component whose start-up has not run yet
										// (nDoneStart is 0) runs STRUP3N0 before its event. The
										// same step appears at the head of each event branch
										// below.
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP3N0( ) ;
										}
										// The redirect and return tests are repeated because
										// STRUP3N0 runs after the outer test. If either is now
										// set, no handler runs, though the final assignment still
										// marks the event handled.
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											// wbHandled is set to 1 before the error test, so an
											// event stopped by wbErr still counts as handled.
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												// RFR does nothing beyond dynload_actions once
												// start-up and the tests have passed.
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOINSERT'") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP3N0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												// 'DOINSERT' is the only component-level event here
												// with its own event routine, E113N2, which runs
												// after dynload_actions.
												dynload_actions( ) ;
												E113N2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP3N0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												// LSCR, like RFR, only calls dynload_actions.
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "GRIDPAGING") == 0 )
									{
										// Paging marks the event handled at once and skips the
										// redirect, return and error tests that the other events
										// apply.
										context.wbHandled = 1;
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP3N0( ) ;
										}
										// sEvt is reused to hold the paging direction, read from
										// the prefixed GRIDPAGING field. A value other than FIRST,
										// PREV, NEXT or LAST calls no paging method, but
										// dynload_actions still runs.
										sEvt = cgiGet( sPrefix+"GRIDPAGING");
										if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
										{
											subgrid_firstpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
										{
											subgrid_previouspage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
										{
											subgrid_nextpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
										{
											subgrid_lastpage( ) ;
										}
										dynload_actions( ) ;
									}
								}
								else
								{
									// For a row event, the last four characters are the row
									// number. For example, "GRID.LOAD.0003" splits into "0003" and
									// "GRID.LOAD.".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-4);
									// Only names that begin with START, GRID.LOAD, ENTER or CANCEL
									// are dispatched per row. Any other row event reaches only the
									// final wbHandled assignment.
									if ( ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "GRID.LOAD") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) ) )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP3N0( ) ;
										}
										// The row number is parsed and rebuilt as four zero-padded
										// digits: "0003" gives 3, Str and LTrim give "3", and PadL
										// gives "0003". That suffix ends every control name of
										// grid 12 for the row.
										nGXsfl_12_idx = (short)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_12_idx, 4, 0)), 4, "0");
										// Each column's control name is the prefix, the column
										// name and the row suffix, for example sPrefix +
										// "EMPRESAID_0003". All the reads below go through these
										// names.
										edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_12_idx;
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
										// The chosen row's posted values are copied into the
										// matching fields before the event runs, so the handler
										// works on that row. Text columns are taken as posted,
										// numbers go through CToN and a cast to the field's type,
										// dates through CToD, and check boxes through StrToBool.
										AV13Update = cgiGet( edtavUpdate_Internalname);
										AV14Delete = cgiGet( edtavDelete_Internalname);
										// A1EmpresaId, A2FEFechaAlta and A3FECabId have no paired
										// flag, unlike the columns read after them.
										A1EmpresaId = (long)(context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", "."));
										A2FEFechaAlta = context.localUtil.CToD( cgiGet( edtFEFechaAlta_Internalname), 2);
										A3FECabId = (long)(context.localUtil.CToN( cgiGet( edtFECabId_Internalname), ",", "."));
										// A combo box gets its name and posted value set on the
										// control object, and the same posted text is also parsed
										// into the column field.
										cmbFEIDDocTipoCFE.Name = cmbFEIDDocTipoCFE_Internalname;
										cmbFEIDDocTipoCFE.CurrentValue = cgiGet( cmbFEIDDocTipoCFE_Internalname);
										A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocTipoCFE_Internalname), "."));
										// Each n-prefixed flag paired with a field is cleared as
										// soon as that field is read, so after this block every
										// such flag for the row is false.
										n4FEIDDocTipoCFE = false;
										A5FEIDDocSerie = cgiGet( edtFEIDDocSerie_Internalname);
										n5FEIDDocSerie = false;
										A6FEIDDocNro = (int)(context.localUtil.CToN( cgiGet( edtFEIDDocNro_Internalname), ",", "."));
										n6FEIDDocNro = false;
										A7FEIDDocFchEmis = context.localUtil.CToD( cgiGet( edtFEIDDocFchEmis_Internalname), 2);
										n7FEIDDocFchEmis = false;
										A11FEIDDocMntBruto = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocMntBruto_Internalname), ",", "."));
										n11FEIDDocMntBruto = false;
										cmbFEIDDocFmaPago.Name = cmbFEIDDocFmaPago_Internalname;
										cmbFEIDDocFmaPago.CurrentValue = cgiGet( cmbFEIDDocFmaPago_Internalname);
										A12FEIDDocFmaPago = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocFmaPago_Internalname), "."));
										n12FEIDDocFmaPago = false;
										A13FEIDDocFchVenc = context.localUtil.CToD( cgiGet( edtFEIDDocFchVenc_Internalname), 2);
										n13FEIDDocFchVenc = false;
										cmbFERECTipoDocRecep.Name = cmbFERECTipoDocRecep_Internalname;
										cmbFERECTipoDocRecep.CurrentValue = cgiGet( cmbFERECTipoDocRecep_Internalname);
										A25FERECTipoDocRecep = (short)(NumberUtil.Val( cgiGet( cmbFERECTipoDocRecep_Internalname), "."));
										n25FERECTipoDocRecep = false;
										A26FERECCodPaisRecep = cgiGet( edtFERECCodPaisRecep_Internalname);
										n26FERECCodPaisRecep = false;
										A27FERECDocRecep = cgiGet( edtFERECDocRecep_Internalname);
										n27FERECDocRecep = false;
										A28FERECRznSocRecep = cgiGet( edtFERECRznSocRecep_Internalname);
										n28FERECRznSocRecep = false;
										A55FETOTMntPagar = context.localUtil.CToN( cgiGet( edtFETOTMntPagar_Internalname), ",", ".");
										n55FETOTMntPagar = false;
										cmbFECabEstadoFactura.Name = cmbFECabEstadoFactura_Internalname;
										cmbFECabEstadoFactura.CurrentValue = cgiGet( cmbFECabEstadoFactura_Internalname);
										// FECabEstadoFactura is a combo whose value is kept as
										// text, unlike the numeric combos above;
										// FEEstadoEntreEmpresas below is read the same way.
										A103FECabEstadoFactura = cgiGet( cmbFECabEstadoFactura_Internalname);
										n103FECabEstadoFactura = false;
										A224FECabAptaResumen = (short)(context.localUtil.CToN( cgiGet( edtFECabAptaResumen_Internalname), ",", "."));
										n224FECabAptaResumen = false;
										A225FECabSuperaTope = (short)(context.localUtil.CToN( cgiGet( edtFECabSuperaTope_Internalname), ",", "."));
										n225FECabSuperaTope = false;
										A154FEError = cgiGet( edtFEError_Internalname);
										n154FEError = false;
										A180FECorreoReceptor = cgiGet( edtFECorreoReceptor_Internalname);
										n180FECorreoReceptor = false;
										A231FEHash = cgiGet( edtFEHash_Internalname);
										n231FEHash = false;
										cmbFEEstadoEntreEmpresas.Name = cmbFEEstadoEntreEmpresas_Internalname;
										cmbFEEstadoEntreEmpresas.CurrentValue = cgiGet( cmbFEEstadoEntreEmpresas_Internalname);
										A232FEEstadoEntreEmpresas = cgiGet( cmbFEEstadoEntreEmpresas_Internalname);
										n232FEEstadoEntreEmpresas = false;
										A236SobreEEId = (long)(context.localUtil.CToN( cgiGet( edtSobreEEId_Internalname), ",", "."));
										n236SobreEEId = false;
										A259FEQRLink = cgiGet( edtFEQRLink_Internalname);
										n259FEQRLink = false;
										A296FERECPaisRecep = cgiGet( edtFERECPaisRecep_Internalname);
										n296FERECPaisRecep = false;
										A297FERECLugarDestEnt = cgiGet( edtFERECLugarDestEnt_Internalname);
										n297FERECLugarDestEnt = false;
										A298FERECCompraId = cgiGet( edtFERECCompraId_Internalname);
										n298FERECCompraId = false;
										A310FEFacturaEsExterna = (short)(context.localUtil.CToN( cgiGet( edtFEFacturaEsExterna_Internalname), ",", "."));
										n310FEFacturaEsExterna = false;
										A311FEIDDocClauVenta = cgiGet( edtFEIDDocClauVenta_Internalname);
										n311FEIDDocClauVenta = false;
										A312FEIDDocModVenta = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocModVenta_Internalname), ",", "."));
										n312FEIDDocModVenta = false;
										A313FEIDDocViaTransp = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocViaTransp_Internalname), ",", "."));
										n313FEIDDocViaTransp = false;
										A314FEQRImage = cgiGet( edtFEQRImage_Internalname);
										n314FEQRImage = false;
										A321FEFacturaIdUnico = cgiGet( edtFEFacturaIdUnico_Internalname);
										n321FEFacturaIdUnico = false;
										A324FEFacturaSincronizada = (short)(context.localUtil.CToN( cgiGet( edtFEFacturaSincronizada_Internalname), ",", "."));
										n324FEFacturaSincronizada = false;
										A340FENroOrdId = (short)(context.localUtil.CToN( cgiGet( edtFENroOrdId_Internalname), ",", "."));
										n340FENroOrdId = false;
										A341FENroOrdIdEE = (short)(context.localUtil.CToN( cgiGet( edtFENroOrdIdEE_Internalname), ",", "."));
										n341FENroOrdIdEE = false;
										A344FEFinInterfase = cgiGet( edtFEFinInterfase_Internalname);
										n344FEFinInterfase = false;
										A378FEIDUnico = cgiGet( edtFEIDUnico_Internalname);
										n378FEIDUnico = false;
										// Check boxes are read as booleans from their posted text.
										A384FERespuestaConfirmada = StringUtil.StrToBool( cgiGet( chkFERespuestaConfirmada_Internalname));
										n384FERespuestaConfirmada = false;
										A403FECFRucEmisor = (long)(context.localUtil.CToN( cgiGet( edtFECFRucEmisor_Internalname), ",", "."));
										n403FECFRucEmisor = false;
										A404FECFTipoDocMdte = (short)(context.localUtil.CToN( cgiGet( edtFECFTipoDocMdte_Internalname), ",", "."));
										n404FECFTipoDocMdte = false;
										A405FECFPais = cgiGet( edtFECFPais_Internalname);
										n405FECFPais = false;
										A406FECFDocMdte = cgiGet( edtFECFDocMdte_Internalname);
										n406FECFDocMdte = false;
										A407FECFNombreMdte = cgiGet( edtFECFNombreMdte_Internalname);
										n407FECFNombreMdte = false;
										A420FEPDF = cgiGet( edtFEPDF_Internalname);
										n420FEPDF = false;
										A435FEIDDocInfoAdicionalDoc = cgiGet( edtFEIDDocInfoAdicionalDoc_Internalname);
										n435FEIDDocInfoAdicionalDoc = false;
										A436FEEMIInfoAdicionalEmisor = cgiGet( edtFEEMIInfoAdicionalEmisor_Internalname);
										n436FEEMIInfoAdicionalEmisor = false;
										A433FETOTMntTotCredFisc = context.localUtil.CToN( cgiGet( edtFETOTMntTotCredFisc_Internalname), ",", ".");
										n433FETOTMntTotCredFisc = false;
										A426FECorreoReceptorPDF = cgiGet( edtFECorreoReceptorPDF_Internalname);
										n426FECorreoReceptorPDF = false;
										A427FECorreoReceptorPDFEnviado = StringUtil.StrToBool( cgiGet( chkFECorreoReceptorPDFEnviado_Internalname));
										n427FECorreoReceptorPDFEnviado = false;
										A428FECorreoReceptorMailMensajeID = (long)(context.localUtil.CToN( cgiGet( edtFECorreoReceptorMailMensajeID_Internalname), ",", "."));
										n428FECorreoReceptorMailMensajeID = false;
										A493FEFacturaSincornizadaInstalaci = (short)(context.localUtil.CToN( cgiGet( edtFEFacturaSincornizadaInstalaci_Internalname), ",", "."));
										n493FEFacturaSincornizadaInstalaci = false;
										A494FECompSolucionado = StringUtil.StrToBool( cgiGet( chkFECompSolucionado_Internalname));
										n494FECompSolucionado = false;
										A495FEIDDocOriginalTipoCFE = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocOriginalTipoCFE_Internalname), ",", "."));
										n495FEIDDocOriginalTipoCFE = false;
										A496FEIDDocOriginalSerie = cgiGet( edtFEIDDocOriginalSerie_Internalname);
										n496FEIDDocOriginalSerie = false;
										A497FEIDDocOriginalNro = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocOriginalNro_Internalname), ",", "."));
										n497FEIDDocOriginalNro = false;
										A500FECARUCEmisor = (long)(context.localUtil.CToN( cgiGet( edtFECARUCEmisor_Internalname), ",", "."));
										n500FECARUCEmisor = false;
										A501FECATipoDocMdte = (short)(context.localUtil.CToN( cgiGet( edtFECATipoDocMdte_Internalname), ",", "."));
										n501FECATipoDocMdte = false;
										A502FECAPais = cgiGet( edtFECAPais_Internalname);
										n502FECAPais = false;
										A503FECADocMdte = cgiGet( edtFECADocMdte_Internalname);
										n503FECADocMdte = false;
										A504FECANombreMdte = cgiGet( edtFECANombreMdte_Internalname);
										n504FECANombreMdte = false;
										A505FECAEncriptada = (short)(context.localUtil.CToN( cgiGet( edtFECAEncriptada_Internalname), ",", "."));
										n505FECAEncriptada = false;
										A512FECertificadoThumbPrint = cgiGet( edtFECertificadoThumbPrint_Internalname);
										n512FECertificadoThumbPrint = false;
										A513FEFacturaEnUso = StringUtil.StrToBool( cgiGet( chkFEFacturaEnUso_Internalname));
										n513FEFacturaEnUso = false;
										A516FEIDDOCIndIVAalDiaType = (short)(context.localUtil.CToN( cgiGet( edtFEIDDOCIndIVAalDiaType_Internalname), ",", "."));
										n516FEIDDOCIndIVAalDiaType = false;
										A517FEIDDOCSecProf = (short)(context.localUtil.CToN( cgiGet( edtFEIDDOCSecProf_Internalname), ",", "."));
										n517FEIDDOCSecProf = false;
										A518FEIDDOCIndPagCta3ros = (short)(context.localUtil.CToN( cgiGet( edtFEIDDOCIndPagCta3ros_Internalname), ",", "."));
										n518FEIDDOCIndPagCta3ros = false;
										A519FEIDDOCIndCobPropia = (short)(context.localUtil.CToN( cgiGet( edtFEIDDOCIndCobPropia_Internalname), ",", "."));
										n519FEIDDOCIndCobPropia = false;
										A520FEIDDOCIndPropiedadType = (short)(context.localUtil.CToN( cgiGet( edtFEIDDOCIndPropiedadType_Internalname), ",", "."));
										n520FEIDDOCIndPropiedadType = false;
										A521FEIDDOCTipoDocProp = (short)(context.localUtil.CToN( cgiGet( edtFEIDDOCTipoDocProp_Internalname), ",", "."));
										n521FEIDDOCTipoDocProp = false;
										A522FEIDDOCCodPaisProp = cgiGet( edtFEIDDOCCodPaisProp_Internalname);
										n522FEIDDOCCodPaisProp = false;
										A523FEIDDOCDocProp = cgiGet( edtFEIDDOCDocProp_Internalname);
										n523FEIDDOCDocProp = false;
										A524FEIDDOCDocPropExt = cgiGet( edtFEIDDOCDocPropExt_Internalname);
										n524FEIDDOCDocPropExt = false;
										A525FEIDDOCRznSocType = cgiGet( edtFEIDDOCRznSocType_Internalname);
										n525FEIDDOCRznSocType = false;
										A527FECAEEspecial = (short)(context.localUtil.CToN( cgiGet( edtFECAEEspecial_Internalname), ",", "."));
										n527FECAEEspecial = false;
										A528FECAECausalCAEEsp = (short)(context.localUtil.CToN( cgiGet( edtFECAECausalCAEEsp_Internalname), ",", "."));
										n528FECAECausalCAEEsp = false;
										// The row suffix is gone, but the name still ends in ".";
										// removing it leaves the exact event name, for example
										// "GRID.LOAD".
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
											// Exact names are compared here, whereas the prefix
											// test above only decided whether the row fields were
											// loaded.
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														// START runs its routine E123N2 after
														// dynload_actions, with the row's fields already
														// loaded.
														E123N2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "GRID.LOAD") == 0 )
											{
												if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														// GRID.LOAD runs its routine E133N2 on the row whose
														// fields were just read.
														E133N2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														if ( ! wbErr )
														{
															// ENTER runs no event routine of its own: it clears
															// Rfr0gs and calls dynload_actions.
															Rfr0gs = false;
															dynload_actions( ) ;
														}
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
											{
												if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														// CANCEL only calls dynload_actions.
														dynload_actions( ) ;
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
												{
													STRUP3N0( ) ;
												}
												if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
													}
												}
											}
										}
									}
								}
							}
							// Any non-empty event name is marked handled here. That includes names
							// that matched no branch and events whose handler was skipped by a
							// redirect, user return or error.
							context.wbHandled = 1;
						}
					}
				}
			}
		}
	}
}
