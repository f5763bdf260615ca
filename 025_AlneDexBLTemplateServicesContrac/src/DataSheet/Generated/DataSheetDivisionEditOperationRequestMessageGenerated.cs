/*
 * Requests an Edit of a division within a data sheet. It carries the container data, a flag asking
 * for a division summary and a list of lots, each as a WCF message body member. It derives from
 * the general data sheet request rather than the data line one, so it has none of the line
 * identifiers the line messages use. The constructors forward to the base, and the protected
 * parameterless one is for serializers.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	
	/// <summary>
	/// Message to request an Edit operation on a Division
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDivisionEditOperationRequestMessageGenerated : DataSheetBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// The setter does no check, so a null container is accepted and sent as null.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleViewDataContract _dataContainer;
		
		/// <summary>
		/// Defaults to false when the sender leaves it unset.
		/// </summary>
		private bool _createDivisionSummary;

		/// <summary>
		/// The lots travel as a CustomListDataContract of LotDataContract items. Null and empty
		/// lists pass through unchanged.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> _lots;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDivisionEditOperationRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDivisionEditOperationRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDivisionEditOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleViewDataContract DataContainer {
			get {
				return this._dataContainer;
			}
			set {
				this._dataContainer = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public bool CreateDivisionSummary {
			get {
				return this._createDivisionSummary;
			}
			set {
				this._createDivisionSummary = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> Lots {
			get {
				return this._lots;
			}
			set {
				this._lots = value;
			}
		}
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
