/*
 * Tells whether the Marcas table has any row for a given date, FunId and MarNroJorn, returning "S"
 * when the count is above zero and "N" when it is zero. execute stores the three keys in fields,
 * initialize builds the count buffer and the data-store provider, and executePrivate runs the
 * COUNT(*) cursor and maps the number to a letter. existenmarcas__default holds the SQL text and
 * parameter types, and it copies the single count column into the buffer that executePrivate
 * reads.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class existenmarcas : GXProcedure
	{
		/// <summary>
		/// Both data stores are looked up by name when the object is built. IsMain is false, so
		/// cleanup leaves the connections open for the caller.
		/// </summary>
		public existenmarcas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The keys must be in their fields before executePrivate runs, because the cursor takes
		/// its parameters from them. The answer reaches the out parameter only after
		/// executePrivate, including its cleanup, has finished.
		/// </summary>
		public void execute( DateTime aP0_MarFecha ,
							 int aP1_FunId ,
							 short aP2_MarNroJorn ,
							 out string aP3_existe )
		{
			this.A780MarFecha = aP0_MarFecha;
			this.A81FunId = aP1_FunId;
			this.A1107MarNroJorn = aP2_MarNroJorn;
			this.AV9existe = "" ;
			initialize();
			executePrivate();
			aP3_existe=this.AV9existe;
		}

		void executePrivate( )
		{
			// The counter is reset and then added to, so it ends up equal to the single count
			// read. For example, three matching rows give 3 and "S".
			AV8cont = 0;
			/* Optimized SELECT. */
			/* Using cursor P003B2 */
			pr_default.execute(0, new Object[] {A780MarFecha, A81FunId, A1107MarNroJorn});
			// COUNT(*) always returns one row, so slot 0 holds 0 when nothing matches, and the
			// answer becomes "N".
			cV8cont = P003B2_AV8cont[0];
			pr_default.close(0);
			// The cast is needed because C# promotes short + short to int.
			AV8cont = (short)(AV8cont+cV8cont);
			if ( AV8cont == 0 )
			{
				AV9existe = "N";
			}
			else
			{
				AV9existe = "S";
			}
			cleanup();
		}

		/// <summary>
		/// Closes open cursors, closes the connections only when running as the main program, then
		/// calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9existe = "";
			scmdbuf = "";
			// This one-slot buffer must exist before the provider is built, because the provider
			// receives the array and getResults writes the count into its first slot.
			P003B2_AV8cont = new short[1] ;
			pr_default = new DataStoreProvider(context, new existenmarcas__default(),
				new Object[][] {
					new Object[] {
					P003B2_AV8cont
					}
				}
			);
			// Clears the context's error code before the query runs.
			context.Gx_err = 0;
		}

		private short A1107MarNroJorn ;
		private short AV8cont ;
		private short cV8cont ;
		private int A81FunId ;
		private string AV9existe ;
		private string scmdbuf ;
		private DateTime A780MarFecha ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P003B2_AV8cont ;
	}

	/// <summary>
	/// getCursors returns one ForEachCursor over the P003B2 definition, and getResults copies that
	/// cursor's row into the caller's buffer.
	/// </summary>
	public class existenmarcas__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static and built on the first call only, and every later call
			// reuses them.
			if ( def == null )
			{
				Object[] prmP003B2;
				// The parameter order matches the Object[] passed in executePrivate: date, FunId,
				// then MarNroJorn declared as Int16 of length 1.
				prmP003B2 = new Object[] {
				new ParDef("@MarFecha",GXType.Date,8,0) ,
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@MarNroJorn",GXType.Int16,1,0)
				};
				// WITH (NOLOCK) reads without shared locks, so the count can include rows from
				// transactions that haven't committed.
				def= new CursorDef[] {
					new CursorDef("P003B2", "SELECT COUNT(*) FROM [Marcas] WITH (NOLOCK) WHERE [MarFecha] = @MarFecha and [FunId] = @FunId and [MarNroJorn] = @MarNroJorn ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003B2,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The count is read as a short into a short buffer. Any cursor number other
					// than 0 leaves the buffers untouched.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}

	}

}
