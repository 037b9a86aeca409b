/*
 * Serializable pair of a process id and a client path, both set by its constructor.
 */
using System;

namespace CyreZo
{
	[Serializable]
	public struct ZMDeviceManager
	{
		public int ProcessId;
		public string ClientPath;

		public ZMDeviceManager(int newProcessId, string newClientPath)
		{
			ProcessId= newProcessId;
			ClientPath = newClientPath;
		}

	}
}
