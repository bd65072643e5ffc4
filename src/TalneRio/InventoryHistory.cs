/*
 * Serializable inventory history kept as an array of data points, each pairing a quantity with a
 * time.
 */
using System.Reflection;
using System.Runtime.Serialization;

namespace TalneRio {
	[Obfuscation(Feature = "renaming", ApplyToMembers = true), DataContract]
	public class InventoryHistory {
		[DataMember]
		public InventoryDataPoint[] data;
		
	}
	
	[Obfuscation(Feature = "renaming", ApplyToMembers = true), DataContract]
	public class InventoryDataPoint {
		[DataMember]
		public int quantity;
		/// <summary>
		/// Stored as a 64-bit integer; no unit is fixed here.
		/// </summary>
		[DataMember]
		public long time;
	}
}
