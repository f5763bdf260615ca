using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// ConfirmAward Response Message
	/// </summary>
	[MessageContract()]
	public partial class ConfirmAwardResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// Null when the response carries no following step; callers should read this together with
		/// NeedsRedirectToDorviFen rather than assume a step is present.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		
		/// <summary>
		/// Plain bool, so an unset value goes on the wire as false and cannot be told apart from an
		/// explicit "no redirect".
		/// </summary>
		private bool _needsRedirectToDorviFen;
		
		/// <summary>
		/// Null or empty unless a handler fills it; the flags below are separate members, so a
		/// message can be set here while they still read false.
		/// </summary>
		private string _errorMessage;
		
		/// <summary>
		/// Holds whatever award instance the handler assigns; the setter stores the reference as
		/// given and makes no copy.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract _savedAward;
		
		/// <summary>
		/// Defaults to false, so a handler that returns early reports that no procurement contracts
		/// were created.
		/// </summary>
		private bool _procurementContractsCreated;
		
		/// <summary>
		/// Defaults to false, like ProcurementContractsCreated; only a handler that sets it makes
		/// it true.
		/// </summary>
		private bool _buyerCatalogCreated;
		
		/// <summary>
		/// May be null when nothing is assigned; consumers should check for null before iterating.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchQueryResultSetDataContract> _buyerCatalogDetails;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF still round-trips
		/// unknown members through the ExtensionData property below.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets the DorviFen.
		/// <value><![CDATA[The DorviFen.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen {
			get {
				return this._dorviFen;
			}
			set {
				this._dorviFen = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the NeedsRedirectToDorviFen.
		/// <value><![CDATA[The NeedsRedirectToDorviFen.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public bool NeedsRedirectToDorviFen {
			get {
				return this._needsRedirectToDorviFen;
			}
			set {
				this._needsRedirectToDorviFen = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ErrorMessage.
		/// <value><![CDATA[The ErrorMessage.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public string ErrorMessage {
			get {
				return this._errorMessage;
			}
			set {
				this._errorMessage = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SavedAward.
		/// <value><![CDATA[The SavedAward.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract SavedAward {
			get {
				return this._savedAward;
			}
			set {
				this._savedAward = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ProcurementContractsCreated.
		/// <value><![CDATA[The ProcurementContractsCreated.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public bool ProcurementContractsCreated {
			get {
				return this._procurementContractsCreated;
			}
			set {
				this._procurementContractsCreated = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the BuyerCatalogCreated.
		/// <value><![CDATA[The BuyerCatalogCreated.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public bool BuyerCatalogCreated {
			get {
				return this._buyerCatalogCreated;
			}
			set {
				this._buyerCatalogCreated = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the BuyerCatalogDetails.
		/// <value><![CDATA[The BuyerCatalogDetails.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchQueryResultSetDataContract> BuyerCatalogDetails {
			get {
				return this._buyerCatalogDetails;
			}
			set {
				this._buyerCatalogDetails = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Required by IExtensibleDataObject so data members this contract does not declare are
			// kept when the message is read and written back.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
