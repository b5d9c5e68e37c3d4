/*
 * Hands out the next sequence number for one kind of security object and stores the new counter
 * value. The key chooses the counter. Repository uses the system-parameter row whose id is the
 * localized LastRepId message. SecurityPolicy, Role, AppType and Application each use a
 * RepositoryNum row keyed by repository id and kind. executePrivate reads the counter and adds
 * one, updating the row or inserting it at 1 when it is absent, then commits the Default store and
 * runs cleanup. Cursor numbers passed to pr_default index the definitions in
 * gamreturnidentificator__default, and initialize binds the buffers that each read cursor fills.
 */
using System;
using System.Runtime;
using EldeRen.Data.NTier;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EldeRen.Data;

namespace Jalnora.Security.API
{
	using EldeRen.Application;
	using EldeRen.Utils;
	using EldeRen.Http;
	using EldeRen.Procedure;
	using EldeRen.Resources;
	using EldeRen.Data.NTier.ADO;
	/// <summary>
	/// gamreturnidentificator
	/// </summary>
	public class gamreturnidentificator : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: creates and owns its context and loads its data stores, so cleanup
		/// later closes the connections because IsMain is true.
		/// </summary>
		public gamreturnidentificator( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			EldeRen.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: works on a clone of the caller's context and leaves its connections open at
		/// cleanup, since IsMain is false.
		/// </summary>
		public gamreturnidentificator( IGxContext context )
		{
			DisconnectAtCleanup = true;
			this.context = context.UtlClone();
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The arguments are copied into fields before initialize, which rebuilds cursors and
		/// buffers but leaves these fields alone; afterwards aP2_Now returns the date actually
		/// stored, which differs from the input when the input was empty.
		/// </summary>
		public void execute( int aP0_RepId ,
							 string aP1_GAMIdentificatorKey ,
							 ref DateTime aP2_Now ,
							 out long aP3_Id )
		{
			this.AV8RepId = aP0_RepId;
			this.AV9GAMIdentificatorKey = aP1_GAMIdentificatorKey;
			this.AV12Now = aP2_Now;
			this.AV10Id = 0 ;
			initialize();
			executePrivate();
			aP2_Now=this.AV12Now;
			aP3_Id=this.AV10Id;
		}

		/// <summary>
		/// Same flow as execute, but the new number is the return value; a key that matches no
		/// branch yields 0.
		/// </summary>
		public long executeUdp( int aP0_RepId ,
								string aP1_GAMIdentificatorKey ,
								ref DateTime aP2_Now )
		{
			this.AV8RepId = aP0_RepId;
			this.AV9GAMIdentificatorKey = aP1_GAMIdentificatorKey;
			this.AV12Now = aP2_Now;
			this.AV10Id = 0 ;
			initialize();
			executePrivate();
			aP2_Now=this.AV12Now;
			aP3_Id=this.AV10Id;
			return AV10Id ;
		}

		/// <summary>
		/// Queues the work on a new stand-alone instance and returns without waiting; the values
		/// written to aP2_Now and aP3_Id are read from this instance's fields at once.
		/// </summary>
		public void executeSubmit( int aP0_RepId ,
								   string aP1_GAMIdentificatorKey ,
								   ref DateTime aP2_Now ,
								   out long aP3_Id )
		{
			gamreturnidentificator objgamreturnidentificator;
			objgamreturnidentificator = new gamreturnidentificator();
			objgamreturnidentificator.AV8RepId = aP0_RepId;
			objgamreturnidentificator.AV9GAMIdentificatorKey = aP1_GAMIdentificatorKey;
			objgamreturnidentificator.AV12Now = aP2_Now;
			objgamreturnidentificator.AV10Id = 0 ;
			objgamreturnidentificator.context.SetSubmitInitialConfig(context);
			objgamreturnidentificator.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamreturnidentificator);
			aP2_Now=this.AV12Now;
			aP3_Id=this.AV10Id;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamreturnidentificator)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("EldeRen 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// A date whose day part equals that of DateTime.MinValue counts as empty whatever its
			// time, so MinValue plus 10:30 is also replaced by the current time from the context.
			if ( DateTimeUtil.ResetTime ( AV12Now ) == DateTimeUtil.ResetTime ( DateTime.MinValue) )
			{
				AV12Now = DateTimeUtil.Now( context);
			}
			// Keys are compared with StrCmp against fixed names; a key matching none of the five
			// skips all reads and writes, leaves the result at 0 and still reaches the commit
			// below.
			if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "Repository") == 0 )
			{
				AV15GXLvl6 = 0;
				// Walks every SysPar id in id order and re-reads each row by id with cursor 0, so
				// its value lands in the P00092 buffers; the loop keeps going after a match.
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A36SysParId = P00093_A36SysParId[0];
					pr_default.execute(0, new Object[] {A36SysParId});
					if ( (pr_default.getStatus(0) != 101) )
					{
						A36SysParId = P00092_A36SysParId[0];
						A37SysParVal = P00092_A37SysParVal[0];
						// The parameter row is found by the localized text of the LastRepId
						// message, not by a fixed id.
						if ( StringUtil.StrCmp(A36SysParId, context.GetMessage( "LastRepId", "")) == 0 )
						{
							AV15GXLvl6 = 1;
							// The stored value is text: "41" parses to 41 and the result becomes
							// 42, which Str pads to a width of twelve and Trim strips again, so
							// "42" is written back through cursor 2.
							AV10Id = ((long)(NumberUtil.Val( A37SysParVal, ".")+1)) ;
							A37SysParVal = StringUtil.Trim( StringUtil.Str( AV10Id, 12, 0));
							pr_default.execute(2, new Object[] {A37SysParVal, A36SysParId});
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("SysPar") ;
						}
					}
					pr_default.close(0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(0);
				// No LastRepId row was found, so the counter starts at 1 and the row is inserted
				// through cursor 3.
				if ( AV15GXLvl6 == 0 )
				{
					AV10Id = 1 ;
					A36SysParId = context.GetMessage( "LastRepId", "") ;
					A37SysParVal = StringUtil.Trim( StringUtil.Str( AV10Id, 12, 0));
					pr_default.execute(3, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("SysPar") ;
					// A status of 1 from the insert cursor is treated as the row not being
					// written: Gx_err becomes 1 with the GXM_noupdate message, otherwise the error
					// state is cleared. AV10Id is returned as 1 in both cases.
					if ( pr_default.getStatus(3) == 1 )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "SecurityPolicy") == 0 )
				{
					AV16GXLvl19 = 0;
					// Both bounds are the same repository id, so the read covers only that
					// repository; the cursor itself fixes RepNumId to SecurityPolicy.
					pr_default.execute(4, new Object[] {AV8RepId, AV8RepId});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A363RepNumId = P00096_A363RepNumId[0];
						A1RepId = P00096_A1RepId[0];
						A364RepNumLast = P00096_A364RepNumLast[0];
						A365RepNumDate = P00096_A365RepNumDate[0];
						AV16GXLvl19 = 1;
						// For RepNumLast 7 the caller receives 8, and the row is rewritten with 8
						// and the resolved AV12Now through cursor 5.
						AV10Id = A364RepNumLast + 1 ;
						A365RepNumDate = AV12Now;
						A364RepNumLast = AV10Id;
						pr_default.execute(5, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("RepositoryNum") ;
						// Only the first row in RepId, RepNumId order is advanced.
						break;
					}
					pr_default.close(4);
					// No counter row yet: one is inserted with RepNumLast 1, followed by the same
					// status-1 check as the Repository branch.
					if ( AV16GXLvl19 == 0 )
					{
						AV10Id = 1 ;
						A1RepId = AV8RepId ;
						A363RepNumId = "SecurityPolicy" ;
						A364RepNumLast = AV10Id;
						A365RepNumDate = AV12Now;
						pr_default.execute(6, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("RepositoryNum") ;
						if ( pr_default.getStatus(6) == 1 )
						{
							context.Gx_err = 1 ;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
						}
						else
						{
							context.Gx_err = 0 ;
							Gx_emsg = "" ;
						}
					}
				}
				else
				{
					// Role, AppType and Application repeat the SecurityPolicy steps with their own
					// cursor triples (7 to 9, 10 to 12, 13 to 15) and their own buffers, so the
					// four branches must stay in step.
					if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "Role") == 0 )
					{
						AV17GXLvl36 = 0;
						pr_default.execute(7, new Object[] {AV8RepId, AV8RepId});
						while ( (pr_default.getStatus(7) != 101) )
						{
							A363RepNumId = P00099_A363RepNumId[0];
							A1RepId = P00099_A1RepId[0];
							A364RepNumLast = P00099_A364RepNumLast[0];
							A365RepNumDate = P00099_A365RepNumDate[0];
							AV17GXLvl36 = 1;
							AV10Id = A364RepNumLast + 1 ;
							A365RepNumDate = AV12Now;
							A364RepNumLast = AV10Id;
							pr_default.execute(8, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
							pr_default.close(8);
							dsDefault.SmartCacheProvider.SetUpdated("RepositoryNum") ;
							break;
						}
						pr_default.close(7);
						if ( AV17GXLvl36 == 0 )
						{
							AV10Id = 1 ;
							A1RepId = AV8RepId ;
							A363RepNumId = "Role" ;
							A364RepNumLast = AV10Id;
							A365RepNumDate = AV12Now;
							pr_default.execute(9, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
							pr_default.close(9);
							dsDefault.SmartCacheProvider.SetUpdated("RepositoryNum") ;
							if ( pr_default.getStatus(9) == 1 )
							{
								context.Gx_err = 1 ;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
							}
							else
							{
								context.Gx_err = 0 ;
								Gx_emsg = "" ;
							}
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppType") == 0 )
						{
							AV18GXLvl53 = 0;
							pr_default.execute(10, new Object[] {AV8RepId, AV8RepId});
							while ( (pr_default.getStatus(10) != 101) )
							{
								A363RepNumId = P000912_A363RepNumId[0];
								A1RepId = P000912_A1RepId[0];
								A364RepNumLast = P000912_A364RepNumLast[0];
								A365RepNumDate = P000912_A365RepNumDate[0];
								AV18GXLvl53 = 1;
								AV10Id = A364RepNumLast + 1 ;
								A365RepNumDate = AV12Now;
								A364RepNumLast = AV10Id;
								pr_default.execute(11, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
								pr_default.close(11);
								dsDefault.SmartCacheProvider.SetUpdated("RepositoryNum") ;
								break;
							}
							pr_default.close(10);
							if ( AV18GXLvl53 == 0 )
							{
								AV10Id = 1 ;
								A1RepId = AV8RepId ;
								A363RepNumId = "AppType" ;
								A364RepNumLast = AV10Id;
								A365RepNumDate = AV12Now;
								pr_default.execute(12, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
								pr_default.close(12);
								dsDefault.SmartCacheProvider.SetUpdated("RepositoryNum") ;
								if ( pr_default.getStatus(12) == 1 )
								{
									context.Gx_err = 1 ;
									Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
								}
								else
								{
									context.Gx_err = 0 ;
									Gx_emsg = "" ;
								}
							}
						}
						else
						{
							if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "Application") == 0 )
							{
								AV19GXLvl70 = 0;
								pr_default.execute(13, new Object[] {AV8RepId, AV8RepId});
								while ( (pr_default.getStatus(13) != 101) )
								{
									A363RepNumId = P000915_A363RepNumId[0];
									A1RepId = P000915_A1RepId[0];
									A364RepNumLast = P000915_A364RepNumLast[0];
									A365RepNumDate = P000915_A365RepNumDate[0];
									AV19GXLvl70 = 1;
									AV10Id = A364RepNumLast + 1 ;
									A365RepNumDate = AV12Now;
									A364RepNumLast = AV10Id;
									pr_default.execute(14, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
									pr_default.close(14);
									dsDefault.SmartCacheProvider.SetUpdated("RepositoryNum") ;
									break;
								}
								pr_default.close(13);
								if ( AV19GXLvl70 == 0 )
								{
									AV10Id = 1 ;
									A1RepId = AV8RepId ;
									A363RepNumId = "Application" ;
									A364RepNumLast = AV10Id;
									A365RepNumDate = AV12Now;
									pr_default.execute(15, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
									pr_default.close(15);
									dsDefault.SmartCacheProvider.SetUpdated("RepositoryNum") ;
									if ( pr_default.getStatus(15) == 1 )
									{
										context.Gx_err = 1 ;
										Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
									}
									else
									{
										context.Gx_err = 0 ;
										Gx_emsg = "" ;
									}
								}
							}
						}
					}
				}
			}
			// Every branch, an unmatched key included, commits the pending Default-store writes
			// before cleanup.
			context.CommitDataStores( "gamreturnidentificator",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets working fields and rebuilds both data-store providers on every run, so each
		/// execution starts with fresh cursors and one-element result buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00093_A36SysParId = new string[] {""} ;
			A36SysParId = "";
			P00092_A36SysParId = new string[] {""} ;
			P00092_A37SysParVal = new string[] {""} ;
			A37SysParVal = "";
			Gx_emsg = "";
			P00096_A363RepNumId = new string[] {""} ;
			P00096_A1RepId = new int[1] ;
			P00096_A364RepNumLast = new long[1] ;
			P00096_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			A363RepNumId = "";
			A365RepNumDate = DateTime.MinValue;
			P00099_A363RepNumId = new string[] {""} ;
			P00099_A1RepId = new int[1] ;
			P00099_A364RepNumLast = new long[1] ;
			P00099_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			P000912_A363RepNumId = new string[] {""} ;
			P000912_A1RepId = new int[1] ;
			P000912_A364RepNumLast = new long[1] ;
			P000912_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			P000915_A363RepNumId = new string[] {""} ;
			P000915_A1RepId = new int[1] ;
			P000915_A364RepNumLast = new long[1] ;
			P000915_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			pr_gam = new DataStoreProvider(context, new gamreturnidentificator__gam(),
			new Object[][] {
			}
			);
			// Each inner array is the buffer list for the cursor at the same index, in the column
			// order of its SELECT. Index 0 gets SysParId and SysParVal, index 1 gets SysParId, and
			// 4, 7, 10 and 13 get the four RepositoryNum columns; write cursors get empty lists.
			// Reordering this list or the cursor definitions breaks the mapping.
			pr_default = new DataStoreProvider(context, new gamreturnidentificator__default(),
			new Object[][] {
				new Object[] {
				P00092_A36SysParId, P00092_A37SysParVal
				}
				, new Object[] {
				P00093_A36SysParId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00096_A363RepNumId, P00096_A1RepId, P00096_A364RepNumLast, P00096_A365RepNumDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00099_A363RepNumId, P00099_A1RepId, P00099_A364RepNumLast, P00099_A365RepNumDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P000912_A363RepNumId, P000912_A1RepId, P000912_A364RepNumLast, P000912_A365RepNumDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P000915_A363RepNumId, P000915_A1RepId, P000915_A364RepNumLast, P000915_A365RepNumDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flags for the branches: each becomes 1 once an existing counter row is read, and a
		/// value of 0 after the read loop leads to the insert.
		/// </summary>
		private short AV15GXLvl6 ;
		private short AV16GXLvl19 ;
		private int GX_INS6 ;
		private short AV17GXLvl36 ;
		private int GX_INS76 ;
		private short AV18GXLvl53 ;
		private short AV19GXLvl70 ;
		private int AV8RepId ;
		private int A1RepId ;
		private long AV10Id ;
		private long A364RepNumLast ;
		private string AV9GAMIdentificatorKey ;
		private string scmdbuf ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private string A363RepNumId ;
		/// <summary>
		/// Reference date; after the empty check it holds either the caller's date or the current
		/// time, and it is written to RepNumDate on both update and insert.
		/// </summary>
		private DateTime AV12Now ;
		private DateTime A365RepNumDate ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private DateTime aP2_Now ;
		private IDataStoreProvider pr_default ;
		private string[] P00093_A36SysParId ;
		private string[] P00092_A36SysParId ;
		private string[] P00092_A37SysParVal ;
		private string[] P00096_A363RepNumId ;
		private int[] P00096_A1RepId ;
		private long[] P00096_A364RepNumLast ;
		private DateTime[] P00096_A365RepNumDate ;
		private string[] P00099_A363RepNumId ;
		private int[] P00099_A1RepId ;
		private long[] P00099_A364RepNumLast ;
		private DateTime[] P00099_A365RepNumDate ;
		private string[] P000912_A363RepNumId ;
		private int[] P000912_A1RepId ;
		private long[] P000912_A364RepNumLast ;
		private DateTime[] P000912_A365RepNumDate ;
		private string[] P000915_A363RepNumId ;
		private int[] P000915_A1RepId ;
		private long[] P000915_A364RepNumLast ;
		private DateTime[] P000915_A365RepNumDate ;
		private long aP3_Id ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM store that defines no cursors and does no parameter binding or result
	/// reading.
	/// </summary>
	public class gamreturnidentificator__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

		public gamreturnidentificator__gam( )
		{
		}

	}

	/// <summary>
	/// Cursors of the "Default" store: 0 to 3 read and write the SysPar rows, then each counter
	/// kind of RepositoryNum has a read, an update and an insert (4 to 15).
	/// </summary>
	public class gamreturnidentificator__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on first use and wraps each one in a Cursor, so cursor i runs
		/// def[i].
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return Array.ConvertAll(def, d => new Cursor(d));
		}

		/// <summary>
		/// Shared by all instances and filled once by cursorDefinitions while still null.
		/// </summary>
		private static CursorDef[] def;
		private const string RepositoryNumUpdate = "UPDATE RepositoryNum SET RepNumLast = @p1, RepNumDate = @p2 WHERE RepId = @p3 AND RepNumId = @p4";
		private const string RepositoryNumInsert = "INSERT INTO RepositoryNum (RepId, RepNumId, RepNumLast, RepNumDate) VALUES (@p1, @p2, @p3, @p4)";

		/// <summary>
		/// The counter row of the kind, for the repositories from @p1 to @p2.
		/// </summary>
		private static CursorDef RepositoryNumRead( string kind )
		{
			// The kind is placed in the SQL as a literal, so each kind needs its own read cursor,
			// while update and insert share the parameterized texts.
			return new CursorDef("SELECT RepNumId, RepId, RepNumLast, RepNumDate FROM RepositoryNum WHERE RepId >= @p1 AND RepId <= @p2 AND RepNumId = '" + kind + "' ORDER BY RepId, RepNumId");
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
					new CursorDef("SELECT SysParId, SysParVal FROM SysPar WHERE SysParId = @p1"),
					new CursorDef("SELECT SysParId FROM SysPar ORDER BY SysParId"),
					new CursorDef("UPDATE SysPar SET SysParVal = @p1 WHERE SysParId = @p2"),
					new CursorDef("INSERT INTO SysPar (SysParId, SysParVal) VALUES (@p1, @p2)"),
					RepositoryNumRead("SecurityPolicy"), new CursorDef(RepositoryNumUpdate), new CursorDef(RepositoryNumInsert),
					RepositoryNumRead("Role"), new CursorDef(RepositoryNumUpdate), new CursorDef(RepositoryNumInsert),
					RepositoryNumRead("AppType"), new CursorDef(RepositoryNumUpdate), new CursorDef(RepositoryNumInsert),
					RepositoryNumRead("Application"), new CursorDef(RepositoryNumUpdate), new CursorDef(RepositoryNumInsert)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			ReadResults(rslt, buf);
		}

		public override void setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			BindParameters(stmt, parms);
		}

		public override String getDataStoreName( )
		{
			return "Default";
		}
	}

}
