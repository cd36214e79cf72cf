// Stand-in for the runtime library (no registry serves it): the response headers and the HTML
// controls that the page draws.
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Web
{
   public static class GxWebStd
   {
      static string Encode(string value)
      {
         return HttpUtility.HtmlAttributeEncode(value ?? "");
      }

      public static void set_html_headers(GxContext context, int cache, string charset, string contentType)
      {
         context.HttpContext.Response.Cache.SetCacheability(HttpCacheability.NoCache);
         context.ResponseContentType(string.IsNullOrEmpty(contentType) ? "text/html" : contentType);
      }

      public static void gx_hidden_field(GxContext context, string name, string value)
      {
         context.WriteHtmlText("<input type=\"hidden\" name=\"" + Encode(name) + "\" id=\"" + Encode(name) + "\" value=\"" + Encode(value) + "\"/>");
      }

      // A disabled field is drawn read only, so that its value is still posted.
      public static void gx_single_line_edit(GxContext context, string name, string caption, string value, int enabled)
      {
         context.WriteHtmlText("<div class=\"field\"><label for=\"" + Encode(name) + "\">" + HttpUtility.HtmlEncode(caption) + "</label><input type=\"text\" name=\"" + Encode(name) + "\" id=\"" + Encode(name) + "\" value=\"" + Encode(value) + "\"" + (enabled == 0 ? " readonly" : "") + "/></div>");
      }

      // The file upload, and a link that downloads the stored file.
      public static void gx_blob_field(GxContext context, string name, string caption, string url, int enabled)
      {
         context.WriteHtmlText("<div class=\"field\"><label for=\"" + Encode(name) + "\">" + HttpUtility.HtmlEncode(caption) + "</label><input type=\"file\" name=\"" + Encode(name) + "\" id=\"" + Encode(name) + "\"" + (enabled == 0 ? " disabled" : "") + "/>");
         if (!string.IsNullOrEmpty(url))
         {
            context.WriteHtmlText(" <a id=\"" + Encode(name) + "_Link\" href=\"" + Encode(url) + "\" download>Descargar</a>");
         }
         context.WriteHtmlText("</div>");
      }

      // A button that posts its event; with no event it goes back to the previous page.
      public static void gx_button_ctrl(GxContext context, string name, string caption, string eventName, int visible, int enabled)
      {
         string action = string.IsNullOrEmpty(eventName) ? "type=\"button\" onclick=\"history.back()\"" : "type=\"submit\" name=\"_EventName\" value=\"" + Encode(eventName) + "\"";
         context.WriteHtmlText("<button " + action + " id=\"" + Encode(name) + "\"" + (visible == 0 ? " hidden" : "") + (enabled == 0 ? " disabled" : "") + ">" + HttpUtility.HtmlEncode(caption) + "</button>");
      }

      public static void gx_bitmap(GxContext context, string name, string link, int visible)
      {
         context.WriteHtmlText("<a id=\"" + Encode(name) + "\" href=\"" + Encode(link) + "\"" + (visible == 0 ? " hidden" : "") + ">...</a>");
      }

      // Each message of the list, with the field it is about.
      public static void gx_msg_list(GxContext context)
      {
         context.WriteHtmlText("<div id=\"gxErrorViewer\">");
         foreach (Dictionary<string, object> item in context.GX_msglist.Items)
         {
            context.WriteHtmlText("<div class=\"message type" + item["type"] + "\" data-id=\"" + Encode((string)item["id"]) + "\" data-att=\"" + Encode((string)item["att"]) + "\">" + HttpUtility.HtmlEncode((string)item["text"]) + "</div>");
         }
         context.WriteHtmlText("</div>");
      }
   }
}
