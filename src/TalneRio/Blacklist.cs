/*
 * Serializable list of email address strings paired with a DateTime named checktime, both kept as
 * data members.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace TalneRio {
	[Obfuscation(Feature = "renaming", ApplyToMembers = true), DataContract]
	internal class Blacklist {
		[DataMember]
		public string[] emails { get; set; }
		[DataMember]
		public DateTime checktime { get; set; }
	}
}
