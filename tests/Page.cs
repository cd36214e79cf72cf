/*
 * Drives the Perfiles page over HTTP as a browser would, and reads or seeds its PostgreSQL tables
 * directly. A Page keeps one cookie jar and the URL it last opened: Open sends a GET, Press posts
 * the inputs of the last answer back to that URL, and Read keeps status, redirect target and body
 * for the tests.
 */
using System.Net;
using System.Text.RegularExpressions;
using Npgsql;

// The Perfiles page as a browser holds it: its cookies, the last answer, and a post of every
// input it drew, changed where the test says.
public class Page
{
   public static readonly string Site = Environment.GetEnvironmentVariable("PERFILES_URL") ?? "http://127.0.0.1:8080/";
   public readonly CookieContainer Cookies = new CookieContainer();
   readonly HttpClient client;
   string url = "";
   public string Html = "";
   public HttpStatusCode Status;
   public Uri? Location;

   public Page()
   {
      // Redirects are not followed, so a 302 stays visible in Status and Location; the shared
      // container carries the session cookies from one request to the next.
      client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false }) { BaseAddress = new Uri(Site) };
   }

   public async Task Open(string query, string? referer = null)
   {
      url = "perfiles.aspx?" + query;
      var request = new HttpRequestMessage(HttpMethod.Get, url);
      // GxContext.Bind stores the Referer of a GET as the page to return to after a change.
      if (referer != null)
      {
         request.Headers.Referrer = new Uri(referer);
      }
      await Read(await client.SendAsync(request));
   }

   public async Task<string> Get(string path)
   {
      return await client.GetStringAsync(path);
   }

   public async Task<byte[]> Download(string path)
   {
      return await client.GetByteArrayAsync(path);
   }

   public async Task Press(string eventName, Dictionary<string, string>? changes = null, byte[]? photo = null)
   {
      var form = new MultipartFormDataContent();
      foreach (var input in Inputs())
      {
         string? changed = null;
         // Every drawn input is resent, its value replaced when changes names it; a change for an
         // input the page did not draw is dropped.
         form.Add(new StringContent(changes != null && changes.TryGetValue(input.Key, out changed) ? changed : input.Value), input.Key);
      }
      form.Add(new StringContent(eventName), "_EventName");
      if (photo != null)
      {
         form.Add(new ByteArrayContent(photo), "PERFILES_FOTO", "foto.png");
      }
      await Read(await client.PostAsync(url, form));
   }

   async Task Read(HttpResponseMessage response)
   {
      Status = response.StatusCode;
      Location = response.Headers.Location;
      Html = await response.Content.ReadAsStringAsync();
   }

   public Dictionary<string, string> Inputs()
   {
      // Matches only text and hidden inputs whose attributes come in the order GxWebStd writes
      // them; two inputs with one name would make ToDictionary throw.
      return Regex.Matches(Html, "<input type=\"(?:text|hidden)\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
         .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
   }

   public bool IsReadOnly(string name)
   {
      return Regex.IsMatch(Html, "id=\"" + name + "\" value=\"[^\"]*\" readonly");
   }

   public bool IsShown(string button)
   {
      // A hidden or disabled button has an attribute between its id and the closing bracket, so it
      // does not count as shown.
      return Regex.IsMatch(Html, "id=\"" + button + "\">");
   }

   // Each message as "id@field: text".
   public List<string> Messages()
   {
      return Regex.Matches(Html, "data-id=\"(\\w*)\" data-att=\"(\\w*)\">([^<]*)<")
         .Select(m => m.Groups[1].Value + "@" + m.Groups[2].Value + ": " + WebUtility.HtmlDecode(m.Groups[3].Value)).ToList();
   }
}

public static class Db
{
   static readonly string Connection = Environment.GetEnvironmentVariable("PERFILES_DB") ?? "Host=127.0.0.1;Database=perfiles;Username=perfiles;Password=perfiles";

   public static NpgsqlConnection Open()
   {
      var connection = new NpgsqlConnection(Connection);
      connection.Open();
      return connection;
   }

   public static object? Scalar(string sql, params object[] values)
   {
      using var connection = Open();
      using var command = new NpgsqlCommand(sql, connection);
      for (int i = 0; i < values.Length; i++)
      {
         // Values bind to @p0, @p1 and so on, in order; ExecuteScalar gives null when no row comes
         // back.
         command.Parameters.AddWithValue("p" + i, values[i]);
      }
      return command.ExecuteScalar();
   }

   // A new row in Usuarios, whose e-mail a profile may use.
   public static string NewUser(string prefix = "")
   {
      // The prefix sets the sort order of the e-mails, and eight hex digits of a new Guid keep
      // them apart.
      string email = prefix + Guid.NewGuid().ToString("N")[..8] + "@x.com";
      Scalar("INSERT INTO Usuarios VALUES (@p0)", email);
      return email;
   }
}
