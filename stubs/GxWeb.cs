// Stand-in for the web part of the GeneXus runtime: the page base (GXDataArea as an IHttpHandler),
// plain-HTML controls (GxWebStd), web form, window, listbox, messages, cookies and session keys,
// and the keyed crypto (AES and HMAC-SHA256) behind the encrypted parameters and the hidden-value hashes.
// Written from the callers; no AJAX: every event is a form post that draws the page again.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      HttpContext HttpContext { get; }
      HttpAjaxContext httpAjaxContext { get; }
      msglist GX_msglist { get; }
      short wbGlbDoneStart { get; set; }
      short wjLocDisableFrm { get; set; }
      short nUserReturn { get; set; }
      string GetRequestMethod( );
      string GetCookie( string name );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure );
      short GetHttpSecure( );
      void WriteHtmlText( string text );
      void NewWindow( GXWindow window );
      void DoAjaxRefresh( );
      void DoAjaxRefreshForm( );
      bool isAjaxRequest( );
      bool isSpaRequest( );
      void setWebReturnParms( object[] parms );
      void setWebReturnParmsMetadata( object[] parms );
      string GetMessage( string id, object[] args );
   }

   public partial class GxContext
   {
      readonly HttpContext httpContext;
      readonly HttpAjaxContext ajaxContext;
      readonly msglist messages = new msglist();
      internal readonly List<GXWindow> NewWindows = new List<GXWindow>();

      public GxContext( ) : this(System.Web.HttpContext.Current) { }

      public GxContext( HttpContext httpContext )
      {
         this.httpContext = httpContext;
         ajaxContext = new HttpAjaxContext();
      }

      public HttpContext HttpContext { get { return httpContext; } }
      public HttpAjaxContext httpAjaxContext { get { return ajaxContext; } }
      public msglist GX_msglist { get { return messages; } }
      public short wbGlbDoneStart { get; set; }
      public short wjLocDisableFrm { get; set; }
      public short nUserReturn { get; set; }

      public string GetRequestMethod( ) { return httpContext == null ? "GET" : httpContext.Request.HttpMethod; }

      public string GetCookie( string name )
      {
         HttpCookie set = httpContext == null || Array.IndexOf(httpContext.Response.Cookies.AllKeys, name) < 0 ? null : httpContext.Response.Cookies[name];
         if ( set != null && set.Value != null )
            return set.Value;
         HttpCookie cookie = httpContext == null ? null : httpContext.Request.Cookies[name];
         return cookie == null ? "" : cookie.Value ?? "";
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure )
      {
         HttpCookie cookie = new HttpCookie(name, value) { Path = string.IsNullOrEmpty(path) ? "/" : path, HttpOnly = true, Secure = secure != 0 };
         if ( expires != DateTime.MinValue )
            cookie.Expires = expires;
         httpContext.Response.Cookies.Set(cookie);
         return 0;
      }

      public short GetHttpSecure( ) { return (short)(httpContext != null && httpContext.Request.IsSecureConnection ? 1 : 0); }
      public void WriteHtmlText( string text ) { httpContext.Response.Write(text); }
      public void NewWindow( GXWindow window ) { NewWindows.Add(window); }
      public void DoAjaxRefresh( ) { }
      public void DoAjaxRefreshForm( ) { }
      /// <summary>
      /// Always false in this stub, so every caller takes its full-page path. The runtime returns
      /// true when the request is an AJAX call.
      /// </summary>
      public bool isAjaxRequest( ) { return false; }
      public bool isSpaRequest( ) { return false; }
      public void setWebReturnParms( object[] parms ) { }
      public void setWebReturnParmsMetadata( object[] parms ) { }

      public string GetMessage( string id, object[] args )
      {
         return GetMessage(id, "") + (args != null && args.Length > 0 ? ": " + string.Join(", ", args) : "");
      }

      // The session key: generated for the browser, kept in the GX_SESSION_ID cookie under the server key.
      public string SessionKey( )
      {
         return GXDataArea.Decrypt64(GetCookie("GX_SESSION_ID"), Crypto.GetServerKey());
      }
   }

   public class HttpAjaxContext
   {
      internal readonly Dictionary<string, string> Hiddens = new Dictionary<string, string>();

      /// <summary>
      /// Has an empty body in this stub, so nothing is sent to the browser. In the runtime, this
      /// call adds the SDT to the AJAX response.
      /// </summary>
      public void ajax_rsp_assign_sdt_attri( string prefix, bool flag, string name, object sdt ) { }

      public void ajax_rsp_assign_hidden_sdt( string name, GxUserType sdt )
      {
         Hiddens[name] = sdt.ToXml();
      }
   }
}

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      static readonly string serverKey = NewKey();

      static string NewKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() )
            rng.GetBytes(key);
         return BitConverter.ToString(key).Replace("-", "");
      }

      // The server's own key, new each time the application starts.
      public static string GetServerKey( ) { return serverKey; }

      // A new key, for a browser session.
      public static string GetEncryptionKey( ) { return NewKey(); }

      // The first `length` hex digits of the text's SHA-256.
      public static string CheckSum( string text, int length )
      {
         using ( SHA256 sha = SHA256.Create() )
            return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").Substring(0, length);
      }
   }
}

namespace GeneXus.Http
{
   using GeneXus.Application;

   public class GxHttpRequest
   {
      readonly IGxContext context;
      public GxHttpRequest( IGxContext context ) { this.context = context; }
      public string Method { get { return context.GetRequestMethod(); } }
   }

   public abstract class GXDataArea : IHttpHandler
   {
      protected IGxContext context;
      protected bool IsMain = true;
      readonly Dictionary<string, string> metadata = new Dictionary<string, string>();
      List<string> parms;

      public bool IsReusable { get { return false; } }
      protected msglist GX_msglist { get { return context.GX_msglist; } }

      public void ProcessRequest( HttpContext httpContext )
      {
         context = new GxContext(httpContext);
         initialize();
         InitializeDynEvents();
         webExecute();
         cleanup();
      }

      public abstract void webExecute( );
      public virtual void initialize( ) { }
      public virtual void cleanup( ) { }
      public virtual void initialize_properties( ) { }
      public virtual void InitializeDynEvents( ) { }
      public virtual bool SupportAjaxEvent( ) { return false; }
      public virtual string AjaxOnSessionTimeout( ) { return ""; }
      protected void flushBuffer( ) { }
      protected void disableJsOutput( ) { }
      protected void enableJsOutput( ) { }
      // A control property is carried in the form, as the browser keeps it in GeneXus, until it is set again.
      protected void AssignProp( string prefix, bool flag, string control, string property, string value, bool send )
      {
         GxWebStd.gx_hidden_field(context, "gxprop_" + control + "." + property, value);
      }

      // Puts the properties that earlier requests set back into the page's fields (X_Enabled for X_Internalname).
      protected void RestoreProps( )
      {
         const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
         foreach ( string name in context.HttpContext.Request.Form.AllKeys )
         {
            if ( name == null || !name.StartsWith("gxprop_", StringComparison.Ordinal) )
               continue;
            string[] prop = name.Substring(7).Split('.');
            string value = cgiGet(name);
            AssignProp("", false, prop[0], prop[1], value, true);
            foreach ( FieldInfo field in GetType().GetFields(flags) )
            {
               FieldInfo target = field.Name.EndsWith("_Internalname") && prop[0].Equals(field.GetValue(this)) ? GetType().GetField(field.Name.Replace("_Internalname", "_" + prop[1]), flags) : null;
               if ( target != null )
                  target.SetValue(this, Convert.ChangeType(value, target.FieldType, CultureInfo.InvariantCulture));
            }
         }
      }
      protected void AssignAttri( string prefix, bool flag, string name, string value ) { }

      readonly HashSet<string> read = new HashSet<string>();

      protected string cgiGet( string name )
      {
         read.Add(name);
         return context.HttpContext.Request.Form[name] ?? "";
      }

      protected void setEventMetadata( string eventName, string json )
      {
         string current;
         metadata[eventName] = (metadata.TryGetValue(eventName, out current) ? current : "") + json;
      }

      // The parameters of the query string: "page,p1,p2,…" encrypted with the session key, ending in
      // its 6-digit checksum. False when they are missing or the checksum fails.
      protected bool DecryptParms( string page )
      {
         string query = context.HttpContext.Request.Url.Query.TrimStart('?');
         string plain = UriDecrypt64(query, ((GxContext)context).SessionKey());
         if ( plain.Length < 6 + page.Length || !plain.StartsWith(page) )
            return false;
         string body = plain.Substring(0, plain.Length - 6);
         if ( Crypto.CheckSum(body, 6) != plain.Substring(plain.Length - 6) )
            return false;
         parms = new List<string>(Array.ConvertAll(body.Substring(page.Length).Split(','), HttpUtility.UrlDecode));
         return true;
      }

      protected string GetNextPar( )
      {
         if ( parms == null || parms.Count == 0 )
            return "";
         string value = parms[0];
         parms.RemoveAt(0);
         return value;
      }

      protected void SendForbidden( )
      {
         context.HttpContext.Response.StatusCode = 403;
         context.HttpContext.Response.StatusDescription = "Forbidden";
         context.WriteHtmlText("<title>403 Forbidden</title><h1>403 Forbidden</h1>");
      }

      // The event posted by the button (or by a field's onchange), as the metadata names it.
      protected string PostedEvent( )
      {
         string[] names = (context.HttpContext.Request.Form["_EventName"] ?? "").Split(',');
         for ( int i = names.Length - 1; i >= 0; i-- )
            if ( names[i].Length > 0 )
               return names[i];
         return "";
      }

      static readonly Regex Parm = new Regex(@"\{av:'(?<av>[^']+)'(,fld:'(?<fld>[^']*)')?(,pic:'(?<pic>[^']*)')?(?<hsh>,hsh:true)?");

      // Restores the input parameters of an event from the posted fields that the page has not read itself
      // (a field that it found out of range keeps the value it gave it); false when a hashed one does not
      // match its gxhash_ token.
      protected bool RestoreEventParms( string eventName )
      {
         string meta;
         if ( !metadata.TryGetValue(eventName, out meta) )
            return true;
         int oparms = meta.IndexOf(",oparms:", StringComparison.Ordinal);
         string iparms = oparms < 0 ? meta : meta.Substring(0, oparms);
         foreach ( Match m in Parm.Matches(iparms) )
         {
            if ( !m.Groups["fld"].Success || read.Contains(m.Groups["fld"].Value) )
               continue;
            FieldInfo field = GetType().GetField(m.Groups["av"].Value, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if ( field == null )
               continue;
            string posted = cgiGet(m.Groups["fld"].Value);
            object value = field.GetValue(this);
            if ( value is GxUserType )
               ((GxUserType)value).FromXml(posted);
            else if ( field.FieldType == typeof(DateTime) )
               field.SetValue(this, context.localUtil.CToD(posted, 0));
            else if ( field.FieldType == typeof(string) )
               field.SetValue(this, posted);
            else
               field.SetValue(this, Convert.ChangeType(context.localUtil.CToN(posted, ",", "."), field.FieldType, CultureInfo.InvariantCulture));
            if ( m.Groups["hsh"].Success && cgiGet("gxhash_" + m.Groups["fld"].Value) != Token(field.GetValue(this), m.Groups["pic"].Value) )
               return false;
         }
         return true;
      }

      string Token( object value, string picture )
      {
         if ( value is DateTime || value is GxUserType )
            return GetSecureSignedToken("", value, context);
         if ( value is string )
            return GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format((string)value, picture)), context);
         return GetSecureSignedToken("", context.localUtil.Format(Convert.ToDecimal(value, CultureInfo.InvariantCulture), picture), context);
      }

      // Runs the handler that the event's metadata names.
      protected void RunHandler( string eventName )
      {
         string meta;
         if ( !metadata.TryGetValue(eventName, out meta) )
            return;
         Match m = Regex.Match(meta, @"handler:'(\w+)'");
         MethodInfo handler = GetType().GetMethod(m.Groups[1].Value, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null);
         if ( handler != null )
            handler.Invoke(this, null);
      }

      // A token that ties a value to the server and to this browser's session.
      protected string GetSecureSignedToken( string prefix, object value, IGxContext ctx )
      {
         string text = value is DateTime ? ctx.localUtil.DToC((DateTime)value, 0, "/")
                     : value is GxUserType ? ((GxUserType)value).ToXml()
                     : Convert.ToString(value, CultureInfo.InvariantCulture);
         return GXUtil.Hmac(Crypto.GetServerKey() + ((GxContext)ctx).SessionKey(), prefix + text);
      }

      protected string GetEncryptedHash( string value, string key ) { return GXUtil.Hmac(key, value); }

      static byte[] KeyBytes( string key )
      {
         using ( SHA256 sha = SHA256.Create() )
            return sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
      }

      // AES-256-CBC under the key, a fresh IV in front, in Base64.
      public static string Encrypt64( string value, string key )
      {
         using ( Aes aes = Aes.Create() )
         {
            aes.Key = KeyBytes(key);
            aes.GenerateIV();
            byte[] plain = Encoding.UTF8.GetBytes(value);
            byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            byte[] all = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(all, 0);
            cipher.CopyTo(all, aes.IV.Length);
            return Convert.ToBase64String(all);
         }
      }

      // "" when the text was not encrypted under that key.
      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] all = Convert.FromBase64String(value ?? "");
            using ( Aes aes = Aes.Create() )
            {
               aes.Key = KeyBytes(key);
               byte[] iv = new byte[16];
               Array.Copy(all, iv, 16);
               aes.IV = iv;
               return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16));
            }
         }
         catch ( Exception e ) when ( e is FormatException || e is CryptographicException || e is ArgumentException )
         {
            return "";
         }
      }

      public static string UriEncrypt64( string value, string key )
      {
         return Encrypt64(value, key).Replace('+', '-').Replace('/', '_').TrimEnd('=');
      }

      public static string UriDecrypt64( string value, string key )
      {
         string b64 = (value ?? "").Replace('-', '+').Replace('_', '/');
         return Decrypt64(b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '='), key);
      }

      protected static string UrlEncode( string value ) { return HttpUtility.UrlEncode(value ?? ""); }
      protected static string formatLink( string url ) { return url; }
   }

   // The page's HTML: controls are written as the layout asks, hidden fields at the end of the form.
   public static class GxWebStd
   {
      static string Enc( string text ) { return HttpUtility.HtmlEncode(text ?? ""); }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         context.httpAjaxContext.Hiddens[name] = value ?? "";
      }

      public static void gx_label_ctrl( IGxContext context, string name, string caption, int visible )
      {
         if ( visible != 0 )
            context.WriteHtmlText("<span id=\"" + name + "\" class=\"Label\">" + Enc(caption) + "</span>");
      }

      // A disabled field is drawn readonly and an invisible one hidden, so that their values are posted;
      // changeEvent posts that event on change.
      public static void gx_single_line_edit( IGxContext context, string name, string value, int enabled, int visible, int backcolor, string changeEvent )
      {
         context.WriteHtmlText("<input type=\"text\" id=\"" + name + "\" name=\"" + name + "\" value=\"" + Enc(StringUtil.Trim(value)) + "\""
            + (enabled == 0 ? " readonly" : "")
            + " style=\"background-color:#" + backcolor.ToString("X6") + (visible == 0 ? ";display:none" : "") + "\""
            + (string.IsNullOrEmpty(changeEvent) ? "" : " onchange=\"document.getElementById('_EventName').value='" + changeEvent.Replace("'", "\\'") + "';this.form.submit()\"")
            + ">");
      }

      public static void gx_button_ctrl( IGxContext context, string name, string caption, string eventName, int enabled, int visible, string cssClass )
      {
         if ( visible == 0 )
            return;
         context.WriteHtmlText("<button type=\"submit\" id=\"" + name + "\" name=\"_EventName\" value=\"" + Enc(eventName) + "\" class=\"" + Enc(cssClass) + "\""
            + (enabled == 0 ? " disabled" : "") + ">" + Enc(caption) + "</button>");
      }

      public static void gx_listbox_ctrl( IGxContext context, GXListbox listbox, string name )
      {
         context.WriteHtmlText("<select id=\"" + name + "\" name=\"" + name + "\" size=\"6\">");
         foreach ( KeyValuePair<string, string> item in listbox.Items )
            context.WriteHtmlText("<option value=\"" + Enc(item.Key) + "\"" + (item.Key == listbox.CurrentValue ? " selected" : "") + ">" + Enc(item.Value) + "</option>");
         context.WriteHtmlText("</select>");
      }

      public static void gx_group_start( IGxContext context, string name, string caption, int visible )
      {
         context.WriteHtmlText("<fieldset id=\"" + name + "\"" + (visible == 0 ? " hidden" : "") + "><legend>" + Enc(caption) + "</legend>");
      }

      public static void gx_group_end( IGxContext context ) { context.WriteHtmlText("</fieldset>"); }

      public static void gx_form_start( IGxContext context, string caption )
      {
         context.WriteHtmlText("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + Enc(caption) + "</title></head><body><h1>" + Enc(caption) + "</h1>"
            + "<form method=\"post\" action=\"" + Enc(context.HttpContext.Request.RawUrl) + "\"><input type=\"hidden\" id=\"_EventName\" name=\"_EventName\" value=\"\">"
            + "<button type=\"submit\" name=\"_EventName\" value=\"ENTER\" style=\"display:none\"></button>");
         foreach ( string message in context.GX_msglist.Items )
            context.WriteHtmlText("<div class=\"ErrorViewer\">" + Enc(message) + "</div>");
      }

      public static void gx_form_end( IGxContext context )
      {
         foreach ( KeyValuePair<string, string> hidden in context.httpAjaxContext.Hiddens )
            context.WriteHtmlText("<input type=\"hidden\" name=\"" + hidden.Key + "\" value=\"" + Enc(hidden.Value) + "\">");
         context.WriteHtmlText("</form>");
         foreach ( GXWindow window in ((GxContext)context).NewWindows )
            context.WriteHtmlText("<script>window.open('" + HttpUtility.JavaScriptStringEncode(window.Url) + "','_blank','width=" + window.Width + ",height=" + window.Height + "')</script>");
         context.WriteHtmlText("</body></html>");
      }
   }

   public class GXWebForm
   {
      public string Internalname;
      public string Caption = "";
      public string Headerrawhtml;
      public string Background;
      public int Textcolor;
      public int Backcolor;
   }

   public class GXWindow
   {
      public string Url = "";
      public int Autoresize;
      public int Height;
      public int Width;
      public void SetReturnParms( object[] parms ) { }
   }
}

namespace GeneXus.WebControls
{
   public class GXListbox
   {
      internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
      public string CurrentValue = "";
      public int Enabled;

      public void removeAllItems( ) { Items.Clear(); }
      public void addItem( string value, string text, int index ) { Items.Add(new KeyValuePair<string, string>(StringUtil.Trim(value), text)); }
      public string ToJavascriptSource( ) { return ""; }
   }
}

namespace GeneXus.Utils
{
   public class msglist
   {
      internal readonly List<string> Items = new List<string>();
      public int DisplayMode;
      public void addItem( string message ) { Items.Add(message); }
      public void addItem( string message, int type, string control ) { Items.Add(message); }
   }

   // Name/value pairs in the order they were added.
   public class GXProperties
   {
      readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

      public void Add( string name, string value ) { items.Add(new KeyValuePair<string, string>(name, value)); }

      public override string ToString( )
      {
         StringBuilder sb = new StringBuilder();
         foreach ( KeyValuePair<string, string> item in items )
            sb.Append(item.Key).Append('=').Append(item.Value).Append(';');
         return sb.ToString();
      }

      public string ToJSonString( )
      {
         List<string> pairs = items.ConvertAll(i => "\"" + HttpUtility.JavaScriptStringEncode(i.Key) + "\":\"" + HttpUtility.JavaScriptStringEncode(i.Value) + "\"");
         return "{" + string.Join(",", pairs) + "}";
      }
   }

   public static partial class GXUtil
   {
      public static int RGB( int r, int g, int b ) { return r << 16 | g << 8 | b; }
      public static bool CheckEncryptedHash( string value, string hash, string key ) { return hash == Hmac(key, value); }
      public static void WriteLog( string text ) { Console.Error.WriteLine(text); }
      public static void WriteLogError( string text ) { Console.Error.WriteLine(text); }
      /// <summary>
      /// In this stub the text is discarded, unlike WriteLog and WriteLogError here. The runtime
      /// writes it to its log.
      /// </summary>
      public static void WriteLogInfo( string text ) { }

      internal static string Hmac( string key, string value )
      {
         using ( HMACSHA256 h = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? "")) )
            return BitConverter.ToString(h.ComputeHash(Encoding.UTF8.GetBytes(value))).Replace("-", "");
      }
   }

   public static class DateTimeUtil
   {
      static readonly string[] Dias = { "Domingo", "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado" };

      public static DateTime ResetTime( DateTime date ) { return date.Date; }
      public static DateTime DAdd( DateTime date, int days ) { return date.AddDays(days); }
      /// <summary>
      /// The language argument is ignored: the day name is always in Spanish, from Dias indexed by
      /// DayOfWeek (Sunday is 0). An empty date gives "". The runtime names the day in the language
      /// given.
      /// </summary>
      public static string CDow( DateTime date, string language ) { return date == DateTime.MinValue ? "" : Dias[(int)date.DayOfWeek]; }
      public static string FormatDateParm( DateTime date ) { return date.ToString("yyyyMMdd", CultureInfo.InvariantCulture); }
   }
}

namespace GeneXus.Application
{
   public partial class LocalUtil
   {
      public DateTime ParseDateParm( string text )
      {
         DateTime date;
         return DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
      }

      // Picture "99/99/99": dd/mm/yy.
      public string Format( DateTime date, string picture ) { return DToC(date, picture.Length == 8 ? 2 : 0, "/"); }
   }
}

namespace GeneXus.Cache { }
namespace GeneXus.Configuration { }
namespace GeneXus.Cryptography { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Resources { }
namespace GeneXus.Security { }
namespace GeneXus.Services { }
namespace GeneXus.Web.Security { }
namespace GeneXus.XML { }
namespace GeneXus.Reorg { }
namespace GeneXus.Data.ADO { }
