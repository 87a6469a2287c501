// Example host page: the part of a parent page of the larger program that embeds the component,
// and no more. GET draws the component for ?<EmpresaId>,<SobreEEId> inside the page's form; POST
// first hands the component the posted event that carries its prefix, then follows the redirect
// that the event asked for, else draws the component again.
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class sobreeefacturaelectronicawchost : IHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      const string ComponentPrefix = "W0002";

      public bool IsReusable => false;

      public void ProcessRequest( HttpContext http )
      {
         string[] pars = http.Request.Url.Query.TrimStart('?').Split(',');
         long empresaId = (long)(NumberUtil.Val( pars[0], "."));
         long sobreEEId = (long)(NumberUtil.Val( pars.Length > 1 ? pars[1] : "", "."));
         IGxContext context = new GxContext( );
         try
         {
            sobreeefacturaelectronicawc component = new sobreeefacturaelectronicawc( context);
            component.ComponentInit( );
            component.componentprepare( new Object[] {ComponentPrefix, "", empresaId, sobreEEId});
            if ( http.Request.HttpMethod == "POST" )
            {
               string eventName = http.Request.Form["_EventName"] ?? "";
               if ( eventName.StartsWith(ComponentPrefix) )
               {
                  component.componentprocess( ComponentPrefix, "", eventName.Substring(ComponentPrefix.Length));
               }
               if ( ! String.IsNullOrEmpty(context.wjLoc) )
               {
                  http.Response.Redirect( context.wjLoc, false);
                  return;
               }
            }
            http.Response.Write( "<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\"/><title>Sobre " + sobreEEId + "</title></head>\n<body>\n<form method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(http.Request.RawUrl) + "\">\n<div id=\"gxHTMLWrp" + ComponentPrefix + "\">\n");
            component.componentbind( new Object[] {"", ""});
            component.componentstart( );
            component.componentdraw( );
            http.Response.Write( "</div>\n</form>\n</body>\n</html>\n");
         }
         finally
         {
            /* The page owns the context, so it closes the context's connections. */
            context.CloseConnections( );
         }
      }
   }
}
