/*
 * Runs an IHttpHandler in-process on a hand-built HttpWorkerRequest with a fresh in-process
 * session, and returns what the request produced. The static constructor marks the output folder
 * as the application root and loads data.sql through Npgsql before any test request. Within sets
 * HttpContext.Current only while the action runs and clears it even when the action throws. The
 * Answer gathers status, body, redirect, response cookies and session items once the request ends.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using System.Web;
using System.Web.SessionState;
using Npgsql;

/* Runs a handler of the web root in-process, on a request built here, as ASP.NET would. */
public static class Host
{
   /// <summary>
   /// Status and Location come from HttpResponse, because WorkerRequest discards the status and
   /// headers sent to it, and Body holds only the flushed output.
   /// </summary>
   public class Answer
   {
      public int Status;
      public string Body;
      public string Location;
      public HttpCookieCollection Cookies;
      public SessionStateItemCollection Session;
   }

   /* The test output folder is the application's root, with its own web.config, as Mono's hosts
      mark an application; the test data goes in before the first request. */
   static Host()
   {
      AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
      AppDomain.CurrentDomain.SetData(".appVPath", "/");
      AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
      // The data load runs as a request like any other. If the script fails, the type initializer
      // fails, and every test that uses Host fails with it.
      Within( "GET", "/", "", "", LoadData);
   }

   static void LoadData( )
   {
      // The connection string named Default is read from the output folder's configuration, and
      // the whole data.sql is sent as a single command.
      using ( NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Default"].ConnectionString) )
      {
         connection.Open();
         new NpgsqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.sql")), connection).ExecuteNonQuery();
      }
   }

   /// <summary>
   /// ajax adds the GxAjaxRequest header, and cookie is sent as the raw Cookie header.
   /// </summary>
   public static Answer Get<T>( string page, string query, bool ajax = false, string cookie = null) where T : IHttpHandler, new() =>
      Within( "GET", page, query, "", Handle<T>, ajax, cookie);

   /// <summary>
   /// Posts are never ajax and carry no cookie.
   /// </summary>
   public static Answer Post<T>( string page, string query, string form) where T : IHttpHandler, new() =>
      Within( "POST", page, query, form, Handle<T>);

   /* The handler is created within its request, as ASP.NET does. */
   static void Handle<T>( ) where T : IHttpHandler, new()
   {
      T handler = new T();
      // Handler is set before ProcessRequest, so code asking the context for its handler finds
      // this one.
      HttpContext.Current.Handler = handler;
      handler.ProcessRequest(HttpContext.Current);
   }

   /* Runs action within a request to page, as the code of a page of the host would. */
   public static Answer Within( string verb, string page, string query, string form, Action action, bool ajax = false, string cookie = null)
   {
      WorkerRequest request = new WorkerRequest(verb, page, query, form, ajax, cookie);
      HttpContext http = new HttpContext(request);
      SessionStateItemCollection items = new SessionStateItemCollection();
      // Each call gets a new session named test, so nothing in the session carries over between
      // calls, and only the Cookie header links requests.
      HttpSessionStateContainer session = new HttpSessionStateContainer("test", items, new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
      SessionStateUtility.AddHttpSessionStateToContext(http, session);
      HttpContext.Current = http;
      try
      {
         action();
         // Flush pushes the buffered response through SendResponseFromMemory into Output, which is
         // where Body is read from.
         http.Response.Flush();
      }
      finally
      {
         // Clearing the context in finally keeps a failed action from leaving it set for the next
         // call.
         HttpContext.Current = null;
      }
      return new Answer { Status = http.Response.StatusCode, Body = Encoding.UTF8.GetString(request.Output.ToArray()), Location = http.Response.RedirectLocation, Cookies = http.Response.Cookies, Session = items };
   }

   /// <summary>
   /// Answers as a loopback HTTP/1.0 request and keeps only the response body bytes, with every
   /// other send dropped.
   /// </summary>
   class WorkerRequest : HttpWorkerRequest
   {
      public readonly MemoryStream Output = new MemoryStream();
      readonly string verb, page, query, cookie;
      readonly byte[] body;
      readonly bool ajax;

      public WorkerRequest( string verb, string page, string query, string form, bool ajax, string cookie)
      {
         this.verb = verb;
         this.page = page;
         this.query = query;
         this.ajax = ajax;
         this.cookie = cookie;
         // The form is UTF-8 encoded and preloaded in full, and an empty form gives a zero-length
         // body.
         body = Encoding.UTF8.GetBytes(form);
      }

      public override string GetHttpVerbName( ) => verb;
      public override string GetHttpVersion( ) => "HTTP/1.0";
      public override string GetLocalAddress( ) => "127.0.0.1";
      public override int GetLocalPort( ) => 80;
      public override string GetRemoteAddress( ) => "127.0.0.1";
      public override int GetRemotePort( ) => 50000;
      public override string GetUriPath( ) => page;
      public override string GetFilePath( ) => page;
      public override string GetAppPath( ) => "/";
      public override string GetAppPathTranslated( ) => AppDomain.CurrentDomain.BaseDirectory;
      public override string GetFilePathTranslated( ) => MapPath(page);
      /// <summary>
      /// The leading slash is trimmed so Path.Combine does not treat the virtual path as rooted.
      /// </summary>
      public override string MapPath( string virtualPath) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, virtualPath.TrimStart('/'));
      public override string GetQueryString( ) => query;
      /// <summary>
      /// With an empty query the raw URL still ends in ?, for example /? for the data load.
      /// </summary>
      public override string GetRawUrl( ) => page + "?" + query;
      public override byte[] GetPreloadedEntityBody( ) => body;
      public override bool IsEntireEntityBodyIsPreloaded( ) => true;

      public override string GetKnownRequestHeader( int index)
      {
         switch ( index )
         {
            // Only posts declare a form content type, which lets the posted body be read as form
            // fields.
            case HeaderContentType: return verb == "POST" ? "application/x-www-form-urlencoded" : null;
            case HeaderContentLength: return body.Length.ToString();
            // A null cookie means the request sends no Cookie header.
            case HeaderCookie: return cookie;
            default: return null;
         }
      }

      /// <summary>
      /// The GxAjaxRequest header is offered both here and by name below, so the request is marked
      /// as ajax either way it is looked up.
      /// </summary>
      public override string[][] GetUnknownRequestHeaders( ) =>
         ajax ? new[] { new[] { "GxAjaxRequest", "1" } } : new string[0][];

      public override string GetUnknownRequestHeader( string name) => ajax && name == "GxAjaxRequest" ? "1" : null;
      public override void SendResponseFromMemory( byte[] data, int length) => Output.Write(data, 0, length);
      public override void SendStatus( int statusCode, string statusDescription) { }
      public override void SendKnownResponseHeader( int index, string value) { }
      public override void SendUnknownResponseHeader( string name, string value) { }
      public override void SendResponseFromFile( string filename, long offset, long length) { }
      public override void SendResponseFromFile( IntPtr handle, long offset, long length) { }
      public override void FlushResponse( bool finalFlush) { }
      public override void EndOfRequest( ) { }
   }
}
