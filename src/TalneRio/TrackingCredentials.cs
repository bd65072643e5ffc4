/*
 * Plain holder for UPS, FedEx and USPS tracking credentials; unlike the neighbouring classes it
 * has no data contract attributes.
 */
using System.Reflection;
namespace TalneRio {
	[Obfuscation(Feature = "renaming", ApplyToMembers = true)]
	public class TrackingCredentials {
		public string UPSToken { get; set; }
		public string UPSName { get; set; }
		public string UPSPassword { get; set; }
		public string FedexKey { get; set; }
		public string FedexPassword { get; set; }
		public string USPSUserID { get; set; }
	}
}
