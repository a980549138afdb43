using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Marmodificar.Tests
{
   // pcalcho1 called as marmodificar's S142 calls it, on the schedule pleecronograma finds in rows the test
   // writes. Employee 1 works turno T1, whose default horario 1 is 8.00-12.00 and 14.00-18.00; a test adds
   // the horario's rules. Expected figures are worked out from pcalcho1's rules, hours hh.mm.
   public class CalculoTests : IDisposable
   {
      /// <summary>
      /// The day every test computes. The Cronogra row in
      /// LeavingPastTheExitGivesTheAuthorisedExtraHours is dated '2026-03-05' and has to be this
      /// same day.
      /// </summary>
      static readonly DateTime Dia = new DateTime(2026, 3, 5);
      /// <summary>
      /// xUnit builds a new instance for each test, so each test gets its own context, which
      /// Dispose closes.
      /// </summary>
      readonly IGxContext context = new GxContext();
      SdtSDTCronograma sdt;

      public void Dispose( ) { context.CloseConnections(); }

      /// <summary>
      /// reglas is a SET list for horario 1; "" keeps 8.00-12.00 and 14.00-18.00. filas run after
      /// the base rows, so they can add employees, turnos and horarios. Hours are hh.mm, so 8.40
      /// means 8:40.
      /// </summary>
      static void Crear( string reglas, params string[] filas )
      {
         List<string> rows = new List<string> {
            "INSERT INTO Funciona(FunId, FunApeNom, GHId) VALUES(1, 'Pérez, Ana', 'T1')",
            "INSERT INTO GruposHo(GHId, GHDesc, GHHMId) VALUES('T1', 'Turno 1', 1)",
            "INSERT INTO Horarios(HMId, HMDesc, HMHIng1, HMHSal1, HMHIng2, HMHSal2) VALUES(1, 'Oficina', 8, 12, 14, 18)" };
         if ( reglas != "" )
            rows.Add("UPDATE Horarios SET " + reglas + " WHERE HMId = 1");
         rows.AddRange(filas);
         TestDb.Create(rows.ToArray());
      }

      // S112 reads the employee's schedule; S142 fills it from its horario (pleehorario) and computes.
      SdtsdtCalculoHoras Calcular( int funId, decimal e1, decimal s1, decimal e2, decimal s2 )
      {
         string encontro;
         short ret;
         SdtsdtCalculoHoras calculo;
         new pleecronograma(context).execute(funId, "", Dia, 0, 1, out sdt, out encontro);
         new pleehorario(context).execute(ref sdt, out ret);
         // pcalcho1 takes both entries before both exits, but Calcular takes the marks pair by
         // pair, so they are reordered here.
         new pcalcho1(context).execute(funId, Dia, 1, e1, e2, s1, s2, sdt, out calculo);
         return calculo;
      }

      [Fact]
      public void ADayOnScheduleGivesItsNormalHours( )
      {
         Crear("");
         SdtsdtCalculoHoras c = Calcular(1, 8.00m, 12.00m, 14.00m, 18.00m);
         Assert.Equal(new object[] { 8.00m, 0m, 0m, 0m, (short)1 }, new object[] { c.gxTpr_Marhsnormales, c.gxTpr_Marhsextras, c.gxTpr_Marhsfaltadas, c.gxTpr_Marminlt, c.gxTpr_Marjornaltra });
         Assert.Empty(c.gxTpr_Errores);
         Assert.Empty(c.gxTpr_Avisos);
      }

      // 3 h 40 min and 4 h 20 min: the minutes carry into the hour.
      [Fact]
      public void MinutesAddUpToWholeHours( )
      {
         Crear("HMHIng1 = 8.40, HMHSal1 = 12.20, HMHSal2 = 18.20");
         SdtsdtCalculoHoras c = Calcular(1, 8.40m, 12.20m, 14.00m, 18.20m);
         Assert.Equal(new[] { 8.00m, 8.00m }, new[] { c.gxTpr_Marhsnormales, c.gxTpr_Mhtottrabajado });
      }

      [Fact]
      public void ADayWithoutMarksIsMissedWithItsHours( )
      {
         Crear("");
         // Zero in all four marks means no marks at all.
         SdtsdtCalculoHoras c = Calcular(1, 0, 0, 0, 0);
         Assert.Equal(new object[] { (short)1, 8.00m, 0m, (short)0 }, new object[] { c.gxTpr_Mardiafaltado, c.gxTpr_Marhsfaltadas, c.gxTpr_Marhsnormales, c.gxTpr_Marjornaltra });
      }

      // Tolerance 0.15: 8.30 is late by 30 minutes (the hours begin at the mark); 8.15 is within it and
      // counts from 8.00, though the real lateness (MHLTarde) is still 15 minutes.
      [Theory]
      [InlineData(8.30, 1, 0.30, 7.30, 0.30, 0.30)]
      [InlineData(8.15, 0, 0, 8.00, 0, 0.15)]
      public void ALateEntryBeyondTheToleranceCountsALateArrival( double entrada, short llegadas, double minutos, double normales, double faltadas, double tarde )
      {
         Crear("HMTolEntrada = 0.15");
         // With 8.30: 3.30 in the morning plus 4.00 in the afternoon gives 7.30 normal hours and
         // 0.30 missed.
         SdtsdtCalculoHoras c = Calcular(1, (decimal)entrada, 12.00m, 14.00m, 18.00m);
         Assert.Equal(new object[] { llegadas, (decimal)minutos, (decimal)normales, (decimal)faltadas, (decimal)tarde, (short)1 },
                      new object[] { c.gxTpr_Marcntlt, c.gxTpr_Marminlt, c.gxTpr_Marhsnormales, c.gxTpr_Marhsfaltadas, c.gxTpr_Mhltarde, c.gxTpr_Mcntltarde });
         Assert.Equal(0.15m, sdt.gxTpr_Hmtolentrada);   // the caller's schedule is given back as it came, in hh.mm
      }

      // The employee's own schedule for the day authorises 2.00 extra hours; the horario's minimum is 0.30.
      [Theory]
      [InlineData(19.30, 1.30, "")]
      [InlineData(21.00, 2.00, "AVISO: Marcó más horas que las que se le liquidarán")]
      [InlineData(18.15, 0, "")]
      public void LeavingPastTheExitGivesTheAuthorisedExtraHours( double salida, double extras, string aviso )
      {
         Crear("HMHsExtMin = 0.30", "INSERT INTO Cronogra(CroFecha, CroFunId, CroNroJorn, CroGHId, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2, CroHsExtra) VALUES('2026-03-05', 1, 1, '', 1, 8, 12, 14, 18, 2)");
         // 19.30 is 1.30 past 18.00, inside the 2.00. 21.00 is 3.00 past, so it is cut to 2.00
         // with the warning. 18.15 is 0.15, under the 0.30 minimum, so it gives nothing.
         SdtsdtCalculoHoras c = Calcular(1, 8.00m, 12.00m, 14.00m, (decimal)salida);
         Assert.Equal(new object[] { 8.00m, (decimal)extras, 0m }, new object[] { c.gxTpr_Marhsnormales, c.gxTpr_Marhsextras, c.gxTpr_Marhsextnocturnas });
         Assert.Equal(aviso, string.Join("|", c.gxTpr_Avisos));
      }

      // Horario 14.00-18.00 and 19.00-23.00, night window 21.00 to 5.00: two night hours, taken from the normal
      // ones unless the night hours are a complement; under the horario's minimum they count as normal.
      [Theory]
      [InlineData("", 6.00, 2.00)]
      [InlineData(", HMNocComplemento = 1", 8.00, 2.00)]
      [InlineData(", HMMinHNoc = 3", 8.00, 0)]
      public void HoursInsideTheNightWindowAreNightHours( string regla, double normales, double nocturnas )
      {
         // regla starts with a comma because it is appended to this SET list. Only 21.00-23.00
         // falls inside the window, which is 2.00; with HMMinHNoc = 3 that is under the minimum.
         Crear("HMHIng1 = 14, HMHSal1 = 18, HMHIng2 = 19, HMHSal2 = 23, HMIniHNoc = 21, HMFinHNoc = 5" + regla);
         SdtsdtCalculoHoras c = Calcular(1, 14.00m, 18.00m, 19.00m, 23.00m);
         Assert.Equal(new[] { (decimal)normales, (decimal)nocturnas }, new[] { c.gxTpr_Marhsnormales, c.gxTpr_Marhsnocturnas });
      }

      // Extra hours past the exit reach the night window (21.00 to 5.00): its part is taken from the extra hours
      // once, and not at all when night hours are a complement. A single-shift horario 12.00-20.00 with split
      // marks, then the horario 8.00-12.00 and 14.00-18.00 with one pair of marks.
      [Theory]
      [InlineData(", HMHIng1 = 12, HMHSal1 = 20, HMHIng2 = 0, HMHSal2 = 0", 12.00, 16.00, 16.00, 23.00, 1.00)]
      [InlineData(", HMHIng1 = 12, HMHSal1 = 20, HMHIng2 = 0, HMHSal2 = 0, HMNocComplemento = 1", 12.00, 16.00, 16.00, 23.00, 3.00)]
      [InlineData("", 8.00, 23.00, 0, 0, 3.00)]
      public void NightExtraHoursAreTakenFromTheExtraHoursOnce( string horario, double e1, double s1, double e2, double s2, double extras )
      {
         Crear("HMHsExtrasAut = 6, HMIniHNoc = 21, HMFinHNoc = 5" + horario);
         // Row 1: 3.00 past 20.00, of which 2.00 (21-23) is night, leaves 1.00. Row 3: 5.00 past
         // 18.00, less 2.00, leaves 3.00.
         SdtsdtCalculoHoras c = Calcular(1, (decimal)e1, (decimal)s1, (decimal)e2, (decimal)s2);
         Assert.Equal(new[] { 8.00m, (decimal)extras, 2.00m }, new[] { c.gxTpr_Marhsnormales, c.gxTpr_Marhsextras, c.gxTpr_Marhsextnocturnas });
      }

      // One pair of marks, leaving at 15.00 between the two shifts: three hours early, counted once.
      [Fact]
      public void LeavingBeforeTheSecondShiftEndsCountsAnEarlyLeave( )
      {
         Crear("");
         SdtsdtCalculoHoras c = Calcular(1, 8.00m, 15.00m, 0, 0);
         Assert.Equal(new object[] { 3.00m, (short)1 }, new object[] { c.gxTpr_Mhretanterior, c.gxTpr_Mcntranterior });
      }

      // Leaving at 17.50 (7 h 50 min) or 17.10 (7 h 10 min) with a computation unit of 0.30 (30 minutes):
      // rule 1 rounds down, 2 up, 3 to the nearest.
      [Theory]
      [InlineData(1, 17.50, 7.30)]
      [InlineData(2, 17.10, 7.30)]
      [InlineData(3, 17.50, 8.00)]
      public void NormalHoursAreRoundedByTheComputationUnit( short regla, double salida, double normales )
      {
         Crear("HMUnidadComputo = 0.30, HMRedondeo = " + regla);
         // 17.50 gives 4.00 + 3.50 = 7.50. Rounded down that is 7.30; to the nearest it is 8.00,
         // 10 minutes away against 20. 17.10 gives 7.10, rounded up to 7.30.
         SdtsdtCalculoHoras c = Calcular(1, 8.00m, 12.00m, 14.00m, (decimal)salida);
         Assert.Equal((decimal)normales, c.gxTpr_Marhsnormales);
      }

      // Rotating horario adjusted to 0.30: the entry at 9.50 rounds to 10.00, so the day is 10-14 and 16-20,
      // on schedule and not late.
      [Fact]
      public void ARotatingHorarioStartsAtTheAdjustedEntry( )
      {
         Crear("HMHRAjuste = 0.30, HMHRRedondeo = 3");
         // 9.50 is 10 minutes from 10.00 and 20 from 9.30, so rule 3 takes 10.00.
         SdtsdtCalculoHoras c = Calcular(1, 9.50m, 14.00m, 16.00m, 20.00m);
         Assert.Equal(new object[] { 8.00m, (short)0, 0m }, new object[] { c.gxTpr_Marhsnormales, c.gxTpr_Marcntlt, c.gxTpr_Marhsfaltadas });
         Assert.Empty(c.gxTpr_Avisos);
      }

      // Employee 2's turno is inactive; 3's turno has no horario; 4 has no turno; 5's horario is inactive.
      [Theory]
      [InlineData(2, 8, 12, 14, 18, "El turno está inactivo")]
      [InlineData(3, 8, 12, 14, 18, "Tiene marcas pero no tiene cronograma")]
      [InlineData(4, 8, 12, 14, 18, "Funcionario no tiene turno asignado|Tiene marcas pero no tiene cronograma")]
      [InlineData(5, 8, 12, 14, 18, "El horario está inactivo")]
      [InlineData(1, 8, 0, 0, 0, "Tiene entrada pero no tiene salida")]
      [InlineData(1, 0, 12, 0, 0, "Tiene salida pero no tiene entrada")]
      [InlineData(1, 0, 0, 14, 18, "Tiene segundo horario pero no tiene primero")]
      public void WrongDataGivesTheErrorsTheCodeWrites( int funId, double e1, double s1, double e2, double s2, string errores )
      {
         Crear("",
            "INSERT INTO Funciona(FunId, FunApeNom, GHId) VALUES(2, 'B', 'T2'), (3, 'C', 'T3'), (4, 'D', NULL), (5, 'E', 'T5')",
            "INSERT INTO GruposHo(GHId, GHDesc, GHInactivo, GHHMId) VALUES('T2', 'Turno 2', 1, 1), ('T3', 'Turno 3', 0, NULL), ('T5', 'Turno 5', 0, 5)",
            "INSERT INTO Horarios(HMId, HMDesc, HMInactivo, HMHIng1, HMHSal1, HMHIng2, HMHSal2) VALUES(5, 'Viejo', 1, 8, 12, 14, 18)");
         SdtsdtCalculoHoras c = Calcular(funId, (decimal)e1, (decimal)s1, (decimal)e2, (decimal)s2);
         // The errors are joined with "|" in the order they are written, so employee 4's two must
         // keep theirs.
         Assert.Equal(errores, string.Join("|", c.gxTpr_Errores));
      }
   }
}
