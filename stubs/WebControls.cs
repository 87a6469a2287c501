// Stand-in for the runtime library's web controls (form, combo box, check box, grid) and its HTML
// writer. The runtime's client script, which draws a grid from its JSON and posts events, exists
// nowhere here: this stand-in writes the grid's rows as an HTML table and gives event controls a
// plain form post of their event name. Only the members that the component uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public class GxStringCollection : List<string>
   {
      /* 1-based, as the callers count. */
      public string Item( int index) => this[index - 1];
   }

   public class GXWebForm
   {
      public GxStringCollection Meta { get; } = new GxStringCollection();
      public GxStringCollection Metaequiv { get; } = new GxStringCollection();
      public GxStringCollection Jscriptsrc { get; } = new GxStringCollection();
      public string Internalname { get; set; } = "";
   }
}

namespace GeneXus.WebControls
{
   public class GXCombobox
   {
      readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
      public string Name { get; set; } = "";
      public string WebTags { get; set; } = "";
      public string CurrentValue { get; set; } = "";
      public int ItemCount => items.Count;

      public void addItem( string value, string description, short index) => items.Add(new KeyValuePair<string, string>(value, description));

      /* The value when it is one of the items, else the first item's. */
      public string getValidValue( string value) =>
         items.Any(i => i.Key == value) ? value : (items.Count > 0 ? items[0].Key : value);

      public string getDescription( string value) => items.FirstOrDefault(i => i.Key == value).Value ?? "";
   }

   public class GXCheckbox
   {
      public string Name { get; set; } = "";
      public string WebTags { get; set; } = "";
      public string Caption { get; set; } = "";
      public string CheckedValue { get; set; } = "";
   }

   /* One reusable column definition: the grid copies its properties, then it starts empty again. */
   public class GXWebColumn
   {
      public Dictionary<string, object> Properties { get; private set; } = new Dictionary<string, object>();
      public void AddObjectProperty( string name, object value) => Properties[name] = value;

      internal Dictionary<string, object> TakeProperties( )
      {
         Dictionary<string, object> taken = Properties;
         Properties = new Dictionary<string, object>();
         return taken;
      }
   }

   /* One reusable row: the grid takes its cells, then it starts empty again. */
   public class GXWebRow
   {
      public List<Dictionary<string, object>> Cells { get; private set; } = new List<Dictionary<string, object>>();

      /* type is "bitmap", "edit", "combobox", "checkbox" or "blob"; text is what a combo box or
         a blob link shows. */
      public void AddColumnProperties( string type, string name, string value, string text = null, string link = null, string tooltip = null)
      {
         Cells.Add(new Dictionary<string, object> { { "type", type }, { "name", name }, { "value", value }, { "text", text ?? value }, { "link", link ?? "" }, { "tooltip", tooltip ?? "" } });
      }

      internal List<Dictionary<string, object>> TakeCells( )
      {
         List<Dictionary<string, object>> taken = Cells;
         Cells = new List<Dictionary<string, object>>();
         return taken;
      }
   }

   public class GXWebGrid
   {
      readonly Dictionary<string, object> properties = new Dictionary<string, object>();
      public List<Dictionary<string, object>> Columns { get; } = new List<Dictionary<string, object>>();
      public List<List<Dictionary<string, object>>> Rows { get; } = new List<List<Dictionary<string, object>>>();
      public int PageSize { get; set; }

      public GXWebGrid( IGxContext context)
      {
      }

      public void AddObjectProperty( string name, object value) => properties[name] = value;
      public void AddColumnProperties( GXWebColumn column) => Columns.Add(column.TakeProperties());
      public void AddRow( GXWebRow row) => Rows.Add(row.TakeCells());

      public Dictionary<string, object> ToJson( ) => new Dictionary<string, object> {
         { "Properties", properties }, { "PageSize", PageSize }, { "Columns", Columns }, { "Rows", Rows } };

      public string ToJavascriptSource( ) => new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(ToJson());
   }
}

namespace GeneXus.Utils
{
   using GeneXus.Http;

   public static class GxWebStd
   {
      static string Enc( object value) => HttpUtility.HtmlAttributeEncode(Convert.ToString(value));

      public static void gx_hidden_field( IGxContext context, string name, string value) =>
         context.WriteHtmlTextNl( "<input type=\"hidden\" name=\"" + Enc(name) + "\" id=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\"/>");

      public static void gx_html_headers( IGxContext context, int level, string a, string b, GxStringCollection meta, GxStringCollection metaequiv)
      {
         context.WriteHtmlTextNl( "<!DOCTYPE html>");
         context.WriteHtmlTextNl( "<html>");
         context.WriteHtmlTextNl( "<head>");
         context.WriteHtmlTextNl( "<meta charset=\"utf-8\"/>");
         foreach ( string m in meta ) context.WriteHtmlTextNl( "<meta name=\"" + Enc(m) + "\"/>");
         foreach ( string m in metaequiv ) context.WriteHtmlTextNl( "<meta http-equiv=\"" + Enc(m) + "\"/>");
      }

      /* The answer of an ajax call is never cached. */
      public static void set_html_headers( IGxContext context, int level, string a, string b) =>
         context.GX_webresponse.AppendHeader("Cache-Control", "no-store");

      public static bool gx_redirect( IGxContext context) => ! String.IsNullOrEmpty(context.wjLoc);

      /* An image that, when it carries an event, posts the event's name with the form. */
      public static void gx_bitmap( IGxContext context, string name, string url, string tooltip, string eventName)
      {
         string img = "<img id=\"" + Enc(name) + "\" src=\"" + Enc(url) + "\" alt=\"" + Enc(tooltip) + "\" title=\"" + Enc(tooltip) + "\"/>";
         context.WriteHtmlTextNl( eventName.Length == 0 ? img : "<button type=\"submit\" name=\"_EventName\" value=\"" + Enc(eventName) + "\">" + img + "</button>");
      }

      /* The grid as an HTML table: a header of column titles, then a row per grid row. */
      public static void gx_grid( IGxContext context, string name, GXWebGrid grid)
      {
         context.WriteHtmlText( "<table id=\"" + Enc(name) + "\" class=\"Grid\"><thead><tr>");
         foreach ( Dictionary<string, object> column in grid.Columns )
            context.WriteHtmlText( "<th>" + Enc(column.ContainsKey("Title") ? column["Title"] : "") + "</th>");
         context.WriteHtmlTextNl( "</tr></thead><tbody>");
         foreach ( List<Dictionary<string, object>> row in grid.Rows )
         {
            context.WriteHtmlText( "<tr>");
            foreach ( Dictionary<string, object> cell in row )
               context.WriteHtmlText( "<td>" + CellHtml(cell) + "</td>");
            context.WriteHtmlTextNl( "</tr>");
         }
         context.WriteHtmlTextNl( "</tbody></table>");
      }

      static string CellHtml( Dictionary<string, object> cell)
      {
         string name = Enc(cell["name"]), value = Enc(cell["value"]), text = Enc(cell["text"]), link = Enc(cell["link"]), tooltip = Enc(cell["tooltip"]);
         switch ( (string)cell["type"] )
         {
            case "bitmap":
               string img = "<img id=\"" + name + "\" src=\"" + value + "\" alt=\"" + tooltip + "\" title=\"" + tooltip + "\"/>";
               return link.Length == 0 ? img : "<a href=\"" + link + "\">" + img + "</a>";
            case "checkbox":
               return "<input type=\"checkbox\" id=\"" + name + "\" disabled=\"disabled\"" + ((string)cell["value"] == "true" ? " checked=\"checked\"" : "") + "/>";
            case "blob":
               return value.Length == 0 ? "" : "<a id=\"" + name + "\" href=\"" + value + "\">" + text + "</a>";
            default:
               return "<span id=\"" + name + "\">" + text + "</span>";
         }
      }
   }
}
