/*
 * Calls three procedures directly, each with a fresh GxContext. pctrhoras checks a day's four
 * marks and reports through a message collection and a return code. pcnvhrdecmin converts the four
 * hours in place between hours.minutes and decimal hours. leegenteini reads one key from gente.ini
 * and reports a status code.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Marmodificar.Tests
{
   public class HorasTests
   {
      /// <summary>
      /// Runs pctrhoras on one fixed day with an empty message list. ret starts at 0 and is the
      /// code the procedure leaves, so 0 means accepted and 1 means refused.
      /// </summary>
      static SdtSDTMensajes Controlar( decimal e1, decimal s1, decimal e2, decimal s2, out short ret )
      {
         IGxContext context = new GxContext();
         DateTime fecha = new DateTime(2026, 3, 5);
         SdtSDTMensajes mensajes = new SdtSDTMensajes(context);
         ret = 0;
         new pctrhoras(context).execute(ref fecha, ref e1, ref s1, ref e2, ref s2, ref mensajes, ref ret);
         return mensajes;
      }

      [Fact]
      public void PctrhorasAcceptsACorrectDay( )
      {
         short ret;
         SdtSDTMensajes mensajes = Controlar(8.00m, 12.00m, 14.00m, 18.00m, out ret);
         Assert.Equal(0, ret);
         Assert.Empty(mensajes.gxTpr_Mensaje);
      }

      /// <summary>
      /// Each row breaks one rule: 8.75 as entry 1, 25 as exit 1, an exit with no entry or an entry
      /// with no exit, and exit 2 before entry 2.
      /// </summary>
      [Theory]
      [InlineData(8.75, 12, 14, 18, "Hora de entrada 1 incorrecta el 05/03/26")]
      [InlineData(8, 25, 14, 18, "Hora de salida 1 incorrecta el 05/03/26")]
      [InlineData(8, 0, 0, 0, "Falta hora de salida 1 el 05/03/26")]
      [InlineData(0, 12, 0, 0, "Falta hora de entrada 1 el 05/03/26")]
      [InlineData(8, 12, 11, 10, "La salida 2 debe ser posterior a la entrada 2 el 05/03/26")]
      public void PctrhorasRefusesAWrongDay( double e1, double s1, double e2, double s2, string message )
      {
         short ret;
         // Attribute arguments cannot be decimal, so the rows are doubles and cast here. These
         // values are exact in double.
         SdtSDTMensajes mensajes = Controlar((decimal)e1, (decimal)s1, (decimal)e2, (decimal)s2, out ret);
         Assert.Equal(1, ret);
         Assert.Equal(message, mensajes.gxTpr_Mensaje.GetString(1));
      }

      [Fact]
      public void PcnvhrdecminConvertsANightShiftAndBack( )
      {
         IGxContext context = new GxContext();
         decimal e1 = 22.00m, s1 = 6.00m, e2 = 0, s2 = 0;
         // With "D", an exit earlier than its entry goes past midnight: 22.00 to 6.00 gives 22 and
         // 30, since 6 + 24 = 30.
         new pcnvhrdecmin(context).execute("D", ref e1, ref s1, ref e2, ref s2);
         Assert.Equal(new[] { 22m, 30m }, new[] { e1, s1 });
         // 22.30 becomes 22.5 because 30 minutes is half an hour, and 6.15 becomes 30.25, which is
         // 6 hours 15 minutes plus 24.
         e1 = 22.30m; s1 = 6.15m;
         new pcnvhrdecmin(context).execute("D", ref e1, ref s1, ref e2, ref s2);
         Assert.Equal(new[] { 22.5m, 30.25m }, new[] { e1, s1 });
         // "M" reverses the conversion: 30.25 turns back into 6.15, and zero hours stay 0.
         new pcnvhrdecmin(context).execute("M", ref e1, ref s1, ref e2, ref s2);
         Assert.Equal(new[] { 22.30m, 6.15m, 0m, 0m }, new[] { e1, s1, e2, s2 });
      }

      [Fact]
      public void LeegenteiniReadsAKeyOfGenteIni( )
      {
         IGxContext context = new GxContext();
         string ini = GxContext.PhysicalPath("gente.ini");
         // Deleting the file first makes the missing-file case certain, and that case returns 1.
         File.Delete(ini);
         string valor = "";
         short retN = 0;
         new leegenteini(context).execute("Empresa", out valor, out retN);
         Assert.Equal(1, retN);
         // The key matches although its case differs, and the value comes back without its
         // surrounding spaces. A key that is absent returns 2.
         File.WriteAllLines(ini, new[] { "[General]", "EMPRESA= Lansa S.A. ", "Puerto=8080" });
         new leegenteini(context).execute("Empresa", out valor, out retN);
         Assert.Equal(new object[] { "Lansa S.A.", (short)0 }, new object[] { valor, retN });
         new leegenteini(context).execute("Servidor", out valor, out retN);
         Assert.Equal(2, retN);
         File.Delete(ini);
      }
   }
}
