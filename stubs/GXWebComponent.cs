// Stand-in for the runtime library's web component base class: an ASP.NET handler that reads the
// request's parameters and posted fields and that a parent page can drive through the component
// methods. No registry serves the real library; only the members that the component uses.
using System;
using System.Linq;
using System.Reflection;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http
{
   public abstract class GXWebComponent : IHttpHandler
   {
      public IGxContext context;
      protected GXWebForm Form;
      protected bool IsMain;
      protected bool isStatic;
      protected int initialized;
      string[] pars;
      int nextPar;
      bool ajaxCallMode;
      bool justCreated;

      public bool IsReusable => false;

      public void ProcessRequest( HttpContext httpContext)
      {
         webExecute();
      }

      public virtual void webExecute( )
      {
      }

      protected virtual void createObjects( )
      {
      }

      public virtual void initialize( )
      {
      }

      /* A parent page calls this once after creating the component with its own context. */
      public void ComponentInit( )
      {
         createObjects();
         initialize();
         initialized = 1;
      }

      public virtual void SetPrefix( string sPPrefix) { }
      public virtual void setparameters( Object[] obj) { }
      public virtual string getresponse( string sGXDynURL) => "";
      public virtual void componentbind( Object[] obj) { }
      public virtual void componentrestorestate( string sPPrefix, string sPSFPrefix) { }
      public virtual void componentprepare( Object[] obj) { }
      public virtual void componentprocess( string sPPrefix, string sPSFPrefix, string sCompEvt) { }
      public virtual void componentstart( ) { }
      public virtual void componentdraw( ) { }
      public virtual string getstring( string sGXControl) => "";
      public virtual void componentjscripts( ) { }
      public virtual void componentthemes( ) { }

      protected string cgiGet( string name) => context.cgiGet( name);

      /* The next of the query string's comma-separated parameters, URL-decoded; "" past the last. */
      protected string GetNextPar( )
      {
         if ( pars == null )
         {
            string query = HttpContext.Current.Request.Url.Query.TrimStart('?');
            pars = query.Length == 0 ? new string[0] : query.Split(',').Select(HttpUtility.UrlDecode).ToArray();
         }
         return nextPar < pars.Length ? pars[nextPar++] : "";
      }

      protected object getParm( Object[] obj, int index) => index < obj.Length ? obj[index] : null;
      protected string formatLink( string link) => link;
      protected string UrlEncode( string value) => HttpUtility.UrlEncode(value);

      /* Ajax parameters travel in plain text here, so there is nothing to decrypt. */
      protected string DecryptAjaxCall( string value) => value;

      /* A call that the component answers as ajax must come as an ajax request. */
      protected bool IsValidAjaxCall( bool insideAjaxCall) => ! insideAjaxCall || context.isAjaxRequest();

      protected void setAjaxCallMode( ) => ajaxCallMode = true;
      protected void setAjaxEventMode( ) => ajaxCallMode = false;
      protected bool isAjaxCallMode( ) => ajaxCallMode;
      protected void setjustcreated( ) => justCreated = true;
      protected bool GetJustCreated( ) => justCreated;

      /* True when the component was requested by its own URL rather than drawn by a parent page. */
      protected bool IsUrlCreated( ) => HttpContext.Current.Handler == this;

      protected void AddComponentObject( string prefix, string name) => context.httpAjaxContext.ajax_rsp_assign_attri(prefix, false, "_CMPNAME", name);
      protected void SaveComponentMsgList( string prefix) => context.httpAjaxContext.Messages[prefix] = context.GX_msglist.ToArray();
      protected void AddStyleSheetFile( string file, string version) => context.AddStyleSheetFile( file + version);
      protected void AddThemeStyleSheetFile( string folder, string file, string version) => context.AddStyleSheetFile( folder + file + version);
      protected void enableOutput( ) => context.OutputEnabled = true;
      protected void disableOutput( ) => context.OutputEnabled = false;

      /* Output goes straight to the response, so nothing is held back here. */
      protected void flushBuffer( )
      {
      }

      /* Runs the component's public method of that name with the next parameters, and answers JSON. */
      protected void dyncall( string methodName)
      {
         MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public);
         if ( method != null )
         {
            method.Invoke(this, method.GetParameters().Select(p => Convert.ChangeType(GetNextPar(), p.ParameterType)).ToArray());
         }
         context.GX_webresponse.AddString(context.getJSONResponse());
      }
   }
}
