/*
 * Wraps an array of SKU entries so the whole set serializes as one data contract object.
 */
using System.Reflection;
using System.Runtime.Serialization;

namespace TalneRio {
	[Obfuscation(Feature = "renaming", ApplyToMembers = true), DataContract]
	public class AllSKU {
		[DataMember]
		public SKU[] all;
	}
}
