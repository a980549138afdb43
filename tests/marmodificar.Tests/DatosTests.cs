/*
 * Each test builds its own database with TestDb.Create, holding only the rows it writes, and then
 * calls the marcas and schedule procedures through one GxContext, the way the program calls them.
 * Results are checked from the procedures' out and ref values, or read straight back from the
 * tables as "|" or comma-joined text through TestDb.Row. xUnit makes a new instance of the class
 * for each test and disposes it afterwards, so no context and no database is carried from one test
 * to the next.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Marmodificar.Tests
{
   // The data procedures on a database made from the shipped schema, called as the program calls them.
   public class DatosTests : IDisposable
   {
      /// <summary>
      /// The rows the tests insert use '2026-03-05' as text, so this date has to match them for the
      /// procedures to find those rows.
      /// </summary>
      static readonly DateTime Dia = new DateTime(2026, 3, 5);
      readonly IGxContext context = new GxContext();

      public void Dispose( ) { context.CloseConnections(); }

      /// <summary>
      /// Every call saves employee 7, jornada 1 and horario 0 on Dia, so two calls write to the
      /// same key; the values go by ref because the procedure's signature takes them that way.
      /// </summary>
      void Grabar( decimal e1, decimal s1, decimal e2, decimal s2, string obs )
      {
         DateTime fecha = Dia;
         short jornada = 1, hmId = 0;
         int funId = 7;
         new pgrabamarcas(context).execute(ref fecha, ref jornada, ref funId, ref hmId, ref e1, ref s1, ref e2, ref s2, ref obs);
      }

      [Fact]
      public void PgrabamarcasInsertsThenUpdatesFlaggingTheChangedMarks( )
      {
         // This is the cronograma row that existecronograma finds below for the same date,
         // employee and jornada.
         TestDb.Create("INSERT INTO Cronogra(CroFecha, CroFunId, CroNroJorn, CroGHId, HMId) VALUES('2026-03-05', 7, 1, '', 1)");
         const string marcas = "SELECT MarHIng1, MarHSal1, MarHIng2, MarHSal2, MarHIng1Mo, MarHSal1Mo, MarHIng2Mo, MarHSal2Mo, MarObs2 FROM Marcas";
         Grabar(8.00m, 12.00m, 14.00m, 18.00m, "primera");
         // The first save inserts the row, and all four modified flags (the Mo columns) are 0.
         Assert.Equal("8|12|14|18|0|0|0|0|primera", TestDb.Row(marcas));
         // Only the first exit (12.00 to 12.30) and the second exit (18.00 to 18.15) change, so
         // MarHSal1Mo and MarHSal2Mo become 1 and the other two flags stay 0.
         Grabar(8.00m, 12.30m, 14.00m, 18.15m, "segunda");
         // SQLite gives 12.30 back as 12.3, which is why the expected text reads "12.3".
         Assert.Equal("8|12.3|14|18.15|0|1|0|1|segunda", TestDb.Row(marcas + " WHERE MarFecha = '2026-03-05' AND FunId = 7 AND MarNroJorn = 1"));
         // The count is still one, so the second save updated the existing row and did not add a
         // second one.
         Assert.Equal("1", TestDb.Row("SELECT COUNT(*) FROM Marcas"));
         string existe;
         new existenmarcas(context).execute(Dia, 7, 1, out existe);
         Assert.Equal("S", existe);
         // Marks exist for jornada 1 but not for jornada 2 on the same day, so the answer for
         // jornada 2 is "N".
         new existenmarcas(context).execute(Dia, 7, 2, out existe);
         Assert.Equal("N", existe);
         new existecronograma(context).execute(Dia, 7, 1, "", out existe);
         Assert.Equal("S", existe);
         // A day with no cronograma row gives "N".
         new existecronograma(context).execute(Dia.AddDays(1), 7, 1, "", out existe);
         Assert.Equal("N", existe);
      }

      /// <summary>
      /// Employees 7, 8 and 9 all belong to turno T1, whose calendar CAL makes 6 March a holiday
      /// and whose default horario is 3. Employee 7 has his own row with horario 1, and employee 9
      /// has his own row with horario 99, which is in no Horarios row. The row with FunId 0 and
      /// CroGHId 'T1' is the turno's own schedule, on horario 2.
      /// </summary>
      static void Cronogramas( )
      {
         TestDb.Create(
            "INSERT INTO Funciona(FunId, FunApeNom, GHId) VALUES(7, 'Pérez, Ana', 'T1'), (8, 'Gómez, Luis', 'T1'), (9, 'Díaz, Eva', 'T1')",
            "INSERT INTO GruposHo(GHId, GHDesc, GHCalFerId, GHHMId) VALUES('T1', 'Turno 1', 'CAL', 3)",
            "INSERT INTO Feriados(CalFerId, FerFecha) VALUES('CAL', '2026-03-06')",
            "INSERT INTO Horarios(HMId, HMDesc, HMHIng1, HMHSal1, HMHIng2, HMHSal2, HMHsExtrasAut, HMUnidadComputo, HMHsExtAntes, HMIniHNoc, HMConHNor, HMConHExtr) " +
            "VALUES(1, 'Oficina', 8, 12, 14, 18, 2, 0.25, 'S', 22, 1, 2), (2, 'Turno', 10, 14, 0, 0, 0, 0.5, 'N', 21, 1, 0), (3, 'Base', 7, 15, 0, 0, 0, 1, 'N', 21, 1, 0)",
            "INSERT INTO Cronogra(CroFecha, CroFunId, CroNroJorn, CroGHId, HMId, CroHIng1, CroHSal1, CroHsExtra, CroCCId) " +
            "VALUES('2026-03-05', 7, 1, '', 1, 9, 13, 1, 'CC1'), ('2026-03-05', 9, 1, '', 99, 9, 13, 0, ''), ('2026-03-05', 0, 1, 'T1', 2, 10.3, 14, 0, 'CC2')");
      }

      // The employee's own schedule (F) before the turno's (T), and the turno's horario (H) only when neither
      // exists, for jornada 1, on a day that is not a holiday of the turno's calendar.
      [Theory]
      [InlineData(7, 5, 1, "S", "F", 1)]
      [InlineData(9, 5, 1, "S", "T", 2)]  // his own schedule's horario does not exist
      [InlineData(8, 5, 1, "S", "T", 2)]
      [InlineData(8, 9, 1, "S", "H", 3)]
      [InlineData(8, 6, 1, "N", "", 0)]   // holiday
      [InlineData(8, 9, 2, "N", "", 0)]
      public void PleecronogramaFindsTheScheduleThatApplies( int funId, int dia, short jornada, string encontro, string tipo, short hmId )
      {
         Cronogramas();
         SdtSDTCronograma sdt;
         string encontroDado;
         new pleecronograma(context).execute(funId, "", new DateTime(2026, 3, dia), 0, jornada, out sdt, out encontroDado);
         // For employee 7 on the 5th the joined text is "S"+"F"+"1"+"T1" = "SF1T1". When nothing
         // is found it is "N"+""+"0"+"T1", so the turno id is set even then.
         Assert.Equal(encontro + tipo + hmId + "T1", encontroDado + sdt.gxTpr_Tipocronograma + sdt.gxTpr_Hmid + sdt.gxTpr_Ghid);
      }

      [Fact]
      public void PleehorarioFillsTheRulesAndKeepsTheCronogramasHours( )
      {
         Cronogramas();
         SdtSDTCronograma sdt;
         string encontro;
         new pleecronograma(context).execute(7, "", Dia, 0, 1, out sdt, out encontro);
         // These values come from horario 1's rules (Oficina, a unit of 0.25, extras before "S",
         // night from 22, concepts 1 and 2), while CC1 comes from the cronograma row itself.
         Assert.Equal(new object[] { "Oficina", 0.25m, "S", 22m, (short)1, (short)2, "CC1" },
                      new object[] { sdt.gxTpr_Hmdesc, sdt.gxTpr_Hmunidadcomputo, sdt.gxTpr_Hmhsextantes, sdt.gxTpr_Hminihnoc, sdt.gxTpr_Hmconhnor, sdt.gxTpr_Hmconhextras, sdt.gxTpr_Croccid });
         // 9-13 and 1 extra hour from the cronograma, whose second shift stays empty: the horario's hours only
         // fill a schedule that has none of its own (pleecronograma's turno default).
         Assert.Equal(new[] { 9m, 13m, 0m, 0m, 1m, 1m },
                      new[] { sdt.gxTpr_Hmhing1, sdt.gxTpr_Hmhsal1, sdt.gxTpr_Hmhing2, sdt.gxTpr_Hmhsal2, sdt.gxTpr_Hmhsextrasaut, sdt.gxTpr_Hmhsextrasautantes });
         short ret;
         // Horario 99 has no row, and pleehorario reports this through ret, which the test expects
         // to be 1.
         sdt.gxTpr_Hmid = 99;
         new pleehorario(context).execute(ref sdt, out ret);
         Assert.Equal(1, ret);
      }

      /// <summary>
      /// Horario 1 uses concepts 1 and 2, and horario 2 uses concepts 1, 2, 3 and 4. Concept 7 is
      /// used by no horario.
      /// </summary>
      static void Conceptos( )
      {
         TestDb.Create(
            "INSERT INTO Concept(ConId, ConDesc, ConOrdinal) VALUES(1, 'Normales', 5), (2, 'Extras', 12), (3, 'Nocturnas', 5), (4, 'Faltas', 1), (7, 'Sin uso', 3)",
            "INSERT INTO Horarios(HMId, HMConHNor, HMConHExtr) VALUES(1, 1, 2)",
            "INSERT INTO Horarios(HMId, HMConHNor, HMConHExtr, HMConHNoc, HMConHsFal) VALUES(2, 1, 2, 3, 4)");
      }

      [Fact]
      public void Pmovmar1ListsTheConceptsHorariosUseByOrdinalThenId( )
      {
         Conceptos();
         short[] vec = new short[9999];
         int x = 0;
         new pmovmar1(context).execute(1, ref vec, ref x);
         Assert.Equal(5, x);
         // The ids come in ConOrdinal order, with ConId breaking ties: 4 (ordinal 1), then 1 and 3
         // (both ordinal 5), then 2 (ordinal 12). Concept 7 is left out.
         Assert.Equal(new short[] { 4, 1, 3, 2, 0 }, new[] { vec[0], vec[1], vec[2], vec[3], vec[4] });
      }

      [Fact]
      public void Pmovmar1StoresEachConceptsPosition( )
      {
         Conceptos();
         short[] vec = new short[9999];
         int x = 0;
         new pmovmar1(context).execute(2, ref vec, ref x);
         // With mode 2 each used concept's ConOrdinal is rewritten to its position in that order:
         // 4 becomes 1, 1 becomes 2, 3 becomes 3 and 2 becomes 4. Read back in ConId order this
         // gives 2,4,3,1, and concept 7 is expected to hold 9999.
         Assert.Equal("2,4,3,1,9999", TestDb.Row("SELECT GROUP_CONCAT(ConOrdinal) FROM (SELECT ConOrdinal FROM Concept ORDER BY ConId)"));
      }

      [Fact]
      public void Pparln40ReturnsTheParameterOrZero( )
      {
         TestDb.Create("INSERT INTO Parametr(ParGrupo, ParCodigo, ParValor) VALUES('MARCAS', 'MULTJOR', 1)");
         string grupo = "MARCAS", codigo = "MULTJOR";
         short cero = 0, valor = 9;
         new pparln40(context).execute(ref grupo, ref codigo, ref cero, ref valor);
         Assert.Equal(1, valor);
         codigo = "CENTROCO";
         // A code with no Parametr row gives 0, which replaces the 9 passed in.
         new pparln40(context).execute(ref grupo, ref codigo, ref cero, ref valor);
         Assert.Equal(0, valor);
      }

      [Fact]
      public void PauditoriawWritesTheSignedInEmployeesRow( )
      {
         TestDb.Create();
         SdtsdtGlobal global = new SdtsdtGlobal(context) { gxTpr_Funid = 5, gxTpr_Permisosag = "S" };
         // pauditoriaw takes the employee from the session's "SdtGlobal" entry, so the row it
         // writes carries FunId 5 from here.
         context.GetSession().Set("SdtGlobal", global.ToXml());
         short tipo = 15;
         string descripcion = "Modifica marcas por día. Fecha = 05/03/26";
         new pauditoriaw(context).execute(ref tipo, ref descripcion);
         Assert.Equal("5|15|Modifica marcas por día. Fecha = 05/03/26", TestDb.Row("SELECT FunId, AudTipo, AudDescripcion FROM Auditori"));
         // Appending '' makes SQLite return AudFecHora as text, which DateTime.Parse then reads.
         // The write is expected within the last minute.
         DateTime cuando = DateTime.Parse(TestDb.Row("SELECT AudFecHora || '' FROM Auditori"), System.Globalization.CultureInfo.InvariantCulture);
         Assert.InRange(cuando, DateTime.Now.AddMinutes(-1), DateTime.Now);
      }

      [Fact]
      public void PgetcondescReturnsTheConceptsDescription( )
      {
         Conceptos();
         string desc = "";
         // Concept 3 has the description 'Nocturnas' in the rows written by Conceptos.
         new pgetcondesc(context).execute(3, ref desc);
         Assert.Equal("Nocturnas", desc);
      }
   }
}
