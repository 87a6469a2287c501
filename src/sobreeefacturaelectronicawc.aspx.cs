/*
 * Holds two steps of a web component that shows a grid of electronic invoice records. PA3N2 runs
 * once per instance, guarded by nDonePA. It makes sure a session cookie exists and reads a key
 * from it, then names the row's combo boxes and check boxes and fills the combos with their fixed
 * code and label pairs. WE3N2 ends the request: it refreshes the component and writes the form
 * close, skipping both once a redirect is pending. The control names carry the current grid row
 * index, so these steps depend on sGXsfl_12_idx already being set for the row.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
    public partial class sobreeefacturaelectronicawc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		#region Main

        protected void WE3N2()
        {
            // A pending redirect means no markup should be produced, so the refresh and the form
            // close both run only while none is pending.
            if (!GxWebStd.gx_redirect(context))
            {
                // Rfr0gs is set just before Refresh so the refresh step sees it raised for this
                // pass.
                Rfr0gs = true;
                Refresh();
                // Checked a second time because a redirect can be requested during Refresh, and
                // the closing markup must then not be written.
                if (!GxWebStd.gx_redirect(context))
                {
                    RenderHtmlCloseForm3N2();
                }
            }
        }
        protected void PA3N2()
        {
            // nDonePA becomes 1 at the end of this block, so later calls in the same instance do
            // nothing and the combos are not filled twice with duplicate items.
            if (nDonePA == 0)
            {
                // A non-empty sPrefix means the component runs with a prefix, and only then are
                // its properties initialized here.
                if (StringUtil.Len(sPrefix) != 0)
                {
                    initialize_properties() ;
                }
                // The session cookie is only created when there is no prefix. A prefixed run skips
                // this and still reads the cookie below.
                if (StringUtil.Len(sPrefix) == 0)
                {
                    // RTrim plus IsNullOrEmpty treats a missing cookie and a blank one the same,
                    // so an existing non-blank cookie is never overwritten.
                    if (String.IsNullOrEmpty(StringUtil.RTrim(context.GetCookie("GX_SESSION_ID"))))
                    {
                        gxcookieaux = context.SetCookie("GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
                    }
                }
                // GXKey is read back from the cookie with the server key, the same key used to
                // encrypt the value written above.
                GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));

                // Each control name gets the row index as a suffix, so every grid row gets its own
                // names. For example, index "0001" gives "FEIDDOCTIPOCFE_0001".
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
                // The stored numeric code is turned into text, checked against the listed items
                // and parsed back into a short. For example, 111 formats to "111" with width 3,
                // passes through getValidValue, and Val returns 111.
                if (cmbFEIDDocTipoCFE.ItemCount > 0)
                {
                    A4FEIDDocTipoCFE = (short)(NumberUtil.Val(cmbFEIDDocTipoCFE.getValidValue(StringUtil.Trim(StringUtil.Str(A4FEIDDocTipoCFE, 3, 0))), "."));
                    // After normalizing, the value is marked as not null.
                    n4FEIDDocTipoCFE = false;
                }
                GXCCtl = "FEIDDOCFMAPAGO_" + sGXsfl_12_idx;
                cmbFEIDDocFmaPago.Name = GXCCtl;
                cmbFEIDDocFmaPago.WebTags = "";
                cmbFEIDDocFmaPago.addItem("1", "Contado", 0);
                cmbFEIDDocFmaPago.addItem("2", "Crédito", 0);
                if (cmbFEIDDocFmaPago.ItemCount > 0)
                {
                    // Same round trip with a width of 1, which fits the one-digit codes listed.
                    // For example, 2 becomes "2" and comes back as 2.
                    A12FEIDDocFmaPago = (short)(NumberUtil.Val(cmbFEIDDocFmaPago.getValidValue(StringUtil.Trim(StringUtil.Str(A12FEIDDocFmaPago, 1, 0))), "."));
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
                if (cmbFERECTipoDocRecep.ItemCount > 0)
                {
                    // Width 2 is used here even though the listed codes are single digits. Trim
                    // removes the padding, so 3 becomes "3" before the check.
                    A25FERECTipoDocRecep = (short)(NumberUtil.Val(cmbFERECTipoDocRecep.getValidValue(StringUtil.Trim(StringUtil.Str(A25FERECTipoDocRecep, 2, 0))), "."));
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
                if (cmbFECabEstadoFactura.ItemCount > 0)
                {
                    // The status codes are strings, so the value is checked directly with no
                    // numeric conversion.
                    A103FECabEstadoFactura = cmbFECabEstadoFactura.getValidValue(A103FECabEstadoFactura);
                    n103FECabEstadoFactura = false;
                }
                GXCCtl = "FEESTADOENTREEMPRESAS_" + sGXsfl_12_idx;
                cmbFEEstadoEntreEmpresas.Name = GXCCtl;
                cmbFEEstadoEntreEmpresas.WebTags = "";
                // This combo has an empty code as its first item, so a blank status is a listed
                // option here. The invoice status combo above lists no empty code.
                cmbFEEstadoEntreEmpresas.addItem("", "", 0);
                cmbFEEstadoEntreEmpresas.addItem("NA", "No Aplica", 0);
                cmbFEEstadoEntreEmpresas.addItem("FS", "Fuera de Sobre", 0);
                cmbFEEstadoEntreEmpresas.addItem("PS", "Pendiente En Sobre", 0);
                cmbFEEstadoEntreEmpresas.addItem("PE", "Pendiente Respuesta Email", 0);
                cmbFEEstadoEntreEmpresas.addItem("AE", "Comprobante Aceptado", 0);
                cmbFEEstadoEntreEmpresas.addItem("AS", "Aceptado El Sobre", 0);
                cmbFEEstadoEntreEmpresas.addItem("BE", "Comprobante Rechazado", 0);
                cmbFEEstadoEntreEmpresas.addItem("BS", "Sobre Rechazado", 0);
                if (cmbFEEstadoEntreEmpresas.ItemCount > 0)
                {
                    // Normalized like the invoice status, then marked as not null.
                    A232FEEstadoEntreEmpresas = cmbFEEstadoEntreEmpresas.getValidValue(A232FEEstadoEntreEmpresas);
                    n232FEEstadoEntreEmpresas = false;
                }
                // The check boxes get per-row names and an empty caption. Their CheckedValue is
                // the string "false" for all four.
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
                // Set last, so the one-time block runs again on a later call if an exception stops
                // it partway.
                nDonePA = 1;
            }
        }
        protected void dynload_actions()
        {
        }

		#endregion
	}
}
