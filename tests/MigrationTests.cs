/*
 * Runs the 4.0.0 to 4.0.1 migration from the Current and Other aliases on fixed seed rows and
 * checks the result. Device users get an sh5 password, an application without an environment gets
 * a Default one, blank environment GUIDs are filled, back-office menus and their options get fixed
 * GUIDs, and GAMVersion becomes 4.0.1. AssertMigrated holds the checks that both namespaces pass.
 * The menu GUID suffixes, and whether an environment GUID that was already set survives, differ
 * between the two.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using EldeRen.Configuration;
using Xunit;
using Current = Jalnora.Security.API;
using Other = EldeRen.Security.API;

namespace Tests
{
	public class MigrationTests : DatabaseTest
	{
		/// <summary>
		/// Prefix of the fixed menu and option GUIDs; the tests append a three-digit suffix to it.
		/// </summary>
		private const string Gam = "8d9934db-05db-4d64-adba-5e0466gam";

		public MigrationTests( )
		{
			// 4.0.0 data: device users with and without a password or tag, an application with
			// two environments and one without any, the two back-office menus and another one.
			Execute("INSERT INTO \"User\" VALUES ('d1', ' Device One ', '', NULL, true), ('d2', 'Device Two', 'secret', 'sh5', true), ('d3', 'Device Three', 'secret', NULL, true), ('p1', 'Person', '', NULL, false)");
			Execute("INSERT INTO Application VALUES (1, 1, 2), (1, 2, NULL)");
			Execute("INSERT INTO AppEnvironment (RepId, AppId, AppEnvId, AppEnvGUID, AppEnvName, AppEnvSrvHttps, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder) VALUES (1, 1, 1, ' ', 'Production', true, 'srv', 8080, 'vd', 'pk', 'ex', 1), (1, 1, 2, 'keep-me', 'Test', false, 'test', NULL, NULL, NULL, NULL, 2)");
			Execute("INSERT INTO AppMenu VALUES (1, 1, 1, 'old', 'GAMBackendMainMenu'), (1, 1, 2, 'old', 'GAMBackendSettingsMenu'), (1, 1, 3, 'other', 'OtherMenu')");
			Execute("INSERT INTO AppMenuOption VALUES (1, 1, 1, 1, 'o', 'Users'), (1, 1, 1, 2, 'o', 'Change Working Repository'), (1, 1, 1, 3, 'custom', 'Custom'), (1, 1, 2, 1, 'o', 'Settings'), (1, 1, 3, 1, 'o', 'Users')");
		}

		/// <summary>
		/// Base64 of the SHA-512 of the UTF-8 text, the form gamhash gives for sh5, used to rebuild
		/// the expected password hashes.
		/// </summary>
		private static string Sh5( string text )
		{
			using ( SHA512 sha = SHA512.Create() )
			{
				return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
			}
		}

		/// <summary>
		/// What both versions do alike, and the environment GUIDs.
		/// </summary>
		private static List<string> AssertMigrated( )
		{
			// d1 and d3 had no tag, so each password becomes the hash of GUID, trimmed name and
			// GUID again, replacing d3's secret. d2, already tagged sh5, keeps its value, and the
			// non-device p1 is left alone.
			Assert.Equal(new[] {"d1|sh5|" + Sh5("d1Device Oned1"), "d2|sh5|secret", "d3|sh5|" + Sh5("d3Device Threed3"), "p1||"}, Rows("SELECT UserGUID, UserPwdEncryption, UserPwd FROM \"User\" ORDER BY UserGUID"));
			// Application 2 gets environment 1 named Default, with the same server settings as
			// application 1's environment 1.
			Assert.Equal(new[] {"1|2|1|Default|True|srv|8080|vd|pk|ex|1"}, Rows("SELECT RepId, AppId, AppEnvId, AppEnvName, AppEnvSrvHttps, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder FROM AppEnvironment WHERE AppId = 2"));
			Assert.Equal(new[] {"1|2|AppEnv|1"}, Rows("SELECT RepId, AppId, AppNumId, AppNumLast FROM ApplicationNum"));
			// Both applications end with environment 1 as current; application 1 moves from 2 to
			// 1.
			Assert.Equal(new[] {"1|1|1", "1|2|1"}, Rows("SELECT RepId, AppId, AppCurEnvId FROM Application ORDER BY AppId"));
			Assert.Equal(new[] {"GAMVersion|4.0.1"}, Rows("SELECT SysParId, SysParVal FROM SysPar"));
			List<string> guids = Rows("SELECT AppEnvGUID FROM AppEnvironment ORDER BY AppId, AppEnvId");
			// Index 0 is application 1's formerly blank GUID and index 2 the new Default
			// environment; index 1 is left for the callers to check.
			Assert.True(Guid.TryParse(guids[0], out _));
			Assert.True(Guid.TryParse(guids[2], out _));
			return guids;
		}

		private static void AssertJalnoraMigrated( )
		{
			// Under Current an environment GUID that was already set is kept.
			Assert.Equal("keep-me", AssertMigrated()[1]);
			Assert.Equal(new[] {"1|" + Gam + "001", "2|" + Gam + "002", "3|other"}, Rows("SELECT AppMnuId, AppMnuGUID FROM AppMenu ORDER BY AppMnuId"));
			// Only options of the two back-office menus change. The custom caption keeps its GUID,
			// and menu 3's Users option keeps 'o'.
			Assert.Equal(new[] {"1|1|" + Gam + "003", "1|2|" + Gam + "012", "1|3|custom", "2|1|" + Gam + "005", "3|1|o"}, Rows("SELECT AppMnuId, AppMnuOptId, AppMnuOptGUID FROM AppMenuOption ORDER BY AppMnuId, AppMnuOptId"));
		}

		[Fact]
		public void TheCommandMigratesOnceAndASecondRunKeepsIt( )
		{
			Assert.Equal(0, Current.agammigra400to401.Main(new[] {"\\config:" + TestConfig}));
			AssertJalnoraMigrated();
			List<string> guids = Rows("SELECT AppEnvGUID FROM AppEnvironment ORDER BY AppId, AppEnvId");
			// The second run must leave the GUIDs generated by the first run unchanged.
			Assert.Equal(0, Current.agammigra400to401.Main(new[] {"\\config:" + TestConfig}));
			AssertJalnoraMigrated();
			Assert.Equal(guids, Rows("SELECT AppEnvGUID FROM AppEnvironment ORDER BY AppId, AppEnvId"));
		}

		[Fact]
		public void TheProcedureRunsTheCommandThroughTheClassLoader( )
		{
			// Runs with the configuration file that the DatabaseTest constructor set.
			new Current.gammigra400to401().execute();
			AssertJalnoraMigrated();
		}

		[Fact]
		public void AnUnreachableDatabaseIsReportedNotThrown( )
		{
			Config.ConfigFileName = UnreachableConfig;
			// The QC procedure must return without throwing. Main then reports the failure as exit
			// code 1, and SysPar stays empty.
			new Current.agammigra400to401QC().execute();
			Assert.Equal(1, Current.agammigra400to401.Main(new[] {"\\config:" + UnreachableConfig}));
			Assert.Empty(Rows("SELECT * FROM SysPar"));
		}

		[Fact]
		public void TheOtherVersionMigratesThroughTheClassLoader( )
		{
			new Other.gammigra400to401().execute();
			// Under the Other alias the set environment GUID is replaced too, and the menu and
			// option suffixes differ from Current's.
			Assert.NotEqual("keep-me", AssertMigrated()[1]);
			Assert.Equal(new[] {"1|" + Gam + "001", "2|" + Gam + "003", "3|other"}, Rows("SELECT AppMnuId, AppMnuGUID FROM AppMenu ORDER BY AppMnuId"));
			Assert.Equal(new[] {"1|1|" + Gam + "005", "1|2|" + Gam + "012", "1|3|custom", "2|1|" + Gam + "014", "3|1|o"}, Rows("SELECT AppMnuId, AppMnuOptId, AppMnuOptGUID FROM AppMenuOption ORDER BY AppMnuId, AppMnuOptId"));
		}

		[Fact]
		public void TheOtherVersionsCommandReturnsItsExitCode( )
		{
			Assert.Equal(0, Other.agammigra400to401.Main(new[] {"\\config:" + TestConfig}));
			Assert.Equal(new[] {"GAMVersion|4.0.1"}, Rows("SELECT SysParId, SysParVal FROM SysPar"));
			// An unreachable database gives exit code 1 here as well.
			Assert.Equal(1, Other.agammigra400to401.Main(new[] {"\\config:" + UnreachableConfig}));
		}
	}
}
