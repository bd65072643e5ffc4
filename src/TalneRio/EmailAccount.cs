/*
 * Data contracts for SMTP sending accounts: each account holds an address, server, login,
 * password, SSL flag and port, and the collection pairs the accounts with a delay.
 */
using System.Reflection;
using System.Runtime.Serialization;

namespace TalneRio {
	[Obfuscation(Feature = "renaming", ApplyToMembers = true), DataContract]
	public class EmailAccount {
		[DataMember]
		public string email;
		[DataMember]
		public string smtp;
		[DataMember]
		public string login;
		[DataMember]
		public string password;
		[DataMember]
		public bool ssl;
		[DataMember]
		public int port;
		
		/// <summary>
		/// The string form is the email address alone.
		/// </summary>
		public override string ToString() {
			return email;
		}
	}
	
	[Obfuscation(Feature = "renaming", ApplyToMembers = true), DataContract]
	public class EmailAccounts {
		[DataMember]
		public EmailAccount[] emails;
		/// <summary>
		/// Kept as whole seconds; no range is enforced here.
		/// </summary>
		[DataMember]
		public int delayInSeconds;
	}
}
