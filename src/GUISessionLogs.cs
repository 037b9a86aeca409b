using System;
using System.Collections;

namespace CyreZo
{

	/// <summary>
	/// Summary description for GUISessionLogs.
	/// </summary>
	/// 
	[Serializable]
	public class GUISessionLogs : DictionaryBase
	{
		/// <summary>
		/// Size at which Add starts evicting sessions already marked Logged.
		/// </summary>
		public const int INT_MAXSESSIONS = 50;
		/// <summary>
		/// Zero is never issued by NewKey, so it marks "no session".
		/// </summary>
		public const int INT_INVALID_KEY = 0;
		private int m_intLastKey;

		private void Reset() 
		{
			m_intLastKey = INT_INVALID_KEY;
		}

		public GUISessionLogs() 
		{
			Reset();
		}

		/// <summary>
		/// Pre-increments on each read. After Int32.MaxValue it wraps to 1, so keys stay positive
		/// and never hit INT_INVALID_KEY.
		/// </summary>
		public int NewKey
		{
			get
			{
				if(m_intLastKey == System.Int32.MaxValue)
					m_intLastKey = INT_INVALID_KEY;
				return (m_intLastKey = m_intLastKey + 1);
			}
		}

		public int LastKey
		{
			get
			{
				return m_intLastKey;
			}
		}

		public GUISessionLog this[int key]
		{
			get
			{
				return ( (GUISessionLog) Dictionary[key]);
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

		/// <summary>
		/// Not connected returns the highest key. Connected returns the second highest, because the
		/// highest is the live session. Keys {3,7,5}: false gives 7, true gives 5. Empty or
		/// single-key collections return 0 when connected.
		/// </summary>
		public int GetLastSessionKey(bool blnConnected)
		{
			int iLowerKey = INT_INVALID_KEY;
			int iUpperKey = iLowerKey;
			int iKey	  = iLowerKey;

			if(this.Dictionary != null)
			{
				lock(Dictionary.SyncRoot)
				{
					if(this.Dictionary.Keys.Count > 0)
					{
						foreach (int key in this.Dictionary.Keys)
						{
							if(!blnConnected)
							{
								//Checking for the maximum session id.
								if(key > iUpperKey)
									iUpperKey = key;
							}
							else
							{
								//Checking for the second high and the highest session ids.
								//The last session need to be checked more than the rest of them.
								if(key > iUpperKey)
								{
									iLowerKey = iUpperKey;
									iUpperKey = key;
								}
								else if (key > iLowerKey) 
								{
									iLowerKey = key;
								}
							}
						}
					}
				}
			}
			if(!blnConnected)
				iKey = iUpperKey;
			else
				iKey = iLowerKey;

			return(iKey);
		}

		/// <summary>
		/// Rebuilds m_intLastKey from the stored keys, for example after deserialization, so NewKey
		/// continues above the largest key. Empty gives 0.
		/// </summary>
		public void RefreshLastKey() 
		{
			int iKey = INT_INVALID_KEY;
			Reset();
			if(this.Dictionary != null)
			{
				lock(Dictionary.SyncRoot)
				{
					if(this.Dictionary.Keys.Count > 0)
					{
						foreach (int key in this.Dictionary.Keys)
						{
							if (key > iKey)
								iKey = key;
						}
					}
				}
			}
			m_intLastKey = iKey;
		}

		/// <summary>
		/// At 50 entries or more all Logged sessions are dropped first. If none are Logged the
		/// dictionary grows past the limit. A duplicate key throws ArgumentException.
		/// </summary>
		public void Add(int key, GUISessionLog objData)
		{
			lock(Dictionary.SyncRoot)
			{
				
				if( Dictionary.Count >= INT_MAXSESSIONS ) 
				{
					ArrayList keysToRemove = new ArrayList();
					foreach ( DictionaryEntry de in Dictionary) 
					{
						if( ((GUISessionLog)de.Value).Logged )
							keysToRemove.Add(de.Key);
					}
					foreach ( object removeKey in keysToRemove )
						Dictionary.Remove(removeKey);
				}
				
				Dictionary.Add(key, objData);
			}
		}

		public void Remove(int key)
		{
			lock(Dictionary.SyncRoot)
				Dictionary.Remove(key);
		}

		public bool Contains(int key)
		{
			return (Dictionary.Contains(key));
		}

	}
}
