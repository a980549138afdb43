/*
 * Drives the started application over real HTTP, the way a browser would. xUnit builds one Host
 * for the whole class: it serves a private folder on a free port with its own database file. For
 * every test, PaginaTests empties and reseeds the tables through that file, so each test starts
 * from the same rows. Navegador keeps cookies, scrapes the drawn inputs with regular expressions
 * and posts them back with an event name. The tests then check drawn values, permissions, the
 * refusal of tampered requests, saving with audit, day and jornada moves, and the schedule popup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Marmodificar.Tests
{
   // The application served by the README's start command (nginx and Mono's FastCGI server) on a folder
   // of the test's own: its web.config names the test's database and port.
   public sealed class Host : IDisposable
   {
      /// <summary>
      /// Root is unique per fixture because the GUID's "N" form has no separators. The database
      /// file lives inside it.
      /// </summary>
      public readonly string Url, Db, Root = Path.Combine(Path.GetTempPath(), "marmodificar-host-" + Guid.NewGuid().ToString("N"));
      /// <summary>
      /// Holds the start script's process; its id also names the process group that Dispose
      /// signals.
      /// </summary>
      readonly Process start;

      public Host( )
      {
         string repo = AppDomain.CurrentDomain.BaseDirectory;
         // BaseDirectory ends in '/', so TrimEnd is needed for GetDirectoryName to step up one
         // folder each turn.
         while ( !File.Exists(Path.Combine(repo, "start")) )
            repo = Path.GetDirectoryName(repo.TrimEnd('/'));
         // Binding port 0 lets the system choose a free port. The listener is stopped at once so
         // the server can take the port.
         TcpListener free = new TcpListener(IPAddress.Loopback, 0);
         free.Start();
         int port = ((IPEndPoint)free.LocalEndpoint).Port;
         free.Stop();
         Url = "http://127.0.0.1:" + port + "/";
         Db = Path.Combine(Root, "gente.db");
         Directory.CreateDirectory(Root);
         Process.Start("chmod", "700 " + Root).WaitForExit();   // a folder only its owner may enter, as a home folder
         // Replace is literal: if the repository's web.config lacks exactly these value strings,
         // the copy keeps the repository's database and port.
         File.WriteAllText(Path.Combine(Root, "web.config"), File.ReadAllText(Path.Combine(repo, "web.config"))
            .Replace("value=\"App_Data/gente.db\"", "value=\"" + Db + "\"").Replace("value=\"8080\"", "value=\"" + port + "\""));
         // A symbolic link gives the folder the built assemblies without copying them.
         Process.Start("ln", "-s " + Path.Combine(repo, "bin") + " " + Path.Combine(Root, "bin")).WaitForExit();
         // setsid starts the script in a new session, whose process group id equals start.Id.
         ProcessStartInfo info = new ProcessStartInfo("setsid", "bash start") { WorkingDirectory = repo, UseShellExecute = false };
         info.EnvironmentVariables["APP_ROOT"] = Root;
         start = Process.Start(info);
         // Waits up to 600 × 100 ms = 60 s for the database file to appear, then goes on
         // regardless.
         for ( int i = 0; i < 600 && !File.Exists(Db); i++ )
            Thread.Sleep(100);
         // Then polls the start page up to 300 × 200 ms = 60 s. Connection errors reach .Result as
         // AggregateException and are ignored. If no success comes, the constructor still ends and
         // the tests fail on their own.
         using ( HttpClient http = new HttpClient() )
            for ( int i = 0; i < 300; i++ )
            {
               try { if ( http.GetAsync(Url + "default.aspx").Result.IsSuccessStatusCode ) return; } catch ( AggregateException ) { }
               Thread.Sleep(200);
            }
      }

      /// <summary>
      /// Both helpers aim TestDb at the host's file rather than the file named by the tests'
      /// config.
      /// </summary>
      public void Execute( string sql ) { TestDb.Execute(sql, Db); }

      public string Row( string sql ) { return TestDb.Row(sql, Db); }

      public void Dispose( )
      {
         // The "-" before the id sends TERM to the whole group created by setsid, not only to the
         // script.
         Process.Start("kill", "-TERM -- -" + start.Id).WaitForExit();
         start.WaitForExit(10000);
         // rm -rf removes the bin link itself, not the repository's bin folder it points to.
         Process.Start("rm", "-rf " + Root).WaitForExit();
      }
   }

   // A browser: cookies, the form's fields as the page drew them, and its buttons' events. (No System.Web here:
   // loaded in the tests' process, its configuration would hide the tests' own config.)
   sealed class Navegador : IDisposable
   {
      /// <summary>
      /// One cookie container keeps the session between requests. Redirects are not followed, so a
      /// test can read a 302's Status and Location.
      /// </summary>
      readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
      readonly string baseUrl;
      /// <summary>
      /// Page and Url hold the last response and its address. A test may set them back to an
      /// earlier page and post from it.
      /// </summary>
      public string Page = "", Url = "";
      public HttpStatusCode Status;
      /// <summary>
      /// Location drops leading slashes so that baseUrl + Location forms an address; it is null
      /// when there is no header.
      /// </summary>
      public string Location;

      public Navegador( string baseUrl ) { this.baseUrl = baseUrl; }

      // Signs in at the start page and opens marmodificar as it does.
      public void Abrir( int usuario, int funcion, int funId, string fecha, string desde, string hasta )
      {
         // The first GET gets the session cookie before the sign-in post. The start page answers
         // that post with a redirect, whose target is then fetched.
         Get(baseUrl + "default.aspx");
         Send(baseUrl + "default.aspx", new Dictionary<string, string> { { "usuario", "" + usuario }, { "funcion", "" + funcion }, { "funid", "" + funId }, { "fecha", fecha }, { "desde", desde }, { "hasta", hasta }, { "jornada", "1" } });
         Get(baseUrl + Location);
      }

      public void Get( string url )
      {
         Url = url;
         Read(http.GetAsync(url).Result);
      }

      // Posts the form as drawn, with some fields changed, for a button's event.
      public void Post( string eventName, params string[] changes )
      {
         Dictionary<string, string> fields = new Dictionary<string, string>();
         // Only text and hidden inputs with attributes in exactly this order are picked up;
         // buttons and other inputs are not sent. Values are decoded so they go back as typed.
         foreach ( Match m in Regex.Matches(Page, "<input type=\"(?:text|hidden)\"(?: id=\"[^\"]*\")? name=\"([^\"]+)\" value=\"([^\"]*)\"") )
            fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
         // Each change is "name=value", split at the first '=', so a value may contain '='. A name
         // not on the page adds a field.
         foreach ( string change in changes )
            fields[change.Split('=')[0]] = change.Substring(change.IndexOf('=') + 1);
         // The page's buttons carry their event in _EventName, for example 'JORNADA3' with its
         // quotes.
         fields["_EventName"] = eventName;
         // Posts to the current Url, so the form goes back to the page that drew it.
         Send(Url, fields);
      }

      void Send( string url, Dictionary<string, string> fields ) { Read(http.PostAsync(url, new FormUrlEncodedContent(fields)).Result); }

      void Read( HttpResponseMessage response )
      {
         Status = response.StatusCode;
         Location = response.Headers.Location == null ? null : response.Headers.Location.ToString().TrimStart('/');
         Page = response.Content.ReadAsStringAsync().Result;
      }

      public string Value( string field )
      {
         // The field name goes into the pattern unescaped, and id, name and value must be adjacent
         // in that order. Returns null when no such input is drawn.
         Match m = Regex.Match(Page, "id=\"" + field + "\" name=\"" + field + "\" value=\"([^\"]*)\"");
         return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
      }

      /// <summary>
      /// Replacing tags with spaces keeps words of neighbouring elements apart for Contains checks.
      /// Script text is left in.
      /// </summary>
      public string Text { get { return WebUtility.HtmlDecode(Regex.Replace(Page, "<[^>]*>", " ")); } }

      public void Dispose( ) { http.Dispose(); }
   }

   // marmodificar over HTTP: employee 3 has marks on Thursday 10/12/26 on turno T1's horario 10
   // (8.00-12.00, 14.00-18.00, 2.00 extra hours authorised); employee 1 may modify marks, employee 2 may not.
   public class PaginaTests : IClassFixture<Host>, IDisposable
   {
      readonly Host host;
      readonly Navegador nav;

      /// <summary>
      /// xUnit makes a new instance for each test, so this reset runs before every test. Employee
      /// 4's turno T2 has no horario, and its imported marks are all zero.
      /// </summary>
      public PaginaTests( Host host )
      {
         this.host = host;
         nav = new Navegador(host.Url);
         host.Execute("DELETE FROM Funciona; DELETE FROM GruposHo; DELETE FROM Horarios; DELETE FROM Concept; DELETE FROM Marcas; DELETE FROM Auditori; DELETE FROM Parametr; DELETE FROM Cronogra;"
            + "INSERT INTO GruposHo(GHId, GHDesc, GHHMId) VALUES('T1', 'Turno mañana', 10), ('T2', 'Sin horario', NULL);"
            + "INSERT INTO Horarios(HMId, HMDesc, HMHIng1, HMHSal1, HMHIng2, HMHSal2, HMHsExtrasAut, HMFormula, HMConHNor, HMConHExtr) VALUES(10, 'Comercial', 8, 12, 14, 18, 2, 1, 1, 2); UPDATE Horarios SET HMTolEntrada = 0.10;"
            + "INSERT INTO Concept(ConId, ConDesc, ConOrdinal) VALUES(1, 'Horas normales', 1), (2, 'Horas extras', 2);"
            + "INSERT INTO Funciona(FunId, FunApeNom, GHId, FunSModMar) VALUES(1, 'Pérez, Ana', 'T1', 1), (2, 'Gómez, Luis', 'T1', 0), (3, 'Rodríguez, Eva', 'T1', 1), (4, 'Suárez, Ivo', 'T2', 1);"
            + "INSERT INTO Marcas(MarFecha, FunId, MarNroJorn, MarHIng1, MarHSal1, MarHIng2, MarHSal2, MarHIng1Im, MarHSal1Im, MarHIng2Im, MarHSal2Im) VALUES('2026-12-10', 3, 1, 8.05, 12, 14, 18.30, 8.05, 12, 14, 18.30), ('2026-12-10', 4, 1, 9, 13, 0, 0, 0, 0, 0, 0);");
      }

      public void Dispose( ) { nav.Dispose(); }

      [Fact]
      public void TheEditorShowsTheDay( )
      {
         nav.Abrir(1, 1, 3, "10/12/2026", "09/12/2026", "11/12/2026");
         Assert.Equal(HttpStatusCode.OK, nav.Status);
         // Expected values in the same order as the field names; hours are drawn with two
         // decimals.
         Assert.Equal(new[] { "10/12/26", "Jue", "T1", "Turno mañana", "3", "Rodríguez, Eva", "8.05", "12.00", "14.00", "18.30", "10", "Comercial", "8.00", "18.00", "2.00" },
            new[] { "vMARFECHAAUX", "vMARDIASEMANACORTA", "vGHID", "vGHDESC", "vFUNIDAUX", "vFUNAPENOMAUX", "vMARHING1", "vMARHSAL1", "vMARHING2", "vMARHSAL2", "vHMID", "vHMDESC", "vHMHING1", "vHMHSAL2", "vCROHSEXTRAS" }.Select(nav.Value));
         Assert.Contains("Cronograma del turno", nav.Text);
         Assert.Contains("Horas normales: 8.00", nav.Text);
         // 0.30 is the half hour between the schedule's 18.00 and the 18.30 exit 2 mark.
         Assert.Contains("Horas extras: 0.30", nav.Text);
         // With funcion 1 no next-employee button is drawn; with funcion 2 employees can be
         // walked.
         Assert.DoesNotContain("BTNFUNCSIGUIENTE", nav.Page);
      }

      [Fact]
      public void ByDayTheEmployeesCanBeWalkedAndADayWithoutScheduleSaysSo( )
      {
         nav.Abrir(1, 2, 4, "10/12/2026", "10/12/2026", "10/12/2026");
         Assert.Contains("Tiene marcas pero no tiene cronograma", nav.Text);
         // The unused second entry is drawn empty and hidden.
         Assert.Contains("id=\"vMARHING2\" name=\"vMARHING2\" value=\"\" style=\"background-color:#FFFFFF;display:none\"", nav.Page);
         // Employee 3 comes before employee 4 in the walk.
         nav.Post("'FUNCANTERIOR'");
         Assert.Equal("Rodríguez, Eva", nav.Value("vFUNAPENOMAUX"));
         nav.Post("'FUNCSIGUIENTE'");
         Assert.Equal("Suárez, Ivo", nav.Value("vFUNAPENOMAUX"));
      }

      [Fact]
      public void ABrokenChecksumOrATamperedHiddenValueIsForbidden( )
      {
         nav.Abrir(2, 1, 3, "10/12/2026", "10/12/2026", "10/12/2026");
         string page = nav.Page, url = nav.Url;
         // Changing the last two characters of the address breaks its checksum.
         nav.Get(url.Substring(0, url.Length - 2) + "xx");
         Assert.Equal(HttpStatusCode.Forbidden, nav.Status);
         // Page is put back so Post builds its fields from the page as drawn, with the hidden
         // values under test changed.
         nav.Page = page;
         nav.Post("ENTER", "vMODMARCAS=S");
         Assert.Equal(HttpStatusCode.Forbidden, nav.Status);
         nav.Page = page;
         nav.Post("ENTER", "vHMHING1=7.00");
         Assert.Equal(HttpStatusCode.Forbidden, nav.Status);
      }

      [Fact]
      public void ConfirmarSavesTheMarksWithTheirAuditOrRefuses( )
      {
         nav.Abrir(2, 1, 3, "10/12/2026", "10/12/2026", "10/12/2026");
         nav.Post("ENTER", "vMARHING1=8.10");
         Assert.Contains("No tiene permitido modificar marcas.", nav.Text);
         nav.Abrir(1, 1, 3, "10/12/2026", "10/12/2026", "10/12/2026");
         // 123 is refused as a number before any hour rule is checked, so no "incorrecta" message
         // appears.
         nav.Post("ENTER", "vMARHING1=123");
         Assert.Contains("Número no válido", nav.Text);
         Assert.DoesNotContain("incorrecta", nav.Text);
         nav.Post("ENTER", "vMARHING1=8.75");
         Assert.Contains("Hora de entrada 1 incorrecta el 10/12/26", nav.Text);
         // The refused value leaves the row as seeded, with 0 in its modified flag.
         Assert.Equal("8.05|0", host.Row("SELECT MarHIng1, MarHIng1Mo FROM Marcas WHERE FunId = 3"));
         nav.Post("ENTER", "vMARHING1=8.10", "vMARHSAL2=18.00", "vMAROBS2=corregida");
         // Saving answers with a 302 to the start page.
         Assert.Equal(HttpStatusCode.Found, nav.Status);
         Assert.Equal("default.aspx", nav.Location);
         // Only fields that changed get a modified flag of 1. Row prints numbers in their shortest
         // form, so 8.10 reads 8.1 and 18.00 reads 18.
         Assert.Equal("8.1|1|0|0|18|1|corregida", host.Row("SELECT MarHIng1, MarHIng1Mo, MarHSal1Mo, MarHIng2Mo, MarHSal2, MarHSal2Mo, MarObs2 FROM Marcas WHERE FunId = 3"));
         // There is one audit row, by user 1, with type 15, and its text names only the two
         // changed marks.
         Assert.Equal("1|15|Modifica marcas por funcionario.Funcionario = 3 - Rodríguez, Eva, turno = T1 - Turno mañana, fecha = 10/12/26, jornada = 1 entrada 1 = 8.10, salida 2 = 18.00",
            host.Row("SELECT FunId, AudTipo, AudDescripcion FROM Auditori"));
         nav.Abrir(1, 1, 3, "10/12/2026", "10/12/2026", "10/12/2026");
         // CANCEL also leads back to the start page, and the 9.00 is not stored.
         nav.Post("CANCEL", "vMARHING1=9.00");
         Assert.Equal("default.aspx", nav.Location);
         Assert.Equal("8.1", host.Row("SELECT MarHIng1 FROM Marcas WHERE FunId = 3"));
      }

      [Fact]
      public void DaysMoveWithinTheRangeAndJornadasSwitch( )
      {
         // With the MARCAS/MULTJOR parameter, jornada buttons are drawn. Here only jornadas 1 and
         // 2 have marks, and the button for 3 is disabled.
         host.Execute("INSERT INTO Parametr(ParGrupo, ParCodigo, ParValor) VALUES('MARCAS', 'MULTJOR', 1);"
            + "INSERT INTO Marcas(MarFecha, FunId, MarNroJorn, MarHIng1, MarHSal1) VALUES('2026-12-10', 3, 2, 20, 23)");
         nav.Abrir(1, 1, 3, "10/12/2026", "09/12/2026", "11/12/2026");
         Assert.Contains("id=\"BTNJORNADA3\" name=\"_EventName\" value=\"&#39;JORNADA3&#39;\" class=\"ButtonDisabled\" disabled", nav.Page);
         nav.Post("'JORNADA2'");
         Assert.Equal(new[] { "2", "20.00" }, new[] { nav.Value("vMARNROJORNADAAUX"), nav.Value("vMARHING1") });
         // The range ends one day after the start, so the second press stays on the last day, and
         // the jornada goes back to 1.
         nav.Post("'DIASIGUIENTE'");
         nav.Post("'DIASIGUIENTE'");
         Assert.Equal(new[] { "11/12/26", "1" }, new[] { nav.Value("vMARFECHAAUX"), nav.Value("vMARNROJORNADAAUX") });
         // Likewise, the third press stays on the range's first day.
         nav.Post("'DIAANTERIOR'");
         nav.Post("'DIAANTERIOR'");
         nav.Post("'DIAANTERIOR'");
         Assert.Equal("09/12/26", nav.Value("vMARFECHAAUX"));
      }

      // Each post draws the page again: what the events set on the controls stays until they set it again.
      [Fact]
      public void EditedMarksStayHighlightedAndTheControlsKeepWhatTheEventsSet( )
      {
         host.Execute("INSERT INTO Parametr(ParGrupo, ParCodigo, ParValor) VALUES('MARCAS', 'MULTJOR', 1)");
         nav.Abrir(1, 1, 3, "10/12/2026", "10/12/2026", "10/12/2026");
         nav.Post("VMARHING1.CONTROLVALUECHANGED", "vMARHING1=8.10");
         // A mark that differs from the stored one gets the highlight colour.
         Assert.Contains("id=\"vMARHING1\" name=\"vMARHING1\" value=\"8.10\" style=\"background-color:#DABEA2\"", nav.Page);
         nav.Post("VMARHSAL2.CONTROLVALUECHANGED", "vMARHSAL2=18.00");
         Assert.Contains("id=\"vMARHING1\" name=\"vMARHING1\" value=\"8.10\" style=\"background-color:#DABEA2\"", nav.Page);
         Assert.Contains("id=\"BTNJORNADA3\" name=\"_EventName\" value=\"&#39;JORNADA3&#39;\" class=\"ButtonDisabled\" disabled", nav.Page);
         Assert.Contains("Cronograma del turno", nav.Text);
         // Putting back the stored 8.05 clears its highlight, while exit 2's stays because it
         // still differs.
         nav.Post("VMARHING1.CONTROLVALUECHANGED", "vMARHING1=8.05");
         Assert.Contains("id=\"vMARHING1\" name=\"vMARHING1\" value=\"8.05\" style=\"background-color:#FFFFFF\"", nav.Page);
         Assert.Contains("id=\"vMARHSAL2\" name=\"vMARHSAL2\" value=\"18.00\" style=\"background-color:#DABEA2\"", nav.Page);
      }

      [Fact]
      public void TheSchedulePopupCreatesAndChangesTheEmployeesSchedule( )
      {
         nav.Abrir(1, 1, 3, "10/12/2026", "10/12/2026", "10/12/2026");
         string[] editor = Popup();
         // The popup starts from turno T1's horario 10.
         Assert.Equal(new[] { "10/12/26", "3", "10", "8.00", "2.00" }, new[] { "CROFECHA", "CROFUNID", "HMID", "CROHING1", "CROHSEXTRA" }.Select(nav.Value));
         nav.Post("ENTER", "HMID=99");
         Assert.Contains("No existe el horario 99.", nav.Text);
         // Row returns null for an empty table, so nothing was saved.
         Assert.Null(host.Row("SELECT * FROM Cronogra"));
         nav.Post("ENTER", "HMID=10", "CROHING1=9", "CROHSAL1=13", "CROHING2=15", "CROHSAL2=19");
         Assert.Contains("window.close()", nav.Page);
         // CroGHId prints empty because Row turns a NULL into "".
         Assert.Equal("3||10|9|13|15|19", host.Row("SELECT CroFunId, CroGHId, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2 FROM Cronogra"));
         // The editor page and address are put back, and an empty event only redraws the editor.
         nav.Page = editor[0];
         nav.Url = editor[1];
         nav.Post("");
         Assert.Contains("Cronograma del funcionario", nav.Text);
         Assert.Equal(new[] { "9.00", "19.00" }, new[] { nav.Value("vHMHING1"), nav.Value("vHMHSAL2") });
         Assert.Contains("Horas normales: 6.30", nav.Text);
         Popup();
         Assert.Equal("9.00", nav.Value("CROHING1"));
         // Saving again changes the same row instead of adding one: the count stays 1.
         nav.Post("ENTER", "CROHSEXTRA=1.30");
         Assert.Equal("1|1.3", host.Row("SELECT COUNT(*), MAX(CroHsExtra) FROM Cronogra"));
      }

      // The schedule image of marmodificar, and the popup it opens; gives back the editor's page and address.
      string[] Popup( )
      {
         // The posted event answers with a window.open call. Its relative address is fetched as
         // the popup, which is why the editor's page and address are saved first.
         nav.Post("'MODIFICACRONO'");
         string[] editor = { nav.Page, nav.Url };
         nav.Get(host.Url + Regex.Match(nav.Page, "window.open\\('([^']+)'").Groups[1].Value);
         return editor;
      }
   }
}
