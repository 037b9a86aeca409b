using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.IO;

namespace CyreZo
{
	/// <summary>
	/// Summary description for NetworkSessions.
	/// </summary>
	/// 
	[Serializable]
	public class NetworkSessions : DictionaryBase
	{

		/// <summary>
		/// Keyed by NetworkType, one log set per network type.
		/// </summary>
		public GUISessionLogsData this[NetworkType key]
		{
			get
			{
				return ( (GUISessionLogsData) Dictionary[key]);
			}
			set
			{
				Dictionary[key] = value;
			}
		}

		public ICollection Keys
		{
			get
			{
				return Dictionary.Keys;
			}
		}

		public ICollection Values
		{
			get
			{
				return Dictionary.Values;
			}
		}

		public void Add(NetworkType key, GUISessionLogsData objData)
		{
			Dictionary.Add(key, objData);
		}

		public void Remove(NetworkType key)
		{
			Dictionary.Remove(key);
		}

		public bool Contains(NetworkType key)
		{
			return (Dictionary.Contains(key));
		}

		/// <summary>
		/// Writes with BinaryFormatter, optionally through Rijndael CBC. Key must be 16, 24 or 32
		/// bytes and IV 16 bytes. Any failure is rethrown as ApplicationException with the cause
		/// inside.
		/// </summary>
		public static void SaveSessions(NetworkSessions objSessions, string strPath, bool blnEncrypt, byte[] bytarrKey, byte[] bytarrIV)
		{
			BinaryFormatter  bfFormatter	= null;
			StreamWriter	sw				= null;
			RijndaelManaged rmRijndael		= null;
			CryptoStream	crsData			= null;

			try
			{
				//This formatter serializes the sessions in a binary format.
					bfFormatter = new BinaryFormatter();
					
				sw = new StreamWriter(strPath);
				
				if(!blnEncrypt)
				{
					bfFormatter.Serialize(sw.BaseStream, objSessions);
				}
				else
				{
					rmRijndael = new RijndaelManaged();
					// Create a CryptoStream using the FileStream and the passed key and initialization vector (IV).
					rmRijndael.Mode = CipherMode.CBC;
					// CBC with default padding, so the same key, IV and mode are needed by
					// LoadSessions.
					crsData = new CryptoStream(sw.BaseStream, rmRijndael.CreateEncryptor(bytarrKey, bytarrIV), CryptoStreamMode.Write);
					bfFormatter.Serialize(crsData, objSessions);
				}

			}
			catch(Exception e)
			{
				throw new ApplicationException("Unable to save sessions.", e);
			}
			finally
			{
				if(!blnEncrypt)
				{
					if(sw != null)
						sw.Close();
				}
				else
				{
					// Closing the CryptoStream writes the final padded block and closes the file
					// beneath. Without it the output would be truncated.
					if(crsData != null)
						crsData.Close();
				}
			}
		}

		/// <summary>
		/// Counterpart of SaveSessions. blnDecrypt, key and IV must match what was used when
		/// saving, or deserialization fails and is wrapped in ApplicationException.
		/// </summary>
		public static NetworkSessions LoadSessions(string strPath, bool blnDecrypt, byte[] bytarrKey, byte[] bytarrIV)
		{
			NetworkSessions objSessions	= null;
			BinaryFormatter	bfFormatter	= null;
			StreamReader	sr			= null;
			RijndaelManaged rmRijndael	= null;
			CryptoStream	crsData		= null;

			try
			{
				//This formatter serializes the sessions in a binary format.
					bfFormatter = new BinaryFormatter();

				sr = new StreamReader(strPath);
				if(!blnDecrypt)
				{
					objSessions	= (NetworkSessions)bfFormatter.Deserialize(sr.BaseStream);
				}
				else
				{
					rmRijndael = new RijndaelManaged();
					// Create a CryptoStream using the FileStream and the passed key and initialization vector (IV).
					rmRijndael.Mode = CipherMode.CBC;
					crsData = new CryptoStream(sr.BaseStream, rmRijndael.CreateDecryptor(bytarrKey, bytarrIV), CryptoStreamMode.Read);
					objSessions	= (NetworkSessions)bfFormatter.Deserialize(crsData);
				}
			}
			catch(Exception e)
			{
				throw new ApplicationException("Unable to load sessions.", e);
			}
			finally
			{
				// Only the file is closed: closing the CryptoStream would transform its final
				// block again and, with a wrong key, throw over the ApplicationException.
				if(sr != null)
					sr.Close();
			}

			return objSessions;
		}

	}
}
