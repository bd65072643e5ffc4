using System;

namespace TalneRio {
	/// <summary>
	/// Identifies this machine: the licence code signs its requests with it.
	/// </summary>
	internal static class FingerPrint {
		/// <summary>
		/// The same on every call and every run on one machine.
		/// </summary>
		public static string Value() {
			return Utils.GetClientSideHash(Environment.MachineName + "|" + Environment.OSVersion.Platform + "|" + Environment.ProcessorCount + "|" + Environment.Is64BitOperatingSystem);
		}
	}
}
