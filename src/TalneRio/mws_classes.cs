/*
 * Wraps report data for display in list controls, where ToString supplies the shown text.
 * MWSReportType pairs a display name with the service-side report type name. MWSReport wraps a
 * ReportInfo with a flag that marks a report as just requested.
 */
using System.Data.Common;

using System.Xml.Serialization;
using MarketplaceWebService;
using MarketplaceWebService.Model;

namespace TalneRio {
	internal class MWSReportType {
		public string displayName {
			get;
			set;
		}

		public string mwsName {
			get;
			set;
		}

		public override string ToString() {
			return displayName;
		}
	}

	internal class MWSReport {
		public ReportInfo info {
			get;
			set;
		}

		public bool justRequested {
			get;
			set;
		}

		/// <summary>
		/// Two report types get friendly names, and all others show their raw type. The label adds
		/// the ID and available date, with a prefix when justRequested is set. A null info throws.
		/// </summary>
		public override string ToString() {
			string displayName;
			switch (info.ReportType) {
				case "_GET_AMAZON_FULFILLED_SHIPMENTS_DATA_":
					displayName = "FBA Report";
					break;
				case "_GET_SELLER_FEEDBACK_DATA_":
					displayName = "Feedback Report";
					break;
				default:
					displayName = info.ReportType;
					break;
			}
			return (justRequested ? "JUST REQUESTED:" : "") + displayName + " id:" + info.ReportId + " at " + info.AvailableDate.ToShortDateString();
		}
	}
}
