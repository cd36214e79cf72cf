/*
 * End-to-end tests of the Perfiles page: each test drives it through Page and then checks both the
 * HTML answered and the row left in Perfiles through Db. Parallel runs are switched off for the
 * assembly because some tests empty Perfiles and then depend on the order of the whole table. Each
 * test creates its own Usuarios rows, since a profile is only accepted for an e-mail that already
 * has one.
 */
using System.Net;
using System.Text.Json;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PerfilesTests
{
   /// <summary>
   /// The text inputs the form must draw, one per profile column; the insert form must draw all of
   /// them and display mode must make each read only.
   /// </summary>
   static readonly string[] Inputs = { "PERFILES_EMAIL", "UNOMBREUSUARIO", "PERFILES_NOMBRE", "UAPELLIDO",
      "UFILTROAUTOMATICO", "UFILTROPRECIO", "UFILTROPRECIOMIN", "UFILTROPRECIOMAX", "UFILTROVEGETARIANO", "UFILTROVEGANO",
      "UFILTRODIABETICO", "UFILTROCELIACO", "UFILTROCALORIAS", "UFILTROCALORIASMIN", "UFILTROCALORIASMAX",
      "UFILTROMOMENTODIA", "UFILTROMOMENTODIAID", "UFILTROPUNTUACION", "UFILTROPUNTUACIONMIN", "UFILTROPUNTUACIONMAX",
      "UFILTROESTACION", "UFILTROESTACIONID", "UFILTRODIFICULTAD", "UFILTRODIFICULTADMIN", "UFILTRODIFICULTADMAX",
      "UFILTROCANTPLATOS", "UFILTROCANTPLATOSMIN", "UFILTROCANTPLATOSMAX", "UFILTROTIEMPOPREPARACION",
      "UFILTROTIEMPOPREPARACIONMIN", "UFILTROTIEMPOPREPARACIONMAX" };

   /// <summary>
   /// A short byte array posted as the photo and expected back byte for byte, both from the column
   /// and from the download link.
   /// </summary>
   static readonly byte[] Photo = { 137, 80, 78, 71, 1, 2, 3 };

   /// <summary>
   /// Opens the insert form and presses Enter; inputs not named here are posted as drawn, which on
   /// a new form is blank.
   /// </summary>
   static async Task<Page> Add(string email, byte[]? photo = null, string user = "ana")
   {
      var page = new Page();
      await page.Open("INS");
      await page.Press("EENTER.", new() { ["PERFILES_EMAIL"] = email, ["UNOMBREUSUARIO"] = user, ["PERFILES_NOMBRE"] = "Ana", ["UAPELLIDO"] = "Paz", ["UFILTROPRECIO"] = "3" }, photo);
      return page;
   }

   static object? Stored(string column, string email)
   {
      // The column name goes into the SQL text as it is; only the e-mail is a parameter, and null
      // comes back when no row matches.
      return Db.Scalar("SELECT " + column + " FROM Perfiles WHERE Perfiles_Email = @p0", email);
   }

   [Fact]
   public async Task InsertFormShowsEveryField()
   {
      var page = new Page();
      await page.Open("INS");
      Assert.All(Inputs, name => Assert.Contains(name, page.Inputs().Keys));
      Assert.Contains("<input type=\"file\" name=\"PERFILES_FOTO\"", page.Html);
      // The keyed hash of the hidden fields is drawn even on an empty form.
      Assert.NotEmpty(page.Inputs()["hsh"]);
      Assert.True(page.IsShown("BTN_ENTER"));
      Assert.False(page.IsShown("BTN_SELECT"));
   }

   [Fact]
   public async Task ProfileNotFoundIsReportedOnTheEmail()
   {
      var page = new Page();
      // The query is the mode, then the key after a comma; the message has no id and points at the
      // e-mail field.
      await page.Open("UPD,nadie%40x.com");
      Assert.Equal(new[] { "@PERFILES_EMAIL: El registro no existe" }, page.Messages());
   }

   [Fact]
   public async Task AddStoresTheProfileAndBlanksTheForm()
   {
      string email = Db.NewUser();
      // A long name with accented letters must come back from the column exactly as typed.
      string user = "ana maría de los ángeles gutiérrez fernández";
      var page = await Add(email, Photo, user);
      Assert.Equal(new[] { "SuccessfullyAdded@: Los datos se agregaron correctamente" }, page.Messages());
      Assert.Equal("", page.Inputs()["PERFILES_EMAIL"]);
      Assert.Equal(user, Stored("UNombreUsuario", email));
      // The price filter reads back as a short, and a filter never set is stored as NULL.
      Assert.Equal((short)3, Stored("UFiltroPrecio", email));
      Assert.Equal(DBNull.Value, Stored("UFiltroMomentoDiaId", email));
      Assert.Equal(Photo, Stored("Perfiles_Foto", email));
   }

   [Fact]
   public async Task ChangeStoresTheValuesAndKeepsOrReplacesThePhoto()
   {
      string email = Db.NewUser();
      await Add(email, Photo);
      var page = new Page();
      await page.Open("UPD," + Uri.EscapeDataString(email));
      Assert.Equal("ana", page.Inputs()["UNOMBREUSUARIO"]);
      // The key is read only in update mode.
      Assert.True(page.IsReadOnly("PERFILES_EMAIL"));
      await page.Press("EENTER.", new() { ["UNOMBREUSUARIO"] = "bea", ["UFILTROESTACIONID"] = "7" });
      Assert.Empty(page.Messages());
      Assert.Equal("bea", Stored("UNombreUsuario", email));
      Assert.Equal(7, Stored("UFiltroEstacionId", email));
      // A post without a file keeps the stored photo; the next one, with a file, replaces it.
      Assert.Equal(Photo, Stored("Perfiles_Foto", email));
      await page.Press("EENTER.", null, new byte[] { 9, 9 });
      Assert.Equal(new byte[] { 9, 9 }, Stored("Perfiles_Foto", email));
   }

   [Fact]
   public async Task DeleteRemovesTheProfile()
   {
      string confirmed = Db.NewUser(), pressed = Db.NewUser();
      await Add(confirmed);
      await Add(pressed);
      var page = new Page();
      await page.Open("DLT," + Uri.EscapeDataString(confirmed));
      // In delete mode the Delete button is hidden and Enter confirms the deletion; in update mode
      // the Delete button does it.
      Assert.False(page.IsShown("BTN_DELETE"));
      await page.Press("EENTER.");
      Assert.Null(Stored("Perfiles_Email", confirmed));
      await page.Open("UPD," + Uri.EscapeDataString(pressed));
      await page.Press("EDELETE.");
      Assert.Null(Stored("Perfiles_Email", pressed));
   }

   [Fact]
   public async Task PostedNumbersAreRangeChecked()
   {
      string email = Db.NewUser();
      var page = new Page();
      await page.Open("INS");
      // Both values are refused, the messages come in field order, and nothing is stored.
      await page.Press("EENTER.", new() { ["PERFILES_EMAIL"] = email, ["UFILTROPRECIO"] = "12", ["UFILTROCALORIASMAX"] = "1000000000" });
      Assert.Equal(new[] { "@UFILTROPRECIO: Valor numérico no válido", "@UFILTROCALORIASMAX: Valor numérico no válido" }, page.Messages());
      Assert.Null(Stored("Perfiles_Email", email));
   }

   [Fact]
   public async Task EmailMustBeAUsersAndNotYetAProfile()
   {
      var unknown = await Add("nadie@x.com");
      Assert.Equal(new[] { "ForeignKeyNotFound@PERFILES_EMAIL: No existe 'Perfiles Usuarios'." }, unknown.Messages());
      Assert.Null(Stored("Perfiles_Email", "nadie@x.com"));
      string email = Db.NewUser();
      await Add(email);
      // The second add of the same e-mail is refused and leaves the first name in place.
      var twice = await Add(email, null, "otra");
      Assert.Equal(new[] { "DuplicatePrimaryKey@: El registro ya existe" }, twice.Messages());
      Assert.Equal("ana", Stored("UNombreUsuario", email));
   }

   [Fact]
   public async Task ChangeOfARowChangedOrLockedMeanwhileIsRefused()
   {
      string email = Db.NewUser();
      await Add(email);
      var page = new Page();
      await page.Open("UPD," + Uri.EscapeDataString(email));
      // Changing the row behind the page's back makes the later post fail as changed by another
      // user.
      Db.Scalar("UPDATE Perfiles SET UFiltroVegano = 5 WHERE Perfiles_Email = @p0", email);
      await page.Press("EENTER.", new() { ["UNOMBREUSUARIO"] = "bea" });
      Assert.Equal(new[] { "RecordWasChanged@: El registro de PERFILES fue modificado por otro usuario" }, page.Messages());
      Assert.Equal("ana", Stored("UNombreUsuario", email));

      // A second connection holds a row lock inside an open transaction until the method ends and
      // disposes it; the post meanwhile must answer with the locked message instead of writing.
      await page.Open("UPD," + Uri.EscapeDataString(email));
      using var connection = Db.Open();
      using var transaction = connection.BeginTransaction();
      using var command = new NpgsqlCommand("SELECT 1 FROM Perfiles WHERE Perfiles_Email = @p0 FOR UPDATE", connection, transaction);
      command.Parameters.AddWithValue("p0", email);
      command.ExecuteScalar();
      await page.Press("EENTER.", new() { ["UNOMBREUSUARIO"] = "bea" });
      Assert.Equal(new[] { "RecordIsLocked@: El registro de PERFILES está bloqueado por otro usuario" }, page.Messages());
   }

   [Fact]
   public async Task AnEditedKeyIsRefused()
   {
      // Emptying Perfiles makes the first profile the one with the smallest e-mail.
      Db.Scalar("DELETE FROM Perfiles");
      string first = Db.NewUser("a"), second = Db.NewUser("b");
      await Add(first);
      await Add(second);
      var page = new Page();
      await page.Open("INS");
      await page.Press("EFIRST.");
      // First loads a profile in update mode; posting it with another profile's e-mail typed in
      // must be refused, leaving that profile untouched.
      await page.Press("EENTER.", new() { ["PERFILES_EMAIL"] = second, ["UNOMBREUSUARIO"] = "otra" });
      Assert.Equal(new[] { "CandidateKeyNotFound@PERFILES_EMAIL: Recupere el registro antes de modificarlo" }, page.Messages());
      Assert.Equal("ana", Stored("UNombreUsuario", second));
   }

   [Fact]
   public async Task AnAlteredModeIsForbidden()
   {
      string email = Db.NewUser();
      await Add(email);
      var page = new Page();
      await page.Open("DSP," + Uri.EscapeDataString(email));
      // Posting display mode with the mode fields changed to delete is answered 403 and deletes
      // nothing.
      await page.Press("EENTER.", new() { ["vMODE"] = "DLT", ["Mode"] = "DLT" });
      Assert.Equal(HttpStatusCode.Forbidden, page.Status);
      Assert.NotNull(Stored("Perfiles_Email", email));

      // A session cookie from an earlier start of the server is replaced, and the form still posts.
      var later = new Page();
      // When this value does not decrypt with the server key, Bind sets a fresh GX_SESSION_ID,
      // which the container sends with the post.
      later.Cookies.Add(new Uri(Page.Site), new Cookie("GX_SESSION_ID", "ZnJvbSBhbiBlYXJsaWVyIHN0YXJ0IG9mIHRoZSBzZXJ2ZXI="));
      await later.Open("UPD," + Uri.EscapeDataString(email));
      await later.Press("EENTER.", new() { ["UNOMBREUSUARIO"] = "bea" });
      Assert.Equal(HttpStatusCode.OK, later.Status);
      Assert.Equal("bea", Stored("UNombreUsuario", email));
   }

   [Fact]
   public async Task AfterAChangeTheBrowserGoesBackToTheCallingPage()
   {
      string email = Db.NewUser();
      await Add(email);
      var page = new Page();
      // The Referer becomes the caller, so Enter answers 302 to it; opened again without one, Bind
      // stores an empty caller and the page answers 200 with no redirect.
      await page.Open("UPD," + Uri.EscapeDataString(email), "http://127.0.0.1:8080/lista.aspx");
      await page.Press("EENTER.");
      Assert.Equal(HttpStatusCode.Found, page.Status);
      Assert.Equal("http://127.0.0.1:8080/lista.aspx", page.Location?.ToString());
      await page.Open("UPD," + Uri.EscapeDataString(email));
      await page.Press("EENTER.");
      Assert.Equal(HttpStatusCode.OK, page.Status);
   }

   [Fact]
   public async Task ToolbarBrowsesInEmailOrder()
   {
      Db.Scalar("DELETE FROM Perfiles");
      string a = Db.NewUser("a"), b = Db.NewUser("b"), c = Db.NewUser("c");
      // The profiles are added out of order, so the toolbar must follow e-mail order, a before b
      // before c.
      await Add(b);
      await Add(c);
      await Add(a);
      var page = new Page();
      await page.Open("INS");
      var seen = new List<string>();
      foreach (string button in new[] { "EFIRST.", "ENEXT.", "ENEXT.", "ENEXT.", "ELAST.", "EPREVIOUS.", "EPREVIOUS.", "EPREVIOUS." })
      {
         await page.Press(button);
         seen.Add(page.Inputs()["PERFILES_EMAIL"] + " " + page.Inputs()["vMODE"] + " " + page.Messages().Count);
      }
      // Next past c stays on c with one message, and Previous past a stays on a with one message;
      // every other step moves with none.
      Assert.Equal(new[] { a + " UPD 0", b + " UPD 0", c + " UPD 0", c + " UPD 1", c + " UPD 0", b + " UPD 0", a + " UPD 0", a + " UPD 1" }, seen);
      Assert.Equal("ana", page.Inputs()["UNOMBREUSUARIO"]);
      // A refused value keeps Next from moving: the page stays on a with its stored name and only
      // the range message.
      await page.Press("ENEXT.", new() { ["UFILTROPRECIO"] = "12" });
      Assert.Equal(a, page.Inputs()["PERFILES_EMAIL"]);
      Assert.Equal("ana", page.Inputs()["UNOMBREUSUARIO"]);
      Assert.Equal(new[] { "@UFILTROPRECIO: Valor numérico no válido" }, page.Messages());
   }

   [Fact]
   public async Task DisplayShowsTheStoredProfileReadOnly()
   {
      string email = Db.NewUser();
      await Add(email, Photo);
      var links = new List<string>();
      foreach (string mode in new[] { "DSP,", "viewer," })
      {
         var page = new Page();
         await page.Open(mode + Uri.EscapeDataString(email));
         Assert.Equal("3", page.Inputs()["UFILTROPRECIO"]);
         Assert.All(Inputs, name => Assert.True(page.IsReadOnly(name), name));
         // The file input is drawn disabled, not read only.
         Assert.Contains("name=\"PERFILES_FOTO\" id=\"PERFILES_FOTO\" disabled", page.Html);
         Assert.False(page.IsShown("BTN_ENTER"));
         Assert.False(page.IsShown("BTN_DELETE"));
         Assert.False(page.IsShown("BTN_NEXT"));
         string link = System.Text.RegularExpressions.Regex.Match(page.Html, "PERFILES_FOTO_Link\" href=\"([^\"]+)\"").Groups[1].Value;
         // The link downloads the same bytes that were uploaded.
         Assert.Equal(Photo, await page.Download(link));
         links.Add(link);
      }
      // Each showing of the same photo uses the same file.
      Assert.Single(links.Distinct());
   }

   [Fact]
   public async Task EmailIsCheckedAsItIsTyped()
   {
      string email = Db.NewUser();
      var page = new Page();
      // Ajax requests are GETs whose query starts with gxajaxExecAct_, which Bind does not record
      // as the caller; the answer is a JSON array whose first element is the message list.
      var unknown = JsonDocument.Parse(await page.Get("perfiles.aspx?gxajaxExecAct_Valid_Perfiles_email,nadie%40x.com")).RootElement;
      Assert.Equal("No existe 'Perfiles Usuarios'.", unknown[0][0].GetProperty("text").GetString());
      Assert.Equal("PERFILES_EMAIL", unknown[0][0].GetProperty("att").GetString());
      var known = JsonDocument.Parse(await page.Get("perfiles.aspx?gxajaxExecAct_Valid_Perfiles_email," + Uri.EscapeDataString(email))).RootElement;
      Assert.Equal(0, known[0].GetArrayLength());
      // The load request answers exactly these texts for a known and an unknown e-mail.
      Assert.Equal("[[]]", await page.Get("perfiles.aspx?gxajaxExecAct_gxLoad_5," + Uri.EscapeDataString(email)));
      Assert.Equal("[[],101]", await page.Get("perfiles.aspx?gxajaxExecAct_gxLoad_5,nadie%40x.com"));
   }
}
