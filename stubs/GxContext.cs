// Stand-in for the runtime library's request context: it binds the component to the current
// ASP.NET request (cookies, posted fields, output, session, data stores) and collects the JSON
// answer of ajax calls. No registry serves the real library; only the members the component uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
   /// <summary>
   /// Each member works on HttpContext.Current. Posted fields, cookies, session and output come
   /// from the current request. GetDataStore loads the configured stores when it is asked for a
   /// name it lacks. For a request with the GxAjaxRequest header set to 1, redirects become
   /// commands and markup is kept only while a component capture is open. These are gathered in
   /// HttpAjaxContext and serialized as the JSON answer.
   /// </summary>
   public interface IGxContext
   {
      LocalUtil localUtil { get; }
      HttpAjaxContext httpAjaxContext { get; }
      GxWebResponse GX_webresponse { get; }
      msglist GX_msglist { get; set; }
      short Gx_err { get; set; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      bool OutputEnabled { get; set; }
      Dictionary<string, IGxDataStore> DataStores { get; }
      IGxDataStore GetDataStore( string name);
      void CloseConnections( );
      string GetPhysicalPath( );
      string GetRequestMethod( );
      string cgiGet( string name);
      bool isAjaxRequest( );
      bool isSmartDevice( );
      string GetCookie( string name);
      short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure);
      IGxSession GetSession( );
      void SetDefaultTheme( string theme);
      string GetTheme( );
      string GetBuildNumber( int build);
      void SetWrapped( bool wrapped);
      void AddJavascriptSource( string file, string version);
      void AddStyleSheetFile( string file);
      void WriteHtmlText( string text);
      void WriteHtmlTextNl( string text);
      void SendWebValue( string text);
      void skipLines( int lines);
      void CloseHtmlHeader( );
      void Redirect( string url);
      void DispatchAjaxCommands( );
      string getJSONResponse( );
   }

   public class GxContext : IGxContext
   {
      HttpContext http => HttpContext.Current;
      readonly Dictionary<string, string> cookiesSet = new Dictionary<string, string>();
      string theme = "";

      public LocalUtil localUtil { get; } = new LocalUtil();
      public HttpAjaxContext httpAjaxContext { get; } = new HttpAjaxContext();
      public GxWebResponse GX_webresponse { get; } = new GxWebResponse();
      public msglist GX_msglist { get; set; } = new msglist();
      public short Gx_err { get; set; }
      public string wjLoc { get; set; } = "";
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }
      public bool OutputEnabled { get; set; } = true;
      public Dictionary<string, IGxDataStore> DataStores { get; } = new Dictionary<string, IGxDataStore>();
      public List<string> JavascriptSources { get; } = new List<string>();
      public List<string> StyleSheets { get; } = new List<string>();

      public IGxDataStore GetDataStore( string name)
      {
         if ( ! DataStores.ContainsKey(name) )
            DataStoreUtil.LoadDataStores( this);
         return DataStores[name];
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in DataStores.Values )
            ds.Close();
      }

      public string GetPhysicalPath( ) => HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory;
      public string GetRequestMethod( ) => http.Request.HttpMethod;
      public string cgiGet( string name) => http.Request.Form[name] ?? "";
      public bool isAjaxRequest( ) => http.Request.Headers["GxAjaxRequest"] == "1";
      public bool isSmartDevice( ) => false;

      public string GetCookie( string name)
      {
         if ( cookiesSet.ContainsKey(name) )
            return cookiesSet[name];
         return http.Request.Cookies[name]?.Value ?? "";
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure)
      {
         HttpCookie cookie = new HttpCookie(name, value) { Secure = secure != 0 };
         if ( path.Length > 0 ) cookie.Path = path;
         if ( domain.Length > 0 ) cookie.Domain = domain;
         if ( expires != DateTime.MinValue ) cookie.Expires = expires;
         http.Response.Cookies.Add(cookie);
         cookiesSet[name] = value;
         return 0;
      }

      public IGxSession GetSession( ) => new GxWebSession();
      public void SetDefaultTheme( string theme) => this.theme = theme;
      public string GetTheme( ) => theme;
      public string GetBuildNumber( int build) => build.ToString();
      public bool Wrapped { get; private set; }
      public void SetWrapped( bool wrapped) => Wrapped = wrapped;

      /* There is no client script runtime here: the files are listed, not sent. */
      public void AddJavascriptSource( string file, string version) => JavascriptSources.Add(file + version);
      public void AddStyleSheetFile( string file) => StyleSheets.Add(file);

      /* Markup goes to the response, or to the component being drawn inside an ajax answer;
         any other markup of an ajax request is not part of its JSON answer. */
      public void WriteHtmlText( string text)
      {
         if ( ! OutputEnabled ) return;
         if ( httpAjaxContext.Capture != null ) httpAjaxContext.Capture.Write(text);
         else if ( ! isAjaxRequest() ) http.Response.Write(text);
      }

      public void WriteHtmlTextNl( string text) => WriteHtmlText( text + "\n");
      public void SendWebValue( string text) => WriteHtmlText( HttpUtility.HtmlEncode(text));
      public void skipLines( int lines) => WriteHtmlText( new string('\n', lines));
      public void CloseHtmlHeader( ) => WriteHtmlTextNl( "</head>");

      public void Redirect( string url)
      {
         if ( isAjaxRequest() )
            httpAjaxContext.Commands.Add(new Dictionary<string, object> { { "redirect", url } });
         else
            http.Response.Redirect(url, false);
      }

      public void DispatchAjaxCommands( )
      {
         if ( isAjaxRequest() )
            GX_webresponse.AddString(getJSONResponse());
      }

      public string getJSONResponse( ) => new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(httpAjaxContext.ToJson());
   }

   /* What an ajax answer carries: assigned values, grids, drawn components, messages, commands. */
   public class HttpAjaxContext
   {
      readonly Dictionary<string, object> values = new Dictionary<string, object>();
      readonly Dictionary<string, object> grids = new Dictionary<string, object>();
      readonly List<object> components = new List<object>();
      readonly Stack<string> prefixes = new Stack<string>();
      readonly Stack<StringWriter> captures = new Stack<StringWriter>();
      public Dictionary<string, object> Messages { get; } = new Dictionary<string, object>();
      public List<object> Commands { get; } = new List<object>();
      public StringWriter Capture => captures.Count > 0 ? captures.Peek() : null;

      public void ajax_rsp_assign_attri( string prefix, bool isGrid, string name, string value) => values[prefix + name] = value;
      public void ajax_rsp_assign_grid( string name, GXWebGrid grid) => grids[name] = grid.ToJson();

      public void ajax_rspStartCmp( string prefix)
      {
         prefixes.Push(prefix);
         captures.Push(new StringWriter());
      }

      public void ajax_rspEndCmp( )
      {
         components.Add(new Dictionary<string, object> { { "prefix", prefixes.Pop() }, { "html", captures.Pop().ToString() } });
      }

      public Dictionary<string, object> ToJson( ) => new Dictionary<string, object> {
         { "gxValues", values }, { "gxGrids", grids }, { "gxComponents", components },
         { "gxMessages", Messages }, { "gxCommands", Commands } };
   }

   public class GxWebResponse
   {
      public void AddString( string text) => HttpContext.Current.Response.Write(text);
      public void AppendHeader( string name, string value) => HttpContext.Current.Response.AppendHeader(name, value);
   }

   public interface IGxSession
   {
      void Set( string key, string value);
      string Get( string key);
   }

   /* The ASP.NET session of the request. */
   public class GxWebSession : IGxSession
   {
      public void Set( string key, string value) => HttpContext.Current.Session[key] = value;
      public string Get( string key) => HttpContext.Current.Session[key] as string ?? "";
   }

   public class msglist : List<string>
   {
   }
}
