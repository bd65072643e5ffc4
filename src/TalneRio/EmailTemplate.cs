/*
 * Data contract for an outgoing email template, with subject, body, item and attachment text,
 * flags for ASIN, HTML and attachment use, and an array of per-ASIN templates.
 */
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalneRio {
	[Obfuscation(Feature = "renaming", ApplyToMembers = true), DataContract]
	internal class EmailTemplate {
		[DataMember]
		public string subject;
		[DataMember]
		public string body;
		[DataMember]
		public string item;
		[DataMember]
		public string attachment;
		[DataMember]
		public bool useASIN = false;
		[DataMember]
		public bool useHTML = false;
		[DataMember]
		public bool useAttachment = false;
		[DataMember]
		public ASINEmailTemplate[] asins;
	}
}
