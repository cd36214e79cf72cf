// Stand-in for the runtime library (no registry serves it): the base of a web page. As the
// ASP.NET handler it binds the request to the page's context and runs the page's entry; it reads
// the URL parameters and posted fields, keeps uploaded files under the web folder, signs tokens
// with the session key and writes the page's output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXDataArea : IHttpHandler
   {
      public GxContext context;
      public bool IsMain;
      string[] parameters = new string[0];
      int nextParameter;
      Dictionary<string, string> savedFiles = new Dictionary<string, string>();
      Dictionary<string, string> eventMetadata = new Dictionary<string, string>();

      public bool IsReusable { get { return false; } }

      public msglist GX_msglist { get { return context.GX_msglist; } }

      public void ProcessRequest(HttpContext httpContext)
      {
         context.Bind(httpContext);
         if (SupportAjaxEvent())
         {
            InitializeDynEvents();
         }
         webExecute();
      }

      // The page's entry for one request.
      protected abstract void webExecute();

      public virtual void initialize() { }

      public virtual void initialize_properties() { }

      public virtual bool SupportAjaxEvent()
      {
         return false;
      }

      public virtual void InitializeDynEvents() { }

      public virtual void cleanup() { }

      // The URL's parameters are positional, comma separated and URL-encoded.
      protected string GetFirstPar()
      {
         string query = context.HttpContext.Request.Url.Query.TrimStart('?');
         parameters = query.Length == 0 ? new string[0] : query.Split(',');
         nextParameter = 0;
         return GetNextPar();
      }

      protected string GetNextPar()
      {
         return nextParameter < parameters.Length ? HttpUtility.UrlDecode(parameters[nextParameter++]) : "";
      }

      // A posted field; for an uploaded file, the path where it was saved under the web folder.
      protected string cgiGet(string name)
      {
         HttpPostedFile file = context.HttpContext.Request.Files[name];
         if (file != null && file.ContentLength > 0)
         {
            string path;
            if (!savedFiles.TryGetValue(name, out path))
            {
               string folder = Path.Combine(context.GetPhysicalPath(), "blobs");
               Directory.CreateDirectory(folder);
               path = Path.Combine(folder, Guid.NewGuid().ToString("N") + Path.GetExtension(file.FileName));
               file.SaveAs(path);
               savedFiles[name] = path;
            }
            return path;
         }
         return context.HttpContext.Request.Form[name] ?? "";
      }

      protected string CGIGetFileName(string name)
      {
         HttpPostedFile file = context.HttpContext.Request.Files[name];
         return file == null ? "" : Path.GetFileNameWithoutExtension(file.FileName);
      }

      protected string CGIGetFileType(string name)
      {
         HttpPostedFile file = context.HttpContext.Request.Files[name];
         return file == null ? "" : Path.GetExtension(file.FileName).TrimStart('.');
      }

      protected string Decrypt64(string value, string key)
      {
         return Crypto.Decrypt64(value, key);
      }

      // The value signed with this session's key.
      protected string GetSecureSignedToken(string component, string value, GxContext context)
      {
         return GXUtil.GetEncryptedHash(value, Crypto.Decrypt64(context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey()));
      }

      protected void AddThemeStyleSheetFile(string component, string file, string query)
      {
         context.WriteHtmlText("<link rel=\"stylesheet\" href=\"" + HttpUtility.HtmlAttributeEncode(file + query) + "\"/>");
      }

      // Changes whenever the application is built again, so browsers fetch its files anew.
      protected string GetCacheInvalidationToken()
      {
         return File.GetLastWriteTimeUtc(typeof(GXDataArea).Assembly.Location).Ticks.ToString();
      }

      protected bool isOutputEnabled()
      {
         return context.OutputEnabled;
      }

      protected void enableOutput()
      {
         context.OutputEnabled = true;
      }

      protected void disableOutput()
      {
         context.OutputEnabled = false;
      }

      protected void enableJsOutput()
      {
         context.JsOutputEnabled = true;
      }

      protected void disableJsOutput()
      {
         context.JsOutputEnabled = false;
      }

      // An event's metadata comes in parts that together form one JSON object.
      protected void setEventMetadata(string eventName, string json)
      {
         string before;
         eventMetadata[eventName] = (eventMetadata.TryGetValue(eventName, out before) ? before : "") + json;
      }

      protected void flushBuffer()
      {
         context.HttpContext.Response.Write(context.Buffer.ToString());
         context.Buffer.Clear();
      }
   }

   public class GXWebForm
   {
      public string Internalname = "";
      public string Caption = "";
      public string Headerrawhtml = "";
      public string Background = "";
      public int Textcolor;
      public int Backcolor;
      public GxUnknownObjectCollection Jscriptsrc = new GxUnknownObjectCollection();
   }
}
