/*
 * Checks that NetworkTypes, WLANNetworkTypes and LogInfoLevels each switch one value on and off
 * without touching the others. It also checks that the PreferencesData window-status calls run on
 * an arbitrary handle.
 */
using System;
using Xunit;

namespace CyreZo.Tests
{
	public class FlagsTests
	{
		[Fact]
		public void EachNetworkTypeIsSupportedOnAndOffByItself()
		{
			foreach(NetworkType objType in Enum.GetValues(typeof(NetworkType)))
			{
				// None is left out of both loops, so its own support state is never checked.
				if(objType == NetworkType.None)
					continue;
				NetworkTypes objTypes = new NetworkTypes();
				objTypes.setSupport(objType, true);
				// After one type is switched on, every other non-None type must still report
				// unsupported; for example, enabling LAN leaves UMTS false.
				foreach(NetworkType objOther in Enum.GetValues(typeof(NetworkType)))
					if(objOther != NetworkType.None)
						Assert.Equal(objOther == objType, objTypes.IsSupported(objOther));
				objTypes.setSupport(objType, false);
				Assert.False(objTypes.IsSupported(objType));
			}
		}

		[Fact]
		public void EachWLANNetworkTypeIsSupportedOnAndOffByItself()
		{
			// Unlike the NetworkType test, every WLANNetworkType value is included, with none
			// skipped.
			foreach(WLANNetworkType objType in Enum.GetValues(typeof(WLANNetworkType)))
			{
				WLANNetworkTypes objTypes = new WLANNetworkTypes();
				objTypes.setSupport(objType, true);
				foreach(WLANNetworkType objOther in Enum.GetValues(typeof(WLANNetworkType)))
					Assert.Equal(objOther == objType, objTypes.IsSupported(objOther));
				objTypes.setSupport(objType, false);
				Assert.False(objTypes.IsSupported(objType));
			}
		}

		[Fact]
		public void EachLogLevelIsEnabledAndDisabledByItself()
		{
			foreach(LogInfoLevel level in Enum.GetValues(typeof(LogInfoLevel)))
			{
				LogInfoLevels objLevels = new LogInfoLevels();
				// A new LogInfoLevels starts with every level disabled.
				Assert.False(objLevels.IsEnabled(level));
				objLevels.EnableLogLevel(level);
				foreach(LogInfoLevel other in Enum.GetValues(typeof(LogInfoLevel)))
					Assert.Equal(other == level, objLevels.IsEnabled(other));
			}
			// Disabling one of two enabled levels must leave the other one enabled.
			LogInfoLevels objBoth = new LogInfoLevels();
			objBoth.EnableLogLevel(LogInfoLevel.Info);
			objBoth.EnableLogLevel(LogInfoLevel.Error);
			objBoth.DisableLogLevel(LogInfoLevel.Info);
			Assert.False(objBoth.IsEnabled(LogInfoLevel.Info));
			Assert.True(objBoth.IsEnabled(LogInfoLevel.Error));
		}

		[Fact]
		public void WindowIsSetTopMostAndBackToNormal()
		{
			// The test only requires that neither call throws.
			PreferencesData.SetCurrentWindowStatusToTopMost(new IntPtr(0x1234), 10, 20, 300, 400);
			PreferencesData.SetCurrentWindowStatusToNormal(new IntPtr(0x1234), 10, 20, 300, 400);
		}
	}
}
