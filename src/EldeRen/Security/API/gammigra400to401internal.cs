/*
 * Migrates the repository data reached through the "Default" store from version 4.0.0 to 4.0.1,
 * running each step as one cursor loop over a single shared data store provider. The steps run in
 * this order. First, device users with a blank password or encryption get a new password value.
 * Next, two named menus and their options get fixed GUID literals, and every environment gets a
 * newly generated GUID. Then each application without an environment gets one copied from the
 * first environment found, and every application's current environment is set to 1. Last, a
 * "GAMVersion" system parameter is inserted if none exists. The class fields carry row values
 * between the cursor buffers, the loops and S111, and changes are committed after most phases and
 * again in cleanup.
 */
using System;
using EldeRen.Application;
using EldeRen.Data.NTier;
using EldeRen.Procedure;
using EldeRen.Utils;
using Jalnora.Security.API;
namespace EldeRen.Security.API
{
	/// <summary>
	/// Procedure object that must have initialize run before executePrivate, because initialize
	/// builds the provider and the buffer arrays that every loop reads.
	/// </summary>
	public class gammigra400to401internal : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, and sets IsMain so
		/// that cleanup closes the connections this instance opened.
		/// </summary>
		public gammigra400to401internal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain is false so that cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public gammigra400to401internal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous run on this instance. Field and buffer setup must happen before the
		/// migration steps.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the migration on a fresh instance with its own context, seeded from this context's
		/// configuration, and hands it to Submit. This instance's fields are not touched.
		/// </summary>
		public void executeSubmit( )
		{
			gammigra400to401internal objgammigra400to401internal;
			objgammigra400to401internal = new gammigra400to401internal();
			objgammigra400to401internal.context.SetSubmitInitialConfig(context);
			objgammigra400to401internal.initialize();
			Submit( executePrivateCatch,objgammigra400to401internal);
		}

		/// <summary>
		/// Submit callback. The state object is the fresh instance built in executeSubmit.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra400to401internal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure and rethrows it, so the caller of the submitted work still sees
				// the exception.
				GXUtil.SaveToEventLog("EldeRen 18 U6 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Each phase opens a numbered cursor, copies row values from slot 0 of its buffer arrays
		/// into fields, then calls readNext until the status is 101, which these loops treat as the
		/// end of the rows. The numbers match the positions in gammigra400to401internal__default.
		/// </summary>
		void executePrivate( )
		{
			AV8IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.0 to 4.0.1", ""));
			/* Using cursor P00GZ2 */
			pr_default.execute(0);
			// Cursor 0 yields only device users whose password or encryption column is blank or
			// null, ordered by GUID.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1102UserPwdEncryption = P00GZ2_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = P00GZ2_n1102UserPwdEncryption[0];
				A51UserPwd = P00GZ2_A51UserPwd[0];
				A1040UserIsDevice = P00GZ2_A1040UserIsDevice[0];
				A40UserName = P00GZ2_A40UserName[0];
				A286UserGUID = P00GZ2_A286UserGUID[0];
				// The new password value comes from gamhash with "sh5" over the trimmed GUID, then
				// the trimmed name, then the trimmed GUID again. For example, GUID "g1 " and name
				// "dev" give the input "g1devg1". The value read from the row is overwritten.
				new gamhash(context ).execute(  "sh5",  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( A40UserName)+StringUtil.Trim( A286UserGUID), out  A51UserPwd) ;
				// Cursor 1's update writes this encryption tag and the new password, keyed by the
				// user's GUID. The false flag marks the tag as not null.
				A1102UserPwdEncryption = "sh5";
				n1102UserPwdEncryption = false;
				/* Using cursor P00GZ3 */
				pr_default.execute(1, new Object[] {n1102UserPwdEncryption, A1102UserPwdEncryption, A51UserPwd, A286UserGUID});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("User");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Commits the password phase before the menu phases start.
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A606AppMnuName = P00GZ4_A606AppMnuName[0];
				n606AppMnuName = P00GZ4_n606AppMnuName[0];
				A605AppMnuGUID = P00GZ4_A605AppMnuGUID[0];
				A1RepId = P00GZ4_A1RepId[0];
				A131AppId = P00GZ4_A131AppId[0];
				A604AppMnuId = P00GZ4_A604AppMnuId[0];
				A605AppMnuGUID = "8d9934db-05db-4d64-adba-5e0466gam001";
				AV10RepId = A1RepId;
				AV11AppId = A131AppId;
				AV9AppMnuId = A604AppMnuId;
				// S111 reads the menu keys from these AV fields, so they must be set first. S111
				// also overwrites A1RepId, A131AppId and A604AppMnuId with the values of the
				// option rows. Its cursor filters on those same keys, so the menu update that
				// follows still targets this menu.
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(2);
					cleanup();
					return  ;
				}
				/* Using cursor P00GZ5 */
				pr_default.execute(3, new Object[] {A605AppMnuGUID, A1RepId, A131AppId, A604AppMnuId});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("AppMenu");
				pr_default.readNext(2);
			}
			pr_default.close(2);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ6 */
			pr_default.execute(4);
			while ( (pr_default.getStatus(4) != 101) )
			{
				A606AppMnuName = P00GZ6_A606AppMnuName[0];
				n606AppMnuName = P00GZ6_n606AppMnuName[0];
				A605AppMnuGUID = P00GZ6_A605AppMnuGUID[0];
				A1RepId = P00GZ6_A1RepId[0];
				A131AppId = P00GZ6_A131AppId[0];
				A604AppMnuId = P00GZ6_A604AppMnuId[0];
				A605AppMnuGUID = "8d9934db-05db-4d64-adba-5e0466gam003";
				AV10RepId = A1RepId;
				AV11AppId = A131AppId;
				AV9AppMnuId = A604AppMnuId;
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(4);
					cleanup();
					return  ;
				}
				/* Using cursor P00GZ7 */
				pr_default.execute(5, new Object[] {A605AppMnuGUID, A1RepId, A131AppId, A604AppMnuId});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("AppMenu");
				pr_default.readNext(4);
			}
			pr_default.close(4);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ8 */
			pr_default.execute(6);
			while ( (pr_default.getStatus(6) != 101) )
			{
				A577AppEnvGUID = P00GZ8_A577AppEnvGUID[0];
				A1RepId = P00GZ8_A1RepId[0];
				A131AppId = P00GZ8_A131AppId[0];
				A576AppEnvId = P00GZ8_A576AppEnvId[0];
				// The value read from the row is discarded. Only the generated GUID is written
				// back by cursor 7.
				new gamgenerateguid(context ).execute( out  A577AppEnvGUID) ;
				/* Using cursor P00GZ9 */
				pr_default.execute(7, new Object[] {A577AppEnvGUID, A1RepId, A131AppId, A576AppEnvId});
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
				pr_default.readNext(6);
			}
			pr_default.close(6);
			/* Using cursor P00GZ10 */
			pr_default.execute(8);
			while ( (pr_default.getStatus(8) != 101) )
			{
				A580AppEnvSrvVirDir = P00GZ10_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00GZ10_n580AppEnvSrvVirDir[0];
				A715AppEnvName = P00GZ10_A715AppEnvName[0];
				n715AppEnvName = P00GZ10_n715AppEnvName[0];
				A576AppEnvId = P00GZ10_A576AppEnvId[0];
				A1RepId = P00GZ10_A1RepId[0];
				A581AppEnvSrvHttps = P00GZ10_A581AppEnvSrvHttps[0];
				A578AppEnvSrvHost = P00GZ10_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00GZ10_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00GZ10_n579AppEnvSrvPort[0];
				A582AppEnvSrvPgmPac = P00GZ10_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00GZ10_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00GZ10_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00GZ10_n583AppEnvSrvPgmExt[0];
				A131AppId = P00GZ10_A131AppId[0];
				// If there are no environments at all, the loop body never runs, and the AV fields
				// keep the empty and false values that initialize set.
				OV13Secure = AV13Secure;
				AV19RepositoryId = (short)(A1RepId);
				AV13Secure = A581AppEnvSrvHttps;
				AV14ServerHost = A578AppEnvSrvHost;
				AV15ServerPort = A579AppEnvSrvPort;
				AV18VirtualDir = A580AppEnvSrvVirDir;
				AV17Package = A582AppEnvSrvPgmPac;
				AV16Extension = A583AppEnvSrvPgmExt;
				// One row is all the template needs, so the loop stops after the first pass.
				break;
			}
			pr_default.close(8);
			// Name given to every environment inserted below.
			AV12Name = context.GetMessage( "Default", "");
			/* Using cursor P00GZ11 */
			pr_default.execute(9);
			while ( (pr_default.getStatus(9) != 101) )
			{
				A625AppEnvUpdUser = P00GZ11_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = P00GZ11_n625AppEnvUpdUser[0];
				A623AppEnvCreUser = P00GZ11_A623AppEnvCreUser[0];
				n623AppEnvCreUser = P00GZ11_n623AppEnvCreUser[0];
				A131AppId = P00GZ11_A131AppId[0];
				A1RepId = P00GZ11_A1RepId[0];
				A641AppCurEnvId = P00GZ11_A641AppCurEnvId[0];
				n641AppCurEnvId = P00GZ11_n641AppCurEnvId[0];
				A625AppEnvUpdUser = P00GZ11_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = P00GZ11_n625AppEnvUpdUser[0];
				A623AppEnvCreUser = P00GZ11_A623AppEnvCreUser[0];
				n623AppEnvCreUser = P00GZ11_n623AppEnvCreUser[0];
				// Reset for each application. It becomes 1 only if cursor 10 finds at least one
				// environment for this application.
				AV26GXLvl58 = 0;
				/* Using cursor P00GZ12 */
				pr_default.execute(10, new Object[] {A1RepId, A131AppId});
				// Existence check only: the query has LIMIT 1 and the loop breaks after its first
				// pass.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A576AppEnvId = P00GZ12_A576AppEnvId[0];
					AV26GXLvl58 = 1;
					break;
				}
				pr_default.close(10);
				// Only applications with no environment get an inserted row. Applications that
				// already have one skip straight to the AppCurEnvId update.
				if ( AV26GXLvl58 == 0 )
				{
					// The W fields save the current row values so that they can be restored after
					// the insert has reused the same fields.
					W1RepId = A1RepId;
					W131AppId = A131AppId;
					W576AppEnvId = A576AppEnvId;
					W577AppEnvGUID = A577AppEnvGUID;
					W715AppEnvName = A715AppEnvName;
					n715AppEnvName = false;
					W581AppEnvSrvHttps = A581AppEnvSrvHttps;
					W578AppEnvSrvHost = A578AppEnvSrvHost;
					W579AppEnvSrvPort = A579AppEnvSrvPort;
					n579AppEnvSrvPort = false;
					W580AppEnvSrvVirDir = A580AppEnvSrvVirDir;
					n580AppEnvSrvVirDir = false;
					W582AppEnvSrvPgmPac = A582AppEnvSrvPgmPac;
					n582AppEnvSrvPgmPac = false;
					W583AppEnvSrvPgmExt = A583AppEnvSrvPgmExt;
					n583AppEnvSrvPgmExt = false;
					W584AppEnvOrder = A584AppEnvOrder;
					W622AppEnvCreDate = A622AppEnvCreDate;
					n622AppEnvCreDate = false;
					W624AppEnvUpdDate = A624AppEnvUpdDate;
					n624AppEnvUpdDate = false;
					// The inserted environment always has id 1 and order 1, a new GUID, the
					// "Default" name, the template's server settings, and the current time for
					// both creation and update dates.
					A576AppEnvId = 1;
					new gamgenerateguid(context ).execute( out  A577AppEnvGUID) ;
					A715AppEnvName = AV12Name;
					n715AppEnvName = false;
					A581AppEnvSrvHttps = AV13Secure;
					A578AppEnvSrvHost = AV14ServerHost;
					A579AppEnvSrvPort = AV15ServerPort;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = AV18VirtualDir;
					n580AppEnvSrvVirDir = false;
					A582AppEnvSrvPgmPac = AV17Package;
					n582AppEnvSrvPgmPac = false;
					A583AppEnvSrvPgmExt = AV16Extension;
					n583AppEnvSrvPgmExt = false;
					A584AppEnvOrder = 1;
					A622AppEnvCreDate = DateTimeUtil.Now( context);
					n622AppEnvCreDate = false;
					A624AppEnvUpdDate = DateTimeUtil.Now( context);
					n624AppEnvUpdDate = false;
					/*
						INSERT RECORD ON TABLE AppEnvironment

					*/
					/* Using cursor P00GZ13 */
					pr_default.execute(11, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
					pr_default.close(11);
					pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
					// A status of 1 from the insert sets Gx_err to 1 and loads the "GXM_noupdate"
					// message. Any other status clears both. The loop goes on in either case.
					if ( (pr_default.getStatus(11) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Restores the values saved before the insert. From here to the end of this
					// branch, each null flag is left false.
					A1RepId = W1RepId;
					A131AppId = W131AppId;
					A576AppEnvId = W576AppEnvId;
					A577AppEnvGUID = W577AppEnvGUID;
					A715AppEnvName = W715AppEnvName;
					n715AppEnvName = false;
					A581AppEnvSrvHttps = W581AppEnvSrvHttps;
					A578AppEnvSrvHost = W578AppEnvSrvHost;
					A579AppEnvSrvPort = W579AppEnvSrvPort;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = W580AppEnvSrvVirDir;
					n580AppEnvSrvVirDir = false;
					A582AppEnvSrvPgmPac = W582AppEnvSrvPgmPac;
					n582AppEnvSrvPgmPac = false;
					A583AppEnvSrvPgmExt = W583AppEnvSrvPgmExt;
					n583AppEnvSrvPgmExt = false;
					A584AppEnvOrder = W584AppEnvOrder;
					A622AppEnvCreDate = W622AppEnvCreDate;
					n622AppEnvCreDate = false;
					A624AppEnvUpdDate = W624AppEnvUpdDate;
					n624AppEnvUpdDate = false;
					/*
						INSERT RECORD ON TABLE ApplicationNum

					*/
					W1RepId = A1RepId;
					// Adds an ApplicationNum row named "AppEnv" for the application, with last
					// value 1 and today's date with the time cleared. This pairs with the
					// environment id 1 inserted above.
					W131AppId = A131AppId;
					A677AppNumId = "AppEnv";
					A678AppNumLast = 1;
					A679AppNumDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( context));
					/* Using cursor P00GZ14 */
					pr_default.execute(12, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
					pr_default.close(12);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
					if ( (pr_default.getStatus(12) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A1RepId = W1RepId;
					A131AppId = W131AppId;
				}
				// Runs for every application, whether or not an environment was inserted: its
				// current environment id becomes 1.
				A641AppCurEnvId = 1;
				n641AppCurEnvId = false;
				/* Using cursor P00GZ15 */
				pr_default.execute(13, new Object[] {n641AppCurEnvId, A641AppCurEnvId, A1RepId, A131AppId});
				pr_default.close(13);
				pr_default.SmartCacheProvider.SetUpdated("Application");
				pr_default.readNext(9);
			}
			pr_default.close(9);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			// AV8IsOk was set to true at the start of executePrivate.
			if ( AV8IsOk )
			{
				// 0 means no "GAMVersion" row exists. The check keeps a second run from inserting
				// a duplicate parameter.
				AV27GXLvl96 = 0;
				/* Using cursor P00GZ16 */
				pr_default.execute(14);
				if ( (pr_default.getStatus(14) != 101) )
				{
					AV27GXLvl96 = 1;
				}
				pr_default.close(14);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				if ( AV27GXLvl96 == 0 )
				{
					// Inserts the version parameter with the value "4.0.1". A status of 1 is
					// reported the same way as for the other inserts.
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.1";
					/* Using cursor P00GZ17 */
					pr_default.execute(15, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(15);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					if ( (pr_default.getStatus(15) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			context.CommitDataStores("gammigra400to401internal",pr_default);
			cleanup();
		}

		/// <summary>
		/// Sets the option GUIDs for the menu whose keys are in AV10RepId, AV11AppId and
		/// AV9AppMnuId. The caller must set those fields first. returnInSub is cleared on entry.
		/// </summary>
		protected void S111( )
		{
			/* 'UPDATENEWAPPMENUOPTIONS' Routine */
			returnInSub = false;
			/* Using cursor P00GZ18 */
			pr_default.execute(16, new Object[] {AV10RepId, AV11AppId, AV9AppMnuId});
			while ( (pr_default.getStatus(16) != 101) )
			{
				// These fields now hold the option row. The key fields match the AV filter values
				// because cursor 16 selects on them.
				A604AppMnuId = P00GZ18_A604AppMnuId[0];
				A131AppId = P00GZ18_A131AppId[0];
				A1RepId = P00GZ18_A1RepId[0];
				A616AppMnuOptName = P00GZ18_A616AppMnuOptName[0];
				n616AppMnuOptName = P00GZ18_n616AppMnuOptName[0];
				A615AppMnuOptGUID = P00GZ18_A615AppMnuOptGUID[0];
				A614AppMnuOptId = P00GZ18_A614AppMnuOptId[0];
				// Names are matched exactly, one of eight, each to its own fixed GUID literal. An
				// option with any other name keeps the GUID read from its row, and cursor 17
				// writes that same value back.
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Users") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam005";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Roles") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam006";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Settings") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam014";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Security Policies") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam008";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Repository Configuration") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam010";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Repository Connections") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam011";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Authentication Types") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam015";
				}
				else if ( StringUtil.StrCmp(A616AppMnuOptName, "Change Working Repository") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam012";
				}
				/* Using cursor P00GZ19 */
				pr_default.execute(17, new Object[] {A615AppMnuOptGUID, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
				pr_default.close(17);
				pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
				pr_default.readNext(16);
			}
			pr_default.close(16);
			/* End Sub */
		}

		/// <summary>
		/// Commits again, closes connections only when this instance created its own context, then
		/// calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "gammigra400to401internal",pr_default);
			CloseOpenCursors();
			// A nested run leaves the shared context's connections to its caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets every field to an empty or minimum value, and allocates each buffer with exactly
		/// one slot, because the provider refills slot 0 for each row.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00GZ2_A1102UserPwdEncryption = new string[] {""} ;
			P00GZ2_n1102UserPwdEncryption = new bool[] {false} ;
			P00GZ2_A51UserPwd = new string[] {""} ;
			P00GZ2_A1040UserIsDevice = new bool[] {false} ;
			P00GZ2_A40UserName = new string[] {""} ;
			P00GZ2_A286UserGUID = new string[] {""} ;
			A1102UserPwdEncryption = "";
			A51UserPwd = "";
			A40UserName = "";
			A286UserGUID = "";
			P00GZ4_A606AppMnuName = new string[] {""} ;
			P00GZ4_n606AppMnuName = new bool[] {false} ;
			P00GZ4_A605AppMnuGUID = new string[] {""} ;
			P00GZ4_A1RepId = new int[1] ;
			P00GZ4_A131AppId = new long[1] ;
			P00GZ4_A604AppMnuId = new long[1] ;
			A606AppMnuName = "";
			A605AppMnuGUID = "";
			P00GZ6_A606AppMnuName = new string[] {""} ;
			P00GZ6_n606AppMnuName = new bool[] {false} ;
			P00GZ6_A605AppMnuGUID = new string[] {""} ;
			P00GZ6_A1RepId = new int[1] ;
			P00GZ6_A131AppId = new long[1] ;
			P00GZ6_A604AppMnuId = new long[1] ;
			P00GZ8_A577AppEnvGUID = new string[] {""} ;
			P00GZ8_A1RepId = new int[1] ;
			P00GZ8_A131AppId = new long[1] ;
			P00GZ8_A576AppEnvId = new long[1] ;
			A577AppEnvGUID = "";
			P00GZ10_A580AppEnvSrvVirDir = new string[] {""} ;
			P00GZ10_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00GZ10_A715AppEnvName = new string[] {""} ;
			P00GZ10_n715AppEnvName = new bool[] {false} ;
			P00GZ10_A576AppEnvId = new long[1] ;
			P00GZ10_A1RepId = new int[1] ;
			P00GZ10_A581AppEnvSrvHttps = new bool[] {false} ;
			P00GZ10_A578AppEnvSrvHost = new string[] {""} ;
			P00GZ10_A579AppEnvSrvPort = new int[1] ;
			P00GZ10_n579AppEnvSrvPort = new bool[] {false} ;
			P00GZ10_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00GZ10_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00GZ10_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00GZ10_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00GZ10_A131AppId = new long[1] ;
			A580AppEnvSrvVirDir = "";
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			AV13Secure = false;
			AV14ServerHost = "";
			AV18VirtualDir = "";
			AV17Package = "";
			AV16Extension = "";
			AV12Name = "";
			P00GZ11_A625AppEnvUpdUser = new string[] {""} ;
			P00GZ11_n625AppEnvUpdUser = new bool[] {false} ;
			P00GZ11_A623AppEnvCreUser = new string[] {""} ;
			P00GZ11_n623AppEnvCreUser = new bool[] {false} ;
			P00GZ11_A131AppId = new long[1] ;
			P00GZ11_A1RepId = new int[1] ;
			P00GZ11_A641AppCurEnvId = new long[1] ;
			P00GZ11_n641AppCurEnvId = new bool[] {false} ;
			A625AppEnvUpdUser = "";
			A623AppEnvCreUser = "";
			P00GZ12_A1RepId = new int[1] ;
			P00GZ12_A131AppId = new long[1] ;
			P00GZ12_A576AppEnvId = new long[1] ;
			W577AppEnvGUID = "";
			W715AppEnvName = "";
			W578AppEnvSrvHost = "";
			W580AppEnvSrvVirDir = "";
			W582AppEnvSrvPgmPac = "";
			W583AppEnvSrvPgmExt = "";
			W622AppEnvCreDate = DateTime.MinValue;
			A622AppEnvCreDate = DateTime.MinValue;
			W624AppEnvUpdDate = DateTime.MinValue;
			A624AppEnvUpdDate = DateTime.MinValue;
			Gx_emsg = "";
			A677AppNumId = "";
			A679AppNumDate = DateTime.MinValue;
			A36SysParId = "";
			A37SysParVal = "";
			P00GZ18_A604AppMnuId = new long[1] ;
			P00GZ18_A131AppId = new long[1] ;
			P00GZ18_A1RepId = new int[1] ;
			P00GZ18_A616AppMnuOptName = new string[] {""} ;
			P00GZ18_n616AppMnuOptName = new bool[] {false} ;
			P00GZ18_A615AppMnuOptGUID = new string[] {""} ;
			P00GZ18_A614AppMnuOptId = new long[1] ;
			A616AppMnuOptName = "";
			A615AppMnuOptGUID = "";
			// The "GAM" provider gets no buffers, matching the empty cursor list of
			// gammigra400to401internal__gam.
			pr_gam = new EldeRen.Data.NTier.DataStoreProvider(context, new gammigra400to401internal__gam(),
				new Object[][]{
			});
			// The outer array is indexed by cursor number: entry i holds the output buffers for
			// cursor i in the "Default" helper. Update and insert cursors get empty entries
			// because they return no columns.
			pr_default = new EldeRen.Data.NTier.DataStoreProvider(context, new gammigra400to401internal__default(),
				new Object[][]{
					new Object[] {
					P00GZ2_A1102UserPwdEncryption, P00GZ2_n1102UserPwdEncryption, P00GZ2_A51UserPwd, P00GZ2_A1040UserIsDevice, P00GZ2_A40UserName, P00GZ2_A286UserGUID
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ4_A606AppMnuName, P00GZ4_n606AppMnuName, P00GZ4_A605AppMnuGUID, P00GZ4_A1RepId, P00GZ4_A131AppId, P00GZ4_A604AppMnuId
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ6_A606AppMnuName, P00GZ6_n606AppMnuName, P00GZ6_A605AppMnuGUID, P00GZ6_A1RepId, P00GZ6_A131AppId, P00GZ6_A604AppMnuId
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ8_A577AppEnvGUID, P00GZ8_A1RepId, P00GZ8_A131AppId, P00GZ8_A576AppEnvId
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ10_A580AppEnvSrvVirDir, P00GZ10_n580AppEnvSrvVirDir, P00GZ10_A715AppEnvName, P00GZ10_n715AppEnvName, P00GZ10_A576AppEnvId, P00GZ10_A1RepId, P00GZ10_A581AppEnvSrvHttps, P00GZ10_A578AppEnvSrvHost, P00GZ10_A579AppEnvSrvPort, P00GZ10_n579AppEnvSrvPort,
					P00GZ10_A582AppEnvSrvPgmPac, P00GZ10_n582AppEnvSrvPgmPac, P00GZ10_A583AppEnvSrvPgmExt, P00GZ10_n583AppEnvSrvPgmExt, P00GZ10_A131AppId
					}
					, new Object[] {
					P00GZ11_A625AppEnvUpdUser, P00GZ11_n625AppEnvUpdUser, P00GZ11_A623AppEnvCreUser, P00GZ11_n623AppEnvCreUser, P00GZ11_A131AppId, P00GZ11_A1RepId, P00GZ11_A641AppCurEnvId, P00GZ11_n641AppCurEnvId
					}
					, new Object[] {
					P00GZ12_A1RepId, P00GZ12_A131AppId, P00GZ12_A576AppEnvId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ18_A604AppMnuId, P00GZ18_A131AppId, P00GZ18_A1RepId, P00GZ18_A616AppMnuOptName, P00GZ18_n616AppMnuOptName, P00GZ18_A615AppMnuOptGUID, P00GZ18_A614AppMnuOptId
					}
					, new Object[] {
					}
					}
			);
		}

		/// <summary>
		/// The A fields hold the current row, the n fields its null flags, the AV fields values
		/// carried between loops, and the W fields copies saved across the environment insert.
		/// </summary>
		private short AV19RepositoryId ;
		private short AV26GXLvl58 ;
		private short AV27GXLvl96 ;
		private int A1RepId ;
		private int AV10RepId ;
		private int A579AppEnvSrvPort ;
		private int AV15ServerPort ;
		private int GX_INS105 ;
		private int W1RepId ;
		private int W579AppEnvSrvPort ;
		private int W584AppEnvOrder ;
		private int A584AppEnvOrder ;
		private int GX_INS123 ;
		private int GX_INS6 ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long AV11AppId ;
		private long AV9AppMnuId ;
		private long A576AppEnvId ;
		private long A641AppCurEnvId ;
		private long W131AppId ;
		private long W576AppEnvId ;
		private long A678AppNumLast ;
		private long A614AppMnuOptId ;
		private string scmdbuf ;
		private string A1102UserPwdEncryption ;
		private string A51UserPwd ;
		private string A286UserGUID ;
		private string A606AppMnuName ;
		private string A605AppMnuGUID ;
		private string A577AppEnvGUID ;
		private string A580AppEnvSrvVirDir ;
		private string A715AppEnvName ;
		private string A578AppEnvSrvHost ;
		private string A582AppEnvSrvPgmPac ;
		private string A583AppEnvSrvPgmExt ;
		private string AV14ServerHost ;
		private string AV18VirtualDir ;
		private string AV17Package ;
		private string AV16Extension ;
		private string AV12Name ;
		private string W577AppEnvGUID ;
		private string W715AppEnvName ;
		private string W578AppEnvSrvHost ;
		private string W580AppEnvSrvVirDir ;
		private string W582AppEnvSrvPgmPac ;
		private string W583AppEnvSrvPgmExt ;
		private string Gx_emsg ;
		private string A677AppNumId ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string A616AppMnuOptName ;
		private string A615AppMnuOptGUID ;
		private DateTime W622AppEnvCreDate ;
		private DateTime A622AppEnvCreDate ;
		private DateTime W624AppEnvUpdDate ;
		private DateTime A624AppEnvUpdDate ;
		private DateTime A679AppNumDate ;
		private bool AV8IsOk ;
		private bool n1102UserPwdEncryption ;
		private bool A1040UserIsDevice ;
		private bool n606AppMnuName ;
		private bool returnInSub ;
		private bool n580AppEnvSrvVirDir ;
		private bool n715AppEnvName ;
		private bool A581AppEnvSrvHttps ;
		private bool n579AppEnvSrvPort ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private bool OV13Secure ;
		private bool AV13Secure ;
		private bool n625AppEnvUpdUser ;
		private bool n623AppEnvCreUser ;
		private bool n641AppCurEnvId ;
		private bool W581AppEnvSrvHttps ;
		private bool n622AppEnvCreDate ;
		private bool n624AppEnvUpdDate ;
		private bool n616AppMnuOptName ;
		private string A40UserName ;
		private string A625AppEnvUpdUser ;
		private string A623AppEnvCreUser ;
		private EldeRen.Data.IGxDataStore dsGAM ;
		private EldeRen.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// The single provider behind every cursor executePrivate and S111 open. It is built in
		/// initialize.
		/// </summary>
		private EldeRen.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-slot output buffers, filled by the provider for each row read from the cursor named
		/// in the prefix.
		/// </summary>
		private string[] P00GZ2_A1102UserPwdEncryption ;
		private bool[] P00GZ2_n1102UserPwdEncryption ;
		private string[] P00GZ2_A51UserPwd ;
		private bool[] P00GZ2_A1040UserIsDevice ;
		private string[] P00GZ2_A40UserName ;
		private string[] P00GZ2_A286UserGUID ;
		private string[] P00GZ4_A606AppMnuName ;
		private bool[] P00GZ4_n606AppMnuName ;
		private string[] P00GZ4_A605AppMnuGUID ;
		private int[] P00GZ4_A1RepId ;
		private long[] P00GZ4_A131AppId ;
		private long[] P00GZ4_A604AppMnuId ;
		private string[] P00GZ6_A606AppMnuName ;
		private bool[] P00GZ6_n606AppMnuName ;
		private string[] P00GZ6_A605AppMnuGUID ;
		private int[] P00GZ6_A1RepId ;
		private long[] P00GZ6_A131AppId ;
		private long[] P00GZ6_A604AppMnuId ;
		private string[] P00GZ8_A577AppEnvGUID ;
		private int[] P00GZ8_A1RepId ;
		private long[] P00GZ8_A131AppId ;
		private long[] P00GZ8_A576AppEnvId ;
		private string[] P00GZ10_A580AppEnvSrvVirDir ;
		private bool[] P00GZ10_n580AppEnvSrvVirDir ;
		private string[] P00GZ10_A715AppEnvName ;
		private bool[] P00GZ10_n715AppEnvName ;
		private long[] P00GZ10_A576AppEnvId ;
		private int[] P00GZ10_A1RepId ;
		private bool[] P00GZ10_A581AppEnvSrvHttps ;
		private string[] P00GZ10_A578AppEnvSrvHost ;
		private int[] P00GZ10_A579AppEnvSrvPort ;
		private bool[] P00GZ10_n579AppEnvSrvPort ;
		private string[] P00GZ10_A582AppEnvSrvPgmPac ;
		private bool[] P00GZ10_n582AppEnvSrvPgmPac ;
		private string[] P00GZ10_A583AppEnvSrvPgmExt ;
		private bool[] P00GZ10_n583AppEnvSrvPgmExt ;
		private long[] P00GZ10_A131AppId ;
		private string[] P00GZ11_A625AppEnvUpdUser ;
		private bool[] P00GZ11_n625AppEnvUpdUser ;
		private string[] P00GZ11_A623AppEnvCreUser ;
		private bool[] P00GZ11_n623AppEnvCreUser ;
		private long[] P00GZ11_A131AppId ;
		private int[] P00GZ11_A1RepId ;
		private long[] P00GZ11_A641AppCurEnvId ;
		private bool[] P00GZ11_n641AppCurEnvId ;
		private int[] P00GZ12_A1RepId ;
		private long[] P00GZ12_A131AppId ;
		private long[] P00GZ12_A576AppEnvId ;
		private long[] P00GZ18_A604AppMnuId ;
		private long[] P00GZ18_A131AppId ;
		private int[] P00GZ18_A1RepId ;
		private string[] P00GZ18_A616AppMnuOptName ;
		private bool[] P00GZ18_n616AppMnuOptName ;
		private string[] P00GZ18_A615AppMnuOptGUID ;
		private long[] P00GZ18_A614AppMnuOptId ;
		private EldeRen.Data.NTier.IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Cursors of the "Default" store, by the number that gammigra400to401internal runs them
	/// with.
	/// </summary>
	public class gammigra400to401internal__default : EldeRen.Data.NTier.DataStoreHelperBase, EldeRen.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built on first use and shared by all instances, because it is static.
		/// </summary>
		private static EldeRen.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Wraps each shared definition in a new Cursor object on every call, so the definitions
		/// are reused but the cursors are not.
		/// </summary>
		public EldeRen.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return Array.ConvertAll(def, d => new EldeRen.Data.NTier.ADO.Cursor(d));
		}

		/// <summary>
		/// Array positions are the cursor numbers that executePrivate and S111 use. Moving or
		/// inserting an entry shifts every later number.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Both fragments are reused. The menu query is completed by appending a quoted
				// menu name, and the update statement serves cursors 3 and 5.
				const string menus = "SELECT AppMnuName, AppMnuGUID, RepId, AppId, AppMnuId FROM AppMenu WHERE AppMnuName = ";
				const string menuUpdate = "UPDATE AppMenu SET AppMnuGUID = @p1 WHERE RepId = @p2 AND AppId = @p3 AND AppMnuId = @p4";
				def = new EldeRen.Data.NTier.ADO.CursorDef[] {
					new EldeRen.Data.NTier.ADO.CursorDef("SELECT UserPwdEncryption, UserPwd, UserIsDevice, UserName, UserGUID FROM \"User\" WHERE UserIsDevice AND (RTRIM(UserPwd) = '' OR RTRIM(COALESCE(UserPwdEncryption, '')) = '') ORDER BY UserGUID"),
					new EldeRen.Data.NTier.ADO.CursorDef("UPDATE \"User\" SET UserPwdEncryption = @p1, UserPwd = @p2 WHERE UserGUID = @p3"),
					new EldeRen.Data.NTier.ADO.CursorDef(menus + "'GAMBackendMainMenu' ORDER BY RepId, AppId, AppMnuId"),
					new EldeRen.Data.NTier.ADO.CursorDef(menuUpdate),
					new EldeRen.Data.NTier.ADO.CursorDef(menus + "'GAMBackendSettingsMenu' ORDER BY RepId, AppId, AppMnuId"),
					new EldeRen.Data.NTier.ADO.CursorDef(menuUpdate),
					new EldeRen.Data.NTier.ADO.CursorDef("SELECT AppEnvGUID, RepId, AppId, AppEnvId FROM AppEnvironment ORDER BY RepId, AppId, AppEnvId"),
					new EldeRen.Data.NTier.ADO.CursorDef("UPDATE AppEnvironment SET AppEnvGUID = @p1 WHERE RepId = @p2 AND AppId = @p3 AND AppEnvId = @p4"),
					new EldeRen.Data.NTier.ADO.CursorDef("SELECT AppEnvSrvVirDir, AppEnvName, AppEnvId, RepId, AppEnvSrvHttps, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppId FROM AppEnvironment ORDER BY RepId, AppId, AppEnvId LIMIT 1"),
					new EldeRen.Data.NTier.ADO.CursorDef("SELECT e.AppEnvUpdUser, e.AppEnvCreUser, a.AppId, a.RepId, a.AppCurEnvId FROM Application a LEFT JOIN AppEnvironment e ON e.RepId = a.RepId AND e.AppId = a.AppId AND e.AppEnvId = a.AppCurEnvId ORDER BY a.RepId, a.AppId"),
					new EldeRen.Data.NTier.ADO.CursorDef("SELECT RepId, AppId, AppEnvId FROM AppEnvironment WHERE RepId = @p1 AND AppId = @p2 ORDER BY AppEnvId LIMIT 1"),
					new EldeRen.Data.NTier.ADO.CursorDef("INSERT INTO AppEnvironment (RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)"),
					new EldeRen.Data.NTier.ADO.CursorDef("INSERT INTO ApplicationNum (RepId, AppId, AppNumId, AppNumLast, AppNumDate) VALUES (@p1, @p2, @p3, @p4, @p5)"),
					new EldeRen.Data.NTier.ADO.CursorDef("UPDATE Application SET AppCurEnvId = @p1 WHERE RepId = @p2 AND AppId = @p3"),
					new EldeRen.Data.NTier.ADO.CursorDef("SELECT SysParId FROM SysPar WHERE SysParId = 'GAMVersion'"),
					new EldeRen.Data.NTier.ADO.CursorDef("INSERT INTO SysPar (SysParId, SysParVal) VALUES (@p1, @p2)"),
					new EldeRen.Data.NTier.ADO.CursorDef("SELECT AppMnuId, AppId, RepId, AppMnuOptName, AppMnuOptGUID, AppMnuOptId FROM AppMenuOption WHERE RepId = @p1 AND AppId = @p2 AND AppMnuId = @p3 ORDER BY AppMnuOptId"),
					new EldeRen.Data.NTier.ADO.CursorDef("UPDATE AppMenuOption SET AppMnuOptGUID = @p1 WHERE RepId = @p2 AND AppId = @p3 AND AppMnuId = @p4 AND AppMnuOptId = @p5")
				};
			}
		}

		/// <summary>
		/// The numbers passed to ReadResults are the buffer positions that hold null flags, which
		/// leaves one buffer per selected column. For example, cursor 0 has 6 buffers, minus the
		/// flag at position 1, matching its 5 columns.
		/// </summary>
		public void getResults( int cursor ,EldeRen.Data.NTier.IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
				case 2 :
				case 4 :
					ReadResults(rslt, buf, 1);
					return;
				case 8 :
					// Cursor 8 has 15 buffers with flags at 5 positions, matching its 10 columns.
					// Cursor 9 has 8 buffers with 3 flags, matching 5 columns.
					ReadResults(rslt, buf, 1, 3, 9, 11, 13);
					return;
				case 9 :
					ReadResults(rslt, buf, 1, 3, 7);
					return;
				case 16 :
					// Cursor 16 has 7 buffers with the flag at position 4, matching its 6 columns.
					ReadResults(rslt, buf, 4);
					return;
				default :
					ReadResults(rslt, buf);
					return;
			}
		}

		/// <summary>
		/// The numbers passed to BindParameters are the positions of the null flags in the argument
		/// arrays that executePrivate passes.
		/// </summary>
		public override void setParameters( int cursor ,EldeRen.Data.NTier.IFieldSetter stmt ,Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
				case 13 :
					// Cursors 1 and 13 pass 4 arguments with the flag first, matching their 3
					// placeholders.
					BindParameters(stmt, parms, 0);
					return;
				case 11 :
					// Cursor 11 passes 25 arguments with 9 flags, matching its 16 placeholders.
					// Reordering the insert's arguments requires updating these positions.
					BindParameters(stmt, parms, 5, 7, 10, 12, 15, 17, 19, 21, 23);
					return;
				default :
					BindParameters(stmt, parms);
					return;
			}
		}

		public override String getDataStoreName( )
		{
			return "Default";
		}
	}

	/// <summary>
	/// The "GAM" store: this procedure runs no cursor on it.
	/// </summary>
	public class gammigra400to401internal__gam : EldeRen.Data.NTier.DataStoreHelperBase, EldeRen.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// No statements exist for this store, so the getResults method below has nothing to read.
		/// </summary>
		public EldeRen.Data.NTier.ICursor[] getCursors( )
		{
			return new EldeRen.Data.NTier.ADO.Cursor[] {};
		}

		public void getResults( int cursor ,EldeRen.Data.NTier.IFieldGetter rslt ,Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}
	}
}
