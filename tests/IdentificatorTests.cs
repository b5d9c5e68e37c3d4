/*
 * Checks that gamreturnidentificator hands out numbers per repository and kind. The Repository
 * kind counts in a SysPar row, and the other kinds shown count in one RepositoryNum row per
 * repository and kind. The number stays written even when the caller's context rolls back. Each
 * test reads the tables straight from the database after the procedure runs.
 */
using System;
using Jalnora.Security.API;
using Xunit;

namespace Tests
{
	public class IdentificatorTests : DatabaseTest
	{
		/// <summary>
		/// Runs the procedure in a fresh context, so each number is taken apart from any other
		/// context's transaction.
		/// </summary>
		private static long Next( int repId, string kind, ref DateTime now )
		{
			long id;
			new gamreturnidentificator(NewContext()).execute(repId, kind, ref now, out id);
			return id;
		}

		private static long Next( int repId, string kind )
		{
			DateTime now = DateTime.MinValue;
			return Next(repId, kind, ref now);
		}

		[Fact]
		public void RepositoryCountsInTheLastRepIdParameter( )
		{
			// For the Repository kind the count lives in the LastRepId row of SysPar, stored as
			// text, and RepositoryNum is not used.
			Assert.Equal(1, Next(0, "Repository"));
			Assert.Equal(new[] {"LastRepId|1"}, Rows("SELECT SysParId, SysParVal FROM SysPar"));
			Assert.Equal(2, Next(0, "Repository"));
			Assert.Equal(new[] {"2"}, Rows("SELECT SysParVal FROM SysPar WHERE SysParId = 'LastRepId'"));
		}

		[Fact]
		public void EachRepositoryHasItsOwnCounterOfAKind( )
		{
			Assert.Equal(1, Next(7, "Role"));
			Assert.Equal(new[] {"7|Role|1"}, Rows("SELECT RepId, RepNumId, RepNumLast FROM RepositoryNum"));
			Assert.Equal(2, Next(7, "Role"));
			Assert.Equal(1, Next(8, "Role"));
			Assert.Equal(1, Next(7, "Application"));
			Assert.Equal(new[] {"7|Application|1", "7|Role|2", "8|Role|1"}, Rows("SELECT RepId, RepNumId, RepNumLast FROM RepositoryNum ORDER BY RepId, RepNumId"));
		}

		[Fact]
		public void ADatelessNowIsReplacedAndAGivenOneIsStored( )
		{
			// MinValue plus five hours still has the MinValue date, so it counts as dateless and
			// the current time is written back through ref.
			DateTime now = DateTime.MinValue.AddHours(5);
			Next(3, "SecurityPolicy", ref now);
			Assert.True(Math.Abs((DateTime.Now - now).TotalMinutes) < 1);
			DateTime given = new DateTime(2020, 2, 3, 4, 5, 6);
			now = given;
			Assert.Equal(2, Next(3, "SecurityPolicy", ref now));
			Assert.Equal(given, now);
			Assert.Equal(new[] {given.ToString()}, Rows("SELECT RepNumDate FROM RepositoryNum WHERE RepId = 3"));
		}

		[Fact]
		public void TheNumberIsCommittedWhileTheCallersWorkIsNot( )
		{
			EldeRen.Application.IGxContext caller = NewContext();
			Assert.Equal(1, Next(4, "AppType"));
			long id;
			DateTime now = DateTime.MinValue;
			new gamreturnidentificator(caller).execute(4, "AppType", ref now, out id);
			Assert.Equal(2, id);
			// Rolling back the caller's context leaves 2 in place, so the procedure commits the
			// counter on its own.
			caller.RollbackDataStores("test", null);
			Assert.Equal(new[] {"2"}, Rows("SELECT RepNumLast FROM RepositoryNum WHERE RepId = 4"));
		}

		[Fact]
		public void AnUnknownKindGivesZeroAndWritesNothing( )
		{
			// 'role' differs from the known 'Role' only in case, so kinds are compared
			// case-sensitively.
			Assert.Equal(0, Next(1, "role"));
			Assert.Empty(Rows("SELECT * FROM RepositoryNum"));
			Assert.Empty(Rows("SELECT * FROM SysPar"));
		}
	}
}
