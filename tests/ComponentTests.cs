/*
 * Drives the sobreeefacturaelectronicawc component and its host page in-process through Host, then
 * checks what they answer. Ajax loads and refreshes answer JSON, and the W0002Grid entry of its
 * gxGrids holds the rows. The helpers turn each row into a map of cells keyed by bare control
 * name, so each test reads a value by column. Posted events go to the host page with PostedState
 * appended, so the component gets its parameters back before the event runs. The paging tests read
 * the keys back from the rendered HTML spans instead of JSON. The rows come from data.sql, which
 * Host loads before the first request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using GeneXus.Programs;
using Xunit;

public class ComponentTests
{
   const string Page = "/sobreeefacturaelectronicawc.aspx";
   const string HostPage = "/sobreeefacturaelectronicawchost.aspx";
   /// <summary>
   /// Form values for the W0002 component's parameters, EmpresaId 1 and SobreEEId 5, appended to
   /// every posted event so the component restores them.
   /// </summary>
   const string PostedState = "W0002AV7EmpresaId_PARM=1&W0002AV8SobreEEId_PARM=5&W0002wcpOAV7EmpresaId=1&W0002wcpOAV8SobreEEId=5";

   /// <summary>
   /// JavaScriptSerializer returns nested objects as Dictionary&lt;string, object&gt; and arrays as
   /// ArrayList, which is why the helpers below cast to those types.
   /// </summary>
   static Dictionary<string, object> Json( string body) => new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(body);

   /* The grid's rows, each as its cells by control name without prefix and row number. */
   static List<Dictionary<string, Dictionary<string, object>>> Rows( Dictionary<string, object> grid) =>
      ((ArrayList)grid["Rows"]).Cast<ArrayList>().Select(row => row.Cast<Dictionary<string, object>>()
         .ToDictionary(cell => ((string)cell["name"]).Substring(5, ((string)cell["name"]).Length - 10))).ToList();

   /// <summary>
   /// Throws if the body is not JSON with gxGrids.W0002Grid, for example when an event answers
   /// HTML.
   /// </summary>
   static Dictionary<string, object> Grid( Host.Answer answer) => (Dictionary<string, object>)((Dictionary<string, object>)Json(answer.Body)["gxGrids"])["W0002Grid"];
   /// <summary>
   /// The FECABID value of each row, in grid order, serves as the row's identity in the assertions.
   /// </summary>
   static string[] Keys( List<Dictionary<string, Dictionary<string, object>>> rows) => rows.Select(r => (string)r["FECABID"]["value"]).ToArray();
   /// <summary>
   /// Asks for the component as a dynamic ajax component under prefix W0002 with EmpresaId 1, and
   /// the argument is the SobreEEId.
   /// </summary>
   static Host.Answer Load( string envelope) => Host.Get<sobreeefacturaelectronicawc>(Page, "dyncomponent,W0002,,1," + envelope, ajax: true);

   [Fact]
   public void LoadAnswersTheComponentWithItsEnvelopesInvoicesInKeyOrder()
   {
      // Envelope 5 holds five invoices, keyed 1 to 5.
      Host.Answer answer = Load("5");
      string html = (string)((Dictionary<string, object>)((ArrayList)Json(answer.Body)["gxComponents"])[0])["html"];
      List<Dictionary<string, Dictionary<string, object>>> rows = Rows(Grid(answer));
      Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Keys(rows));
      Assert.All(rows, r => Assert.Equal("1", r["EMPRESAID"]["value"]));
      // Each row carries 82 named cells, so adding or dropping a grid column changes this count.
      Assert.Equal(82, rows[0].Count);
      Assert.Equal("Factura", rows[0]["FEIDDOCTIPOCFE"]["text"]);
      Assert.Equal("Crédito", rows[0]["FEIDDOCFMAPAGO"]["text"]);
      Assert.Equal("Comprobante Aceptado", rows[0]["FECABESTADOFACTURA"]["text"]);
      // Amounts use dot thousands and comma decimals, and dates are day/month/year.
      Assert.Equal("1.234,50", rows[0]["FETOTMNTPAGAR"]["value"]);
      Assert.Equal("14/01/2024", rows[0]["FEIDDOCFCHEMIS"]["value"]);
      Assert.Equal("true", rows[0]["FEFACTURAENUSO"]["value"]);
      // &#39; is the HTML-encoded apostrophe around DOINSERT in the button's event value.
      Assert.Contains("value=\"W0002E&#39;DOINSERT&#39;.\"", html);
      Assert.Contains("<span id=\"W0002FECABID_0005\">5</span>", html);
      Assert.Contains("<input type=\"checkbox\" id=\"W0002FEFACTURAENUSO_0001\" disabled=\"disabled\" checked=\"checked\"/>", html);
      // An envelope without invoices still answers the grid, with an empty row list.
      Assert.Empty(Rows(Grid(Load("7"))));
   }

   [Fact]
   public void EachRowLinksToUpdateAndDeleteItsInvoice()
   {
      // Index 2 is the third row, key 3.
      Dictionary<string, Dictionary<string, object>> row = Rows(Grid(Load("5")))[2];
      // Update and delete links carry the same parameter list, and only the leading mode differs.
      Assert.Equal("facturaelectronica.aspx?UPD,1,20240116,3", row["vUPDATE"]["link"]);
      Assert.Equal("Modifica", row["vUPDATE"]["tooltip"]);
      Assert.Equal("facturaelectronica.aspx?DLT,1,20240116,3", row["vDELETE"]["link"]);
      Assert.Equal("Eliminar", row["vDELETE"]["tooltip"]);
      Assert.Equal("Resources/delete.gif", row["vDELETE"]["value"]);
   }

   [Fact]
   public void InvoiceFilesServeTheStoredBytesUnderTheirNamesAndNullColumnsStayEmpty()
   {
      List<Dictionary<string, Dictionary<string, object>>> rows = Rows(Grid(Load("5")));
      string pdf = (string)rows[0]["FEPDF"]["value"], qr = (string)rows[0]["FEQRIMAGE"]["value"];
      Assert.EndsWith("/factura100.pdf", pdf);
      // The value is a path relative to the application root, so reading it there gives the stored
      // content.
      Assert.Equal("%PDF-1.4 invoice 100", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pdf)));
      Assert.EndsWith("/qr100.png", qr);
      Assert.Equal(new byte[] { 0x89, 0x50, 0x4e, 0x47 }, File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, qr)));
      // Row 5 has null columns: text and dates come back empty, the number as 0 and the checkbox
      // as false.
      Dictionary<string, Dictionary<string, object>> empty = rows[4];
      Assert.Equal("", empty["FEPDF"]["value"]);
      Assert.Equal("", empty["FEIDDOCSERIE"]["value"]);
      Assert.Equal("", empty["FEIDDOCFCHEMIS"]["value"]);
      Assert.Equal("0", empty["FEIDDOCNRO"]["value"]);
      Assert.Equal("false", empty["FEFACTURAENUSO"]["value"]);
   }

   [Fact]
   public void InsertStoresTheTransactionContextAndRedirectsToTheNewInvoice()
   {
      // Posts the DOINSERT event through the host page, whose query 1,5 supplies the page's own
      // parameters.
      Host.Answer answer = Host.Post<sobreeefacturaelectronicawchost>(HostPage, "1,5", "_EventName=W0002E%27DOINSERT%27.&" + PostedState);
      // Insert answers a 302 redirect to the transaction in INS mode, not a page.
      Assert.Equal(302, answer.Status);
      Assert.EndsWith("facturaelectronica.aspx?INS,1,,0", answer.Location);
      // The session keeps TrnContext as XML text naming the caller, its URL with query, the
      // transaction, and SobreEEId fixed to 5.
      XElement trn = XElement.Parse((string)answer.Session["TrnContext"]);
      Assert.Equal("SobreEEFacturaElectronicaWC", trn.Element("CallerObject").Value);
      Assert.Equal(HostPage + "?1,5", trn.Element("CallerURL").Value);
      Assert.Equal("FacturaElectronica", trn.Element("TransactionName").Value);
      XElement attribute = trn.Element("Attributes").Element("Attribute");
      Assert.Equal("SobreEEId", attribute.Element("AttributeName").Value);
      Assert.Equal("5", attribute.Element("AttributeValue").Value);
   }

   [Fact]
   public void GridRefreshAnswersTheFirstPageOfTheAskedSize()
   {
      // With a page size of 2, the first page holds keys 1 and 2.
      Host.Answer answer = Host.Get<sobreeefacturaelectronicawc>(Page, "gxajaxGridRefresh_Grid,2,1,5,Eliminar,,Modifica,,0,,W0002", ajax: true);
      Assert.Equal(new[] { "1", "2" }, Keys(Rows(Grid(answer))));
   }

   /// <summary>
   /// Posts the GRIDPAGING event with two rows per page and the grid state the client would send:
   /// the current page's first record and its EOF flag.
   /// </summary>
   static string PagingBody( string paging, int firstRecord, int eof) => Host.Post<sobreeefacturaelectronicawchost>(HostPage, "1,5",
      "_EventName=W0002EGRIDPAGING.&W0002GRIDPAGING=" + paging + "&W0002GRID_Rows=2&W0002GRID_nFirstRecordOnPage=" + firstRecord + "&W0002GRID_nEOF=" + eof + "&" + PostedState).Body;

   static string[] Paging( string paging, int firstRecord, int eof)
   {
      // Pulls the FECABID values out of the rendered span ids, in page order.
      return System.Text.RegularExpressions.Regex.Matches(PagingBody(paging, firstRecord, eof), "<span id=\"W0002FECABID_\\d+\">(\\d+)</span>").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToArray();
   }

   [Fact]
   public void PagingMovesBetweenPagesWithinTheRows()
   {
      // Five rows in pages of 2 split as {1,2}, {3,4}, {5}. NEXT from record 0 gives {3,4}, LAST
      // gives {5}, and PREV and FIRST from record 4 go back.
      Assert.Equal(new[] { "3", "4" }, Paging("NEXT", 0, 0));
      Assert.Equal(new[] { "5" }, Paging("LAST", 0, 0));
      Assert.Equal(new[] { "3", "4" }, Paging("PREV", 4, 1));
      Assert.Equal(new[] { "1", "2" }, Paging("FIRST", 4, 1));
   }

   [Fact]
   public void PagingStaysWithinTheRowsAtTheEdgesAndFallsBackToTheFirstPage()
   {
      // NEXT on the last page (record 4, EOF 1) stays on {5}, and PREV on the first page stays on
      // {1,2}.
      Assert.Equal(new[] { "5" }, Paging("NEXT", 4, 1));
      Assert.Equal(new[] { "1", "2" }, Paging("PREV", 0, 0));
      // Record 4 with EOF 0 is not taken as a valid position, and the answer is the first page.
      Assert.Equal(new[] { "1", "2" }, Paging("NEXT", 4, 0));
      // That same answer renders the QR file as a link labelled with its file name.
      Assert.Contains("/qr100.png\">qr100.png</a>", PagingBody("NEXT", 4, 0));
   }

   [Fact]
   public void NewRowAnswersTheAskedRowsScriptSource()
   {
      // The NewRow answer is itself the rows object, so Rows is applied to the whole body instead
      // of to Grid.
      Host.Answer answer = Host.Get<sobreeefacturaelectronicawc>(Page, "gxajaxNewRow_Grid,2,1,0001,W0002,Eliminar,,Modifica,", ajax: true);
      List<Dictionary<string, Dictionary<string, object>>> rows = Rows(Json(answer.Body));
      Assert.Equal(2, rows.Count);
      // Rows strips five characters from each end, so W0002FECABID_0002 is keyed FECABID and keeps
      // its full name in the cell.
      Assert.Equal("W0002FECABID_0002", rows[1]["FECABID"]["name"]);
   }

   [Fact]
   public void HostPageDrawsTheComponentAndRunsItsPostedEvents()
   {
      // The host page with query 1,6 passes 6 into the component's hidden fields, and envelope 6's
      // only row is key 9.
      Host.Answer answer = Host.Get<sobreeefacturaelectronicawchost>(HostPage, "1,6");
      Assert.Contains("<input type=\"hidden\" name=\"W0002AV8SobreEEId_PARM\" id=\"W0002AV8SobreEEId_PARM\" value=\"6\"/>", answer.Body);
      Assert.Contains("<input type=\"hidden\" name=\"W0002wcpOAV8SobreEEId\" id=\"W0002wcpOAV8SobreEEId\" value=\"6\"/>", answer.Body);
      Assert.Contains("<span id=\"W0002FECABID_0001\">9</span>", answer.Body);
      // The posted PostedState names envelope 5, and its rows win over the query's 6. A refresh
      // does not redirect.
      answer = Host.Post<sobreeefacturaelectronicawchost>(HostPage, "1,6", "_EventName=W0002ERFR.&" + PostedState);
      Assert.Null(answer.Location);
      Assert.Contains("<span id=\"W0002FECABID_0005\">5</span>", answer.Body);
      // A _CTRL field naming vSOBRE makes the component read SobreEEId from that posted control,
      // here 6.
      answer = Host.Post<sobreeefacturaelectronicawchost>(HostPage, "1,5", "_EventName=W0002ERFR.&" + PostedState + "&W0002AV8SobreEEId_CTRL=vSOBRE&vSOBRE=6");
      Assert.Contains("<span id=\"W0002FECABID_0001\">9</span>", answer.Body);
      // Envelope 6 has a single row.
      Assert.DoesNotContain("FECABID_0002", answer.Body);
   }

   [Fact]
   public void GetResponseWritesTheComponentWrappedWithItsRows()
   {
      // Without Handle, the component is built directly. setparameters takes longs, and
      // getresponse writes a whole HTML document with no form.
      Host.Answer answer = Host.Within("GET", Page, "", "", () =>
      {
         sobreeefacturaelectronicawc component = new sobreeefacturaelectronicawc();
         component.setparameters(new Object[] { 1L, 5L });
         component.getresponse("");
      });
      Assert.StartsWith("<!DOCTYPE html>", answer.Body);
      Assert.Contains("<title>Sobre EEFactura Electronica WC</title>", answer.Body);
      Assert.Contains("<span id=\"FECABID_0005\">5</span>", answer.Body);
      Assert.DoesNotContain("<form", answer.Body);
      Assert.EndsWith("</html>\n", answer.Body);
   }

   [Fact]
   public void TheComponentRefusesToRunAsAPageAndAnswersNothingToAFalseAjaxCall()
   {
      // Requested as a page, without the dyncomponent ajax call, the component throws instead of
      // answering.
      System.Net.WebException refused = Assert.Throws<System.Net.WebException>(() => Host.Get<sobreeefacturaelectronicawc>(Page, "1,5"));
      Assert.Equal("WebComponent is not allowed to run", refused.Message);
      // The same dyncomponent query without the GxAjaxRequest header answers an empty body.
      Assert.Equal("", Host.Get<sobreeefacturaelectronicawc>(Page, "dyncomponent,W0002,,1,5").Body);
   }

   [Fact]
   public void GetStringReadsThePostedVariableAndTheSessionCookieIsSetOnce()
   {
      string update = null;
      // Both a prefixed and an unprefixed vUPDATE are posted, so the prefixed one must be chosen.
      Host.Within("POST", HostPage, "1,5", "W0002vUPDATE=posted&vUPDATE=other", () =>
      {
         sobreeefacturaelectronicawc component = new sobreeefacturaelectronicawc(new GeneXus.Application.GxContext());
         // ComponentInit and then componentprepare with prefix W0002 must run before getstring,
         // which reads W0002vUPDATE.
         component.ComponentInit();
         component.componentprepare(new Object[] { "W0002", "", 1L, 5L });
         update = component.getstring("&Update");
      });
      Assert.Equal("posted", update);
      // A request without a session cookie gets GX_SESSION_ID. Decrypted with the server key, it
      // is 32 uppercase hex characters.
      Host.Answer first = Host.Get<sobreeefacturaelectronicawc>(Page, "dyncomponent,W0002,,1,5");
      string cookie = first.Cookies["GX_SESSION_ID"].Value;
      Assert.Matches("^[0-9A-F]{32}$", GeneXus.Encryption.Crypto.Decrypt64(cookie, GeneXus.Encryption.Crypto.GetServerKey()));
      // Sending the cookie back, URL-escaped, means no new one is set.
      Host.Answer second = Host.Get<sobreeefacturaelectronicawc>(Page, "dyncomponent,W0002,,1,5", cookie: "GX_SESSION_ID=" + Uri.EscapeDataString(cookie));
      Assert.DoesNotContain("GX_SESSION_ID", second.Cookies.AllKeys);
   }
}
