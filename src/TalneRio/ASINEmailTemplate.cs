/*
 * Holds per-ASIN email content: a subject, body and optional attachment, plus flags for a special
 * email, order exclusion and attachment use, all serialized as a data contract.
 */
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalneRio {
	[Obfuscation(Feature = "renaming", ApplyToMembers = true), DataContract]
	internal class ASINEmailTemplate {
		[DataMember]
		public string asin;
		[DataMember]
		public string subject;
		[DataMember]
		public string body;
		[DataMember]
		public bool sendSpecialEmail = false;
		[DataMember]
		public bool excludeOrder = false;
		[DataMember]
		public bool useAttachment = false;
		[DataMember]
		public string attachment;
		
		/// <summary>
		/// The string form is only the ASIN, so a null asin gives null here.
		/// </summary>
		public override string ToString() {
			return asin;
		}
	}
}
