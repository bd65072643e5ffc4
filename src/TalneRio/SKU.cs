/*
 * Data contract pairing a SKU string with its ASIN.
 */
using System.Reflection;
using System.Runtime.Serialization;

namespace TalneRio {
	[Obfuscation(Feature = "renaming", ApplyToMembers = true), DataContract]
	public class SKU {
		[DataMember]
		public string sku;
		[DataMember]
		public string asin;
		
		/// <summary>
		/// The string form is only the sku value.
		/// </summary>
		public override string ToString() {
			return sku;
		}
	}
}
