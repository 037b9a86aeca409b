/*
 * Round-trips a NetworkSessions collection through SaveSessions and LoadSessions, both encrypted
 * and plain. It also checks that failed loads and saves surface as ApplicationException with a
 * fixed message and an inner exception. xUnit creates a new instance for each test, so each test
 * gets its own temporary file and its own random key and IV, and Dispose deletes that file.
 * NewSessions builds the fixture that AssertSameSessions checks field by field after loading.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace CyreZo.Tests
{
	public class NetworkSessionsTests : IDisposable
	{
		/// <summary>
		/// GetTempFileName creates an empty file, so the path already exists before the first save.
		/// </summary>
		private string m_strPath = Path.GetTempFileName();
		/// <summary>
		/// The key is 32 bytes and the IV is 16 bytes; the constructor fills both from the
		/// cryptographic random generator.
		/// </summary>
		private byte[] m_bytarrKey = new byte[32];
		private byte[] m_bytarrIV = new byte[16];

		public NetworkSessionsTests()
		{
			RandomNumberGenerator objRandom = RandomNumberGenerator.Create();
			objRandom.GetBytes(m_bytarrKey);
			objRandom.GetBytes(m_bytarrIV);
		}

		public void Dispose()
		{
			File.Delete(m_strPath);
		}

		private static NetworkSessions NewSessions()
		{
			NetworkSessions objSessions = new NetworkSessions();
			foreach(NetworkType objType in new NetworkType[] { NetworkType.LAN, NetworkType.UMTS })
			{
				GUISessionLogsData objData = new GUISessionLogsData();
				objData.TypeOfNetwork = objType;
				objData.VolumeUnit = "KB";
				// LAN gets two sessions and UMTS one, so the per-type counts checked later differ.
				for(int i = 0; i < (objType == NetworkType.LAN ? 2 : 1); i++)
				{
					GUISessionLog objLog = new GUISessionLog();
					objLog.HomeNetwork = objType + " home " + i;
					objLog.VolumeSent = 1000 + i;
					objLog.LaunchedApps.Add(SessionApps.WEB);
					// Keys from NewKey start at 1, so LAN holds keys 1 and 2 and UMTS holds key 1.
					objData.Sessions.Add(objData.Sessions.NewKey, objLog);
				}
				objSessions.Add(objType, objData);
			}
			return objSessions;
		}

		private static void AssertSameSessions(NetworkSessions objLoaded)
		{
			Assert.Equal(2, objLoaded.Count);
			Assert.Equal(2, objLoaded[NetworkType.LAN].Sessions.Count);
			Assert.Single(objLoaded[NetworkType.UMTS].Sessions);
			// Key 2 is the LAN session made with i = 1, hence "LAN home 1" and 1001.
			GUISessionLog objLog = objLoaded[NetworkType.LAN].Sessions[2];
			Assert.Equal("LAN home 1", objLog.HomeNetwork);
			Assert.Equal(1001, objLog.VolumeSent);
			Assert.Equal(SessionApps.WEB, objLog.LaunchedApps[0]);
			Assert.Equal("UMTS home 0", objLoaded[NetworkType.UMTS].Sessions[1].HomeNetwork);
			// After loading, NewKey is 3, one above the highest stored LAN key, rather than
			// starting again at 1.
			Assert.Equal(3, objLoaded[NetworkType.LAN].Sessions.NewKey);
		}

		[Fact]
		public void SavesEncryptedAndLoadsTheSameSessions()
		{
			NetworkSessions.SaveSessions(NewSessions(), m_strPath, true, m_bytarrKey, m_bytarrIV);
			// The saved bytes must not contain the home network text in readable form.
			Assert.DoesNotContain("LAN home", Encoding.ASCII.GetString(File.ReadAllBytes(m_strPath)));
			AssertSameSessions(NetworkSessions.LoadSessions(m_strPath, true, m_bytarrKey, m_bytarrIV));
		}

		[Fact]
		public void SavesPlainAndLoadsTheSameSessions()
		{
			NetworkSessions.SaveSessions(NewSessions(), m_strPath, false, null, null);
			AssertSameSessions(NetworkSessions.LoadSessions(m_strPath, false, null, null));
		}

		[Fact]
		public void LoadFailuresAreApplicationExceptions()
		{
			NetworkSessions.SaveSessions(NewSessions(), m_strPath, true, m_bytarrKey, m_bytarrIV);
			byte[] bytarrWrongKey = (byte[])m_bytarrKey.Clone();
			// Flipping the lowest bit of the first byte is enough to give a different key.
			bytarrWrongKey[0] ^= 1;
			AssertLoadFails(m_strPath, true, bytarrWrongKey);
			// Reading the encrypted file without decryption must fail as well.
			AssertLoadFails(m_strPath, false, null);
			// A path that does not exist must fail the same way.
			AssertLoadFails(m_strPath + ".missing", false, null);
		}

		private void AssertLoadFails(string strPath, bool blnDecrypt, byte[] bytarrKey)
		{
			ApplicationException e = Assert.Throws<ApplicationException>(() => NetworkSessions.LoadSessions(strPath, blnDecrypt, bytarrKey, m_bytarrIV));
			Assert.Equal("Unable to load sessions.", e.Message);
			Assert.NotNull(e.InnerException);
		}

		[Fact]
		public void SaveFailureIsAnApplicationException()
		{
			// The parent directory does not exist, so the write throws DirectoryNotFoundException,
			// which SaveSessions wraps.
			string strPath = Path.Combine(m_strPath + ".missing", "sessions.dat");
			ApplicationException e = Assert.Throws<ApplicationException>(() => NetworkSessions.SaveSessions(NewSessions(), strPath, false, null, null));
			Assert.Equal("Unable to save sessions.", e.Message);
			Assert.IsType<DirectoryNotFoundException>(e.InnerException);
		}
	}
}
