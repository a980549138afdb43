// Stand-in for the larger program's sign-in and for the screen that calls marmodificar (neither is in
// the project): it signs an employee in (SdtsdtGlobal in the session, as get_sdtglobal reads it), keeps
// every employee, by name, under &SDTMarDiaFuncs as the list that funcion 2 walks, and opens
// marmodificar.aspx with its parameters encrypted the way E250V2 builds them. marmodificar returns here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using Mono.Data.Sqlite;

namespace GeneXus.Programs
{
   public class inicio : IHttpHandler, IRequiresSessionState
   {
      public bool IsReusable { get { return false; } }

      static string Enc( string text ) { return HttpUtility.HtmlEncode(text ?? ""); }

      public void ProcessRequest( HttpContext http )
      {
         GxContext context = new GxContext(http);
         try
         {
            List<string[]> funcionarios = new List<string[]>();
            using ( SqliteCommand cmd = new SqliteCommand("SELECT f.FunId, f.FunApeNom, IFNULL(f.GHId,''), IFNULL(g.GHDesc,'') FROM Funciona f LEFT JOIN GruposHo g ON g.GHId = f.GHId ORDER BY f.FunApeNom, f.FunId", context.Connection) )
            using ( SqliteDataReader r = cmd.ExecuteReader() )
               while ( r.Read() )
                  funcionarios.Add(new[] { Convert.ToString(r.GetValue(0), CultureInfo.InvariantCulture), r.GetString(1).Trim(), r.GetString(2).Trim(), r.GetString(3).Trim() });
            if ( http.Request.HttpMethod == "POST" )
               Open(context, http, funcionarios);
            else
               Draw(http, funcionarios);
         }
         finally
         {
            context.CloseConnections();
         }
      }

      static void Draw( HttpContext http, List<string[]> funcionarios )
      {
         string options = "";
         foreach ( string[] f in funcionarios )
            options += "<option value=\"" + f[0] + "\">" + Enc(f[0] + " - " + f[1]) + "</option>";
         string today = DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
         http.Response.ContentType = "text/html";
         http.Response.Write("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Marcas</title></head><body><h1>Marcas</h1><form method=\"post\">"
            + "<p><label>Usuario <select name=\"usuario\">" + options + "</select></label></p>"
            + "<p><label>Modificar <select name=\"funcion\"><option value=\"1\">por funcionario</option><option value=\"2\">por día</option></select></label></p>"
            + "<p><label>Funcionario <select name=\"funid\">" + options + "</select></label></p>"
            + "<p><label>Fecha <input name=\"fecha\" value=\"" + today + "\"></label> <label>Desde <input name=\"desde\" value=\"" + today + "\"></label> <label>Hasta <input name=\"hasta\" value=\"" + today + "\"></label></p>"
            + "<p><label>Jornada <input name=\"jornada\" value=\"1\"></label></p>"
            + "<button type=\"submit\">Abrir</button></form></body></html>");
      }

      static void Open( GxContext context, HttpContext http, List<string[]> funcionarios )
      {
         string[] funcionario = funcionarios.Find(f => f[0] == http.Request.Form["funid"]);
         if ( funcionario == null )
         {
            http.Response.StatusCode = 400;
            return;
         }
         IGxSession session = context.GetSession();
         SdtsdtGlobal global = new SdtsdtGlobal(context);
         global.gxTpr_Funid = (int)NumberUtil.Val(http.Request.Form["usuario"], ".");
         global.gxTpr_Permisosag = new string('S', 30);
         session.Set("SdtGlobal", global.ToXml());
         GXBaseCollection<SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem> dia = new GXBaseCollection<SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem>(context, "SDTMarDiaFuncsItem", "GenteAGv2");
         foreach ( string[] f in funcionarios )
         {
            SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem item = new SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem(context);
            item.gxTpr_Funid = int.Parse(f[0], CultureInfo.InvariantCulture);
            item.gxTpr_Funapenom = f[1];
            dia.Add(item, 0);
         }
         session.Set("&SDTMarDiaFuncs", dia.ToXml(false, true, "SDTMarDiaFuncs", ""));
         if ( string.IsNullOrEmpty(context.GetCookie("GX_SESSION_ID")) )
            context.SetCookie("GX_SESSION_ID", GXDataArea.Encrypt64(Crypto.GetEncryptionKey(), Crypto.GetServerKey()), "", DateTime.MinValue, "", context.GetHttpSecure());
         DateTime fecha = context.localUtil.CToD(http.Request.Form["fecha"], 0);
         string[] parms = {
            http.Request.Form["funcion"], funcionario[0], funcionario[1],
            DateTimeUtil.FormatDateParm(context.localUtil.CToD(http.Request.Form["desde"], 0)),
            DateTimeUtil.FormatDateParm(context.localUtil.CToD(http.Request.Form["hasta"], 0)),
            DateTimeUtil.FormatDateParm(fecha), http.Request.Form["jornada"], funcionario[2], funcionario[3], "UPD" };
         string plain = "marmodificar.aspx" + string.Join(",", Array.ConvertAll(parms, p => HttpUtility.UrlEncode(p ?? "")));
         http.Response.Redirect("marmodificar.aspx?" + GXDataArea.UriEncrypt64(plain + Crypto.CheckSum(plain, 6), context.SessionKey()), false);
      }
   }
}
