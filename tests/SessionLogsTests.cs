/*
 * Exercises GUISessionLogs key numbering, GetLastSessionKey, RefreshLastKey and the session limit
 * enforced by Add. It also checks that GUISessionLogsData.Reset empties the data while keeping the
 * same month objects.
 */
using System;
using Xunit;

namespace CyreZo.Tests
{
	public class SessionLogsTests
	{
		private static GUISessionLog NewLog(bool blnLogged)
		{
			GUISessionLog objLog = new GUISessionLog();
			objLog.Logged = blnLogged;
			return objLog;
		}

		[Fact]
		public void RecordsSessionsUnderNewKeysAndFindsTheLastOne()
		{
			GUISessionLogs objLogs = new GUISessionLogs();
			for(int i = 1; i <= 3; i++)
			{
				// On an empty collection NewKey is 1, and it rises by one after each Add.
				int intKey = objLogs.NewKey;
				Assert.Equal(i, intKey);
				objLogs.Add(intKey, NewLog(false));
			}
			Assert.Equal(3, objLogs.GetLastSessionKey(false));
			// With true the result is 2, one below the newest key.
			Assert.Equal(2, objLogs.GetLastSessionKey(true));
			// Adding an already used key throws ArgumentException.
			Assert.Throws<ArgumentException>(() => objLogs.Add(2, NewLog(false)));
		}

		[Fact]
		public void LastSessionKeyIsZeroWithoutAnEndedSession()
		{
			GUISessionLogs objLogs = new GUISessionLogs();
			Assert.Equal(0, objLogs.GetLastSessionKey(true));
			objLogs.Add(7, NewLog(false));
			Assert.Equal(7, objLogs.GetLastSessionKey(false));
			// With a single session, true yields 0 while false yields that session's key.
			Assert.Equal(0, objLogs.GetLastSessionKey(true));
		}

		[Fact]
		public void RefreshLastKeyContinuesAboveStoredKeysAndNewKeyWrapsToOne()
		{
			GUISessionLogs objLogs = new GUISessionLogs();
			objLogs.Add(41, NewLog(false));
			objLogs.Add(9, NewLog(false));
			// RefreshLastKey sets NewKey one above the highest key, whatever the insertion order,
			// so keys 41 and 9 give 42.
			objLogs.RefreshLastKey();
			Assert.Equal(42, objLogs.NewKey);

			objLogs.Add(Int32.MaxValue, NewLog(false));
			objLogs.RefreshLastKey();
			// When Int32.MaxValue is the highest key, NewKey wraps to 1 instead of overflowing.
			Assert.Equal(1, objLogs.NewKey);
		}

		[Fact]
		public void AddDropsLoggedSessionsAtTheLimitOrAbove()
		{
			GUISessionLogs objLogs = new GUISessionLogs();
			for(int i = 1; i < GUISessionLogs.INT_MAXSESSIONS; i++)
				objLogs.Add(i, NewLog(i % 2 == 1));
			objLogs.Add(GUISessionLogs.INT_MAXSESSIONS, NewLog(false));
			objLogs.Add(GUISessionLogs.INT_MAXSESSIONS + 1, NewLog(false));
			Assert.Equal(26, objLogs.Count);

			objLogs = new GUISessionLogs();
			for(int i = 1; i <= GUISessionLogs.INT_MAXSESSIONS + 1; i++)
				objLogs.Add(i, NewLog(false));
			// Unlogged sessions are never dropped, so the count can exceed the limit.
			Assert.Equal(GUISessionLogs.INT_MAXSESSIONS + 1, objLogs.Count);
			foreach(GUISessionLog objLog in objLogs.Values)
				objLog.Logged = true;
			// With every stored session logged and the count above the limit, adding one leaves
			// only the new session.
			objLogs.Add(100, NewLog(false));
			Assert.True(objLogs.Contains(100));
			Assert.Single(objLogs);
		}

		[Fact]
		public void ResetEmptiesSessionsAndKeepsTheMonths()
		{
			GUISessionLogsData objData = new GUISessionLogsData();
			GUISessionLog objCurrent = objData.CurrentMonth;
			GUISessionLog objPrevious = objData.PreviousMonth;
			objData.TypeOfNetwork = NetworkType.LAN;
			objData.VolumeUnit = "MB";
			objCurrent.VolumeSent = 10;
			objCurrent.Profile.Network = "home";
			objPrevious.Logged = true;
			objData.Sessions.Add(1, NewLog(false));

			objData.Reset();

			// Reset keeps the same CurrentMonth and PreviousMonth objects but clears their values,
			// including the nested Profile.
			Assert.Same(objCurrent, objData.CurrentMonth);
			Assert.Same(objPrevious, objData.PreviousMonth);
			Assert.Empty(objData.Sessions);
			Assert.Equal(NetworkType.None, objData.TypeOfNetwork);
			Assert.Equal("", objData.VolumeUnit);
			Assert.Equal(0, objCurrent.VolumeSent);
			Assert.Equal("", objCurrent.Profile.Network);
			Assert.False(objPrevious.Logged);
		}
	}
}
