using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// ConvertBusinessItemLineForComparativeAnalysis Response Message
	/// </summary>
	[MessageContract()]
	public partial class ConvertBusinessItemLineForComparativeAnalysisResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// Defaults to false, so an unset response reads as failed.
		/// </summary>
		private bool _success;
		
		/// <summary>
		/// May be null even when Success is true; consumers should check before iterating.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> _changedLines;
		
		/// <summary>
		/// Nullable, so a missing version is null rather than 0, unlike
		/// ContractDocListVersionNumber.
		/// </summary>
		private Nullable<int> _comparativeAnalysisVersionNumber;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF still round-trips
		/// unknown members through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets the Success.
		/// <value><![CDATA[The Success.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public bool Success {
			get {
				return this._success;
			}
			set {
				this._success = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ChangedLines.
		/// <value><![CDATA[The ChangedLines.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> ChangedLines {
			get {
				return this._changedLines;
			}
			set {
				this._changedLines = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ComparativeAnalysisVersionNumber.
		/// <value><![CDATA[The ComparativeAnalysisVersionNumber.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public Nullable<int> ComparativeAnalysisVersionNumber {
			get {
				return this._comparativeAnalysisVersionNumber;
			}
			set {
				this._comparativeAnalysisVersionNumber = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Required by IExtensibleDataObject for round-tripping unknown members.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
