using System;
using System.Reflection;

namespace TalneRio {
	[Obfuscation(Feature = "renaming", ApplyToMembers = true)]
	public class FeedbackLicense {
		/// <summary>
		/// Get or sets the Merchant Id
		/// </summary>
		public string merchantId { get; set; }
		/// <summary>
		/// Gets or sets expiry date
		/// </summary>
		public DateTime exp { get; set; }
		
		/// <summary>
		/// Gets or sets license exp date
		/// </summary>
		public DateTime licenseExp { get; set; }
		/// <summary>
		/// Gets or sets hash
		/// </summary>
		public string hash { get; set; }
		/// <summary>
		/// Gets or sets the license level
		/// </summary>
		public int level { get; set; }
		/// <summary>
		/// Gets or sets the number left
		/// </summary>
		public int left { get; set; }
		
		public int sent {get;set;}
		/// <summary>
		/// Gets or sets signature to verify
		/// </summary>
		public string signature { get; set; }
		/// <summary>
		/// Checks if the data is valid
		/// </summary>
		/// <returns>bool</returns>
		public bool isValid() {
			// An expired license fails before any hashing. exp is compared in local time but
			// enters the hash as its UTC calendar day.
			if(exp > DateTime.Now) {
				// Fields join with no separators: merchantId "M", level 2, left 5 and signature
				// "S" give "M2" + yyyyMMdd + "5S". licenseExp and sent are not covered.
				string str = merchantId + level+ exp.ToUniversalTime().ToString("yyyyMMdd") + left + signature;
				string docHash = Utils.GetClientSideHash(str);
				if(docHash == hash) return true;
			}
			return false;
		}
	}
}
