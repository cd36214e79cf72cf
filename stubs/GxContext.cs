// Stand-in for the runtime library (no registry serves it): the request context that the page
// works through: request and response, session cookie, messages, number formats, the page's
// output buffer, the data stores' transactions and the return to the calling page.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public class GxContext
   {
      static readonly Dictionary<string, string> messages = new Dictionary<string, string>
      {
         { "GXM_badnum", "Valor numérico no válido" },
         { "GXM_getbeforedlt", "Recupere el registro antes de eliminarlo" },
         { "GXM_getbeforeupd", "Recupere el registro antes de modificarlo" },
         { "GXM_lock", "El registro de {0} está bloqueado por otro usuario" },
         { "GXM_noinsert", "El registro no existe" },
         { "GXM_norecord", "No hay otro registro en esa dirección" },
         { "GXM_noupdate", "El registro ya existe" },
         { "GXM_recdeleted", "El registro fue eliminado por otro usuario" },
         { "GXM_sucadded", "Los datos se agregaron correctamente" },
         { "GXM_unexp", "Error inesperado" },
         { "GXM_waschg", "El registro de {0} fue modificado por otro usuario" },
      };

      public HttpContext HttpContext;
      public HttpAjaxContext httpAjaxContext = new HttpAjaxContext();
      public msglist GX_msglist = new msglist();
      public LocalUtil localUtil = new LocalUtil();
      public GxHttpResponse GX_webresponse;
      public int nUserReturn;
      public string wjLoc = "";
      public int wbGlbDoneStart;
      public StringBuilder Buffer = new StringBuilder();
      public bool OutputEnabled = true;
      public bool JsOutputEnabled = true;
      string theme = "";
      string sessionCookie = "";
      bool redirected;
      Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>();

      public GxContext()
      {
         GX_webresponse = new GxHttpResponse(Buffer);
      }

      // Binds the request. A request without a session cookie that this server can decrypt (one issued
      // before a restart) gets a new session key; a page opened by GET remembers in the web session the
      // page it was opened from, to return there.
      public void Bind(HttpContext httpContext)
      {
         HttpContext = httpContext;
         HttpCookie cookie = httpContext.Request.Cookies["GX_SESSION_ID"];
         sessionCookie = cookie == null ? "" : cookie.Value;
         if (string.IsNullOrEmpty(Crypto.Decrypt64(sessionCookie, Crypto.GetServerKey())))
         {
            sessionCookie = Crypto.Encrypt64(Crypto.GetRandomKey(), Crypto.GetServerKey());
            httpContext.Response.Cookies.Add(new HttpCookie("GX_SESSION_ID", sessionCookie) { HttpOnly = true });
         }
         if (GetRequestMethod() == "GET" && !httpContext.Request.Url.Query.StartsWith("?gxajaxExecAct_") && httpContext.Session != null)
         {
            Uri referrer = httpContext.Request.UrlReferrer;
            httpContext.Session["GX_CALLER_URL"] = referrer == null ? "" : referrer.ToString();
         }
      }

      /// <summary>
      /// The language argument is ignored in this stub, so every message comes from the one Spanish
      /// table above, whereas the GeneXus runtime looks the message up for the given language.
      /// </summary>
      public string GetMessage(string id, string language)
      {
         return GetMessage(id, new object[0]);
      }

      public string GetMessage(string id, object[] args)
      {
         string text;
         return messages.TryGetValue(id, out text) ? string.Format(text, args) : id;
      }

      public string GetRequestMethod()
      {
         return HttpContext.Request.HttpMethod;
      }

      public string GetCookie(string name)
      {
         if (name == "GX_SESSION_ID")
         {
            return sessionCookie;
         }
         HttpCookie cookie = HttpContext.Request.Cookies[name];
         return cookie == null ? "" : cookie.Value;
      }

      public GxWebSession GetSession()
      {
         return new GxWebSession(HttpContext.Session);
      }

      public string GetPhysicalPath()
      {
         return HttpContext.Request.PhysicalApplicationPath;
      }

      public string PathToRelativeUrl(string path)
      {
         string root = GetPhysicalPath();
         if (!string.IsNullOrEmpty(path) && path.StartsWith(root))
         {
            return path.Substring(root.Length).TrimStart('/', '\\').Replace('\\', '/');
         }
         return path;
      }

      public void WriteHtmlText(string text)
      {
         if (OutputEnabled)
         {
            Buffer.Append(text);
         }
      }

      public void ResponseContentType(string contentType)
      {
         HttpContext.Response.ContentType = contentType;
      }

      public void AddJavascriptSource(string file, string query, bool isDeferred)
      {
         if (JsOutputEnabled)
         {
            WriteHtmlText("<script src=\"" + HttpUtility.HtmlAttributeEncode(file + query) + "\"" + (isDeferred ? " defer" : "") + "></script>");
         }
      }

      public string GetTheme()
      {
         return theme;
      }

      public void SetDefaultTheme(string name)
      {
         theme = name;
      }

      // This stand-in serves no single-page client, so no request is one.
      public bool isSpaRequest()
      {
         return false;
      }

      public GxDataStore GetDataStore(string name)
      {
         GxDataStore dataStore;
         if (!dataStores.TryGetValue(name, out dataStore))
         {
            dataStore = new GxDataStore(name);
            dataStores[name] = dataStore;
         }
         return dataStore;
      }

      public void CommitDataStores(string program, DataStoreProvider defaultStore)
      {
         foreach (GxDataStore dataStore in dataStores.Values)
         {
            dataStore.Commit();
         }
      }

      public void RollbackDataStores(string program, DataStoreProvider defaultStore)
      {
         foreach (GxDataStore dataStore in dataStores.Values)
         {
            dataStore.Rollback();
         }
      }

      public void CloseConnections()
      {
         foreach (GxDataStore dataStore in dataStores.Values)
         {
            dataStore.Close();
         }
      }

      // Sends the browser to wjLoc when it is set, else to the page that opened this one. With
      // neither, nothing happens and the page is drawn again.
      public void ReturnToCaller()
      {
         string url = wjLoc;
         if (string.IsNullOrEmpty(url) && HttpContext.Session != null)
         {
            url = HttpContext.Session["GX_CALLER_URL"] as string;
         }
         if (!string.IsNullOrEmpty(url))
         {
            HttpContext.Response.Redirect(url, false);
            redirected = true;
         }
      }

      public bool WillRedirect()
      {
         return redirected;
      }
   }

   public class HttpAjaxContext
   {
      Dictionary<string, object> values = new Dictionary<string, object>();

      public void ajax_rsp_assign_attri(string component, bool sendAjax, string name, string value)
      {
         values[name] = value;
      }

      public void ajax_rsp_assign_prop(string component, bool sendAjax, string control, string property, string value, bool sendProperty)
      {
         values[control + "." + property] = value;
      }

      // The values assigned during this request, by name.
      public object ajax_rsp_get_hiddens()
      {
         return values;
      }
   }

   public class LocalUtil
   {
      // The number in text, read with the given separators; text that is no number reads as 0.
      public decimal CToN(string text, string thousandSeparator, string decimalPoint)
      {
         decimal value;
         string plain = (text ?? "").Trim().Replace(thousandSeparator, "").Replace(decimalPoint, ".");
         return decimal.TryParse(plain, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
      }

      // "@!" is the upper-case picture.
      public string Format(string value, string picture)
      {
         return picture == "@!" ? (value ?? "").ToUpperInvariant() : value;
      }
   }

   public class GxHttpResponse
   {
      StringBuilder buffer;

      public GxHttpResponse(StringBuilder buffer)
      {
         this.buffer = buffer;
      }

      public void AddString(string text)
      {
         buffer.Append(text);
      }
   }

   public class GxWebSession
   {
      System.Web.SessionState.HttpSessionState session;

      public GxWebSession(System.Web.SessionState.HttpSessionState session)
      {
         this.session = session;
      }

      public string Get(string key)
      {
         return session == null ? "" : (session[key] as string ?? "");
      }
   }
}
