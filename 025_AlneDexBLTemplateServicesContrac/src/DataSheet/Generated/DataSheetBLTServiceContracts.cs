/*
 * Defines the WCF message contracts for two data sheet operations: one initialises a line edit
 * model and the other initialises a manager items box model, each with a request and a response.
 * Each message is split into a Generated base class and a derived class with the same name minus
 * the suffix. The base class holds the private fields, the MessageBodyMember properties and the
 * IExtensibleDataObject support, and the derived class adds only constructors or nothing at all.
 * Request types pass an IRequestCaller or a RequestMessageInfo on to RequestMessageDataContract,
 * while response types rely on the implicit parameterless constructor of
 * ResponseMessageDataContract. No property validates or transforms its value, since each getter
 * and setter only reads or writes one backing field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	
	
	/// <summary>
	/// Carries the inputs for initialising a line edit model. Because of MessageContractAttribute,
	/// WCF treats each MessageBodyMember property as a body part named after the property. Renaming
	/// any property, including oddly spelled ones such as ProfileDocumentSate, therefore changes
	/// the element the other side must send or expect.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDataSheetLineEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
        
		/// <summary>
		/// Holds data the serializer read but could not map to a member, and starts as null.
		/// NonSerializedAttribute makes serializers that honor that attribute skip the field, so
		/// extension data is not carried through that kind of serialization.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Every value-type member of this class is Nullable, so an element the caller leaves out
		/// stays null instead of becoming 0 or false. Nothing here checks that LineId or
		/// BusinessItemId is set before the message is sent.
		/// </summary>
		private System.Nullable<long> _lineId;

		private System.Nullable<long> _businessItemId;

		/// <summary>
		/// Nullable wrapper over the DataSheetDocumentTypeDataContract value type, so null is
		/// distinct from every one of its values; the response types declare a DocumentType of the
		/// same type.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> _documentType;

		/// <summary>
		/// This spelling is the wire name: the response message declares a member with the
		/// identical spelling ProfileDocumentSate, so the two stay matched only while both keep it.
		/// </summary>
		private string _profileDocumentSate;

		private string _procedureProfileUniqueName;

		private string _parentUniqueIdentifier;

		/// <summary>
		/// Three-state flag (null, true, false). This class attaches no default meaning to null, so
		/// whatever reads the message decides how a missing value is treated.
		/// </summary>
		private System.Nullable<bool> _checkTimestampBalance;

		/// <summary>
		/// Market and CategorizationCatalogVersion are free strings with no format enforced here;
		/// the line edit response carries members with the same names and types.
		/// </summary>
		private string _market;

		private string _categorizationCatalogVersion;

		/// <summary>
		/// Plain string carried in the body; no code in this class reads it or checks it against
		/// any list of actions.
		/// </summary>
		private string _controllerInitActionName;
        
		/// <summary>
		/// Gives derived types, such as InitDataSheetLineEditModelRequestMessage, a parameterless
		/// constructor to chain to; code outside the hierarchy must use one of the two public
		/// overloads and supply a caller or request info.
		/// </summary>
		protected InitDataSheetLineEditModelRequestMessageGenerated()
		{
		}
        
		/// <summary>
		/// Passes the caller straight to RequestMessageDataContract and stores nothing itself, so
		/// every body member still starts as null after construction.
		/// </summary>
		public InitDataSheetLineEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Same as the caller overload but takes a RequestMessageInfo; again only the base
		/// constructor sees the argument and all body fields remain null.
		/// </summary>
		public InitDataSheetLineEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Pass-through accessor: the setter accepts any value, including null, zero or negative
		/// ids, and no range check happens in this class.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> LineId
		{
			get
			{
				return this._lineId;
			}
			set
			{
				this._lineId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> BusinessItemId
		{
			get
			{
				return this._businessItemId;
			}
			set
			{
				this._businessItemId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> DocumentType
		{
			get
			{
				return this._documentType;
			}
			set
			{
				this._documentType = value;
			}
		}
		
		/// <summary>
		/// Setter stores the string as given, so null, empty and whitespace values all reach the
		/// message body unchanged.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProfileDocumentSate
		{
			get
			{
				return this._profileDocumentSate;
			}
			set
			{
				this._profileDocumentSate = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureProfileUniqueName
		{
			get
			{
				return this._procedureProfileUniqueName;
			}
			set
			{
				this._procedureProfileUniqueName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ParentUniqueIdentifier
		{
			get
			{
				return this._parentUniqueIdentifier;
			}
			set
			{
				this._parentUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Reading this returns the raw Nullable&lt;bool&gt;; callers that need a bool must decide
		/// what null maps to, for example with GetValueOrDefault, which yields false.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> CheckTimestampBalance
		{
			get
			{
				return this._checkTimestampBalance;
			}
			set
			{
				this._checkTimestampBalance = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string Market
		{
			get
			{
				return this._market;
			}
			set
			{
				this._market = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string CategorizationCatalogVersion
		{
			get
			{
				return this._categorizationCatalogVersion;
			}
			set
			{
				this._categorizationCatalogVersion = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}
		
		/// <summary>
		/// Implements IExtensibleDataObject. It has no MessageBodyMember attribute, so it is not
		/// one of the body parts; it only exposes the field that holds unmapped data.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.DataLayer.Diagnostics.Logging;
	using Fenlalio.CommonLibrary.Services.DataLayer;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Web.Mvc;
	using Fenlalio.CommonLibrary.BusinessLayer.Model;
	using Fenlalio.CommonLibrary.Services.DataLayer.Configuration;
	using Fenlalio.CommonLibrary.DataLayer.Core;
	using Fenlalio.CommonLibrary.BusinessLayer.Core;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	
	
	/// <summary>
	/// Adds no members. Its three constructors mirror the Generated base one for one, so all body
	/// members and the ExtensionData support come from
	/// InitDataSheetLineEditModelRequestMessageGenerated.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDataSheetLineEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetLineEditModelRequestMessageGenerated
	{
        
		/// <summary>
		/// Declaring the two public constructors suppresses the implicit parameterless one, so this
		/// keeps a protected parameterless constructor available at this level, chaining to the
		/// protected one in the base.
		/// </summary>
		protected InitDataSheetLineEditModelRequestMessage()
		{
		}
        
		/// <summary>
		/// Forwards the caller unchanged through the Generated base to RequestMessageDataContract.
		/// </summary>
		public InitDataSheetLineEditModelRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Forwards the request info unchanged through the Generated base to
		/// RequestMessageDataContract.
		/// </summary>
		public InitDataSheetLineEditModelRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	
	
	/// <summary>
	/// Returns the state for a line edit model: the line being edited, its actions, attachments,
	/// configuration names, requirements, data sheet and document identity, decimal places,
	/// currency and several flags. It declares no constructor, so C# supplies a public
	/// parameterless one that calls the parameterless constructor of ResponseMessageDataContract.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDataSheetLineEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
        
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Reference-type members, this one and all the CustomListDataContract members alike, have
		/// no initializer. They are null until set, so a consumer must allow for a null line or a
		/// null list as well as an empty one.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract _lineInEdition;

		/// <summary>
		/// List of LineAvailableActionDataContract entries; this class neither orders, filters nor
		/// de-duplicates them.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineAvailableActionDataContract> _availableActions;

		private string _bundleColor;

		private string _supplierSideCommentOwnerLabel;

		private string _buyerSideCommentOwnerLabel;

		/// <summary>
		/// RequestAttachments and ReplyAttachments share the same list-of-KeyValuePairDataContract
		/// type. Only the property names keep the two sets apart, so assigning one list to the
		/// wrong property compiles without complaint.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _requestAttachments;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _replyAttachments;

		private string _documentGroupUniqueIdentifier;

		/// <summary>
		/// CustomOwnerCodes and CustomOwnerTypes are each a single string; whether either holds
		/// several values, and in what format, is not defined here.
		/// </summary>
		private string _customOwnerCodes;

		private string _customOwnerTypes;

		/// <summary>
		/// ConfigurationName and ScreenConfigurationName are separate strings; nothing requires
		/// either to be set or links one to the other.
		/// </summary>
		private string _configurationName;

		private string _screenConfigurationName;

		/// <summary>
		/// Price list requirements for the line, held as a list that may be null like the other
		/// list members.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementDataContract> _requirements;

		/// <summary>
		/// DataSheetType and DocumentType are different value types, both nullable, so each can be
		/// absent independently of the other.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;

		/// <summary>
		/// The data sheet is identified twice, by the Nullable&lt;long&gt; DataSheetId and by the
		/// string DataSheetIdentifier. The class does not check that the two agree or that at least
		/// one is present.
		/// </summary>
		private System.Nullable<long> _dataSheetId;

		private string _dataSheetIdentifier;

		private System.Nullable<long> _dataContainerId;

		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> _documentType;

		private string _documentName;

		/// <summary>
		/// Decimal place counts are Nullable&lt;short&gt; with no range enforced, so a value such
		/// as -1 or 100 would pass through unchanged; any limit must be applied where the values
		/// are used.
		/// </summary>
		private System.Nullable<short> _intermediumDecimalPlaces;

		private System.Nullable<short> _totalsDecimalPlaces;

		private string _unitsOfMeasurementListCode;

		private string _categoryRefDataCode;

		private string _categorizationCatalogVersion;

		/// <summary>
		/// SaveBusinessItemLineValues and SavePriceListBusinessItemLineValues are independent
		/// three-state flags, and nothing stops both from being true or both null.
		/// </summary>
		private System.Nullable<bool> _saveBusinessItemLineValues;

		private System.Nullable<bool> _savePriceListBusinessItemLineValues;

		/// <summary>
		/// AmendmentUniqueIdentifier and ModificationUniqueIdentifier are plain strings with no
		/// format check here.
		/// </summary>
		private string _amendmentUniqueIdentifier;

		private string _modificationUniqueIdentifier;

		/// <summary>
		/// Currency comes as a reference-data contract object and is null when not set.
		/// </summary>
		private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currentCurrency;

		private string _openerModelKey;

		/// <summary>
		/// AcceptAlternativeItems and AcceptExtraItems are separate flags; null is a distinct third
		/// state for each.
		/// </summary>
		private System.Nullable<bool> _acceptAlternativeItems;

		private System.Nullable<bool> _acceptExtraItems;

		/// <summary>
		/// From here to the end of the fields, the names and types repeat request members:
		/// ProfileDocumentSate, ProcedureProfileUniqueName, ParentUniqueIdentifier,
		/// CheckTimestampBalance and Market. Nothing in this class copies values from a request, so
		/// whoever builds the response must fill them.
		/// </summary>
		private string _profileDocumentSate;

		/// <summary>
		/// Exists only on the response side, with no request counterpart; note that the items box
		/// response uses the different name ProfileDocUniqueName, which is a separate wire element.
		/// </summary>
		private string _profileDocumentUniqueName;

		private string _procedureProfileUniqueName;

		private string _parentUniqueIdentifier;

		private System.Nullable<bool> _checkTimestampBalance;

		private string _market;
        
		/// <summary>
		/// Getter returns the stored reference itself, so changes made through it affect this
		/// message's line.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract LineInEdition
		{
			get
			{
				return this._lineInEdition;
			}
			set
			{
				this._lineInEdition = value;
			}
		}
		
		/// <summary>
		/// Returns the stored list reference as is; no copy is made here, so callers share the same
		/// list instance.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineAvailableActionDataContract> AvailableActions
		{
			get
			{
				return this._availableActions;
			}
			set
			{
				this._availableActions = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string BundleColor
		{
			get
			{
				return this._bundleColor;
			}
			set
			{
				this._bundleColor = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string SupplierSideCommentOwnerLabel
		{
			get
			{
				return this._supplierSideCommentOwnerLabel;
			}
			set
			{
				this._supplierSideCommentOwnerLabel = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string BuyerSideCommentOwnerLabel
		{
			get
			{
				return this._buyerSideCommentOwnerLabel;
			}
			set
			{
				this._buyerSideCommentOwnerLabel = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> RequestAttachments
		{
			get
			{
				return this._requestAttachments;
			}
			set
			{
				this._requestAttachments = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ReplyAttachments
		{
			get
			{
				return this._replyAttachments;
			}
			set
			{
				this._replyAttachments = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DocumentGroupUniqueIdentifier
		{
			get
			{
				return this._documentGroupUniqueIdentifier;
			}
			set
			{
				this._documentGroupUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string CustomOwnerCodes
		{
			get
			{
				return this._customOwnerCodes;
			}
			set
			{
				this._customOwnerCodes = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string CustomOwnerTypes
		{
			get
			{
				return this._customOwnerTypes;
			}
			set
			{
				this._customOwnerTypes = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ConfigurationName
		{
			get
			{
				return this._configurationName;
			}
			set
			{
				this._configurationName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ScreenConfigurationName
		{
			get
			{
				return this._screenConfigurationName;
			}
			set
			{
				this._screenConfigurationName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementDataContract> Requirements
		{
			get
			{
				return this._requirements;
			}
			set
			{
				this._requirements = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
		{
			get
			{
				return this._dataSheetType;
			}
			set
			{
				this._dataSheetType = value;
			}
		}
		
		/// <summary>
		/// Nullable&lt;long&gt; accessor paired with the string DataSheetIdentifier below; a caller
		/// may set either, both or neither.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> DataSheetId
		{
			get
			{
				return this._dataSheetId;
			}
			set
			{
				this._dataSheetId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DataSheetIdentifier
		{
			get
			{
				return this._dataSheetIdentifier;
			}
			set
			{
				this._dataSheetIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> DataContainerId
		{
			get
			{
				return this._dataContainerId;
			}
			set
			{
				this._dataContainerId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> DocumentType
		{
			get
			{
				return this._documentType;
			}
			set
			{
				this._documentType = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DocumentName
		{
			get
			{
				return this._documentName;
			}
			set
			{
				this._documentName = value;
			}
		}
		
		/// <summary>
		/// Returns null when the count was never set, which is distinct from a count of zero.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<short> IntermediumDecimalPlaces
		{
			get
			{
				return this._intermediumDecimalPlaces;
			}
			set
			{
				this._intermediumDecimalPlaces = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<short> TotalsDecimalPlaces
		{
			get
			{
				return this._totalsDecimalPlaces;
			}
			set
			{
				this._totalsDecimalPlaces = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string UnitsOfMeasurementListCode
		{
			get
			{
				return this._unitsOfMeasurementListCode;
			}
			set
			{
				this._unitsOfMeasurementListCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string CategoryRefDataCode
		{
			get
			{
				return this._categoryRefDataCode;
			}
			set
			{
				this._categoryRefDataCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string CategorizationCatalogVersion
		{
			get
			{
				return this._categorizationCatalogVersion;
			}
			set
			{
				this._categorizationCatalogVersion = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> SaveBusinessItemLineValues
		{
			get
			{
				return this._saveBusinessItemLineValues;
			}
			set
			{
				this._saveBusinessItemLineValues = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> SavePriceListBusinessItemLineValues
		{
			get
			{
				return this._savePriceListBusinessItemLineValues;
			}
			set
			{
				this._savePriceListBusinessItemLineValues = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string AmendmentUniqueIdentifier
		{
			get
			{
				return this._amendmentUniqueIdentifier;
			}
			set
			{
				this._amendmentUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ModificationUniqueIdentifier
		{
			get
			{
				return this._modificationUniqueIdentifier;
			}
			set
			{
				this._modificationUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Stores the currency object by reference, so later changes to that object show through
		/// this property.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency
		{
			get
			{
				return this._currentCurrency;
			}
			set
			{
				this._currentCurrency = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string OpenerModelKey
		{
			get
			{
				return this._openerModelKey;
			}
			set
			{
				this._openerModelKey = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> AcceptAlternativeItems
		{
			get
			{
				return this._acceptAlternativeItems;
			}
			set
			{
				this._acceptAlternativeItems = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> AcceptExtraItems
		{
			get
			{
				return this._acceptExtraItems;
			}
			set
			{
				this._acceptExtraItems = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProfileDocumentSate
		{
			get
			{
				return this._profileDocumentSate;
			}
			set
			{
				this._profileDocumentSate = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProfileDocumentUniqueName
		{
			get
			{
				return this._profileDocumentUniqueName;
			}
			set
			{
				this._profileDocumentUniqueName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureProfileUniqueName
		{
			get
			{
				return this._procedureProfileUniqueName;
			}
			set
			{
				this._procedureProfileUniqueName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ParentUniqueIdentifier
		{
			get
			{
				return this._parentUniqueIdentifier;
			}
			set
			{
				this._parentUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> CheckTimestampBalance
		{
			get
			{
				return this._checkTimestampBalance;
			}
			set
			{
				this._checkTimestampBalance = value;
			}
		}
		
		/// <summary>
		/// Same name and type as the request's Market, but the value is independent of any request
		/// instance.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string Market
		{
			get
			{
				return this._market;
			}
			set
			{
				this._market = value;
			}
		}
		
		/// <summary>
		/// Implements IExtensibleDataObject for the response. It has no MessageBodyMember
		/// attribute, so it is not a body part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.DataLayer.Diagnostics.Logging;
	using Fenlalio.CommonLibrary.Services.DataLayer;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Web.Mvc;
	using Fenlalio.CommonLibrary.BusinessLayer.Model;
	using Fenlalio.CommonLibrary.Services.DataLayer.Configuration;
	using Fenlalio.CommonLibrary.DataLayer.Core;
	using Fenlalio.CommonLibrary.BusinessLayer.Core;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	
	
	/// <summary>
	/// Adds nothing of its own. Through the implicit public parameterless constructor it exposes
	/// exactly the members of InitDataSheetLineEditModelResponseMessageGenerated.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDataSheetLineEditModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetLineEditModelResponseMessageGenerated
	{
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	
	
	/// <summary>
	/// Carries the inputs for initialising the data sheet manager items box: a data sheet id, a
	/// second identifier and a controller action name. Like the other request, every value-type
	/// member is Nullable and nothing is validated.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDataSheetManagerItemsBoxModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
        
		/// <summary>
		/// Unmapped serializer data, null to begin with; skipped by serializers that honor
		/// NonSerializedAttribute.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		private System.Nullable<long> _dataSheetId;

		/// <summary>
		/// Unlike the string DataSheetIdentifier of both response types, this member is
		/// Nullable&lt;long&gt;, so values cannot be assigned between them without a conversion.
		/// </summary>
		private System.Nullable<long> _dataSheetIdentifier;

		private string _controllerInitActionName;
        
		/// <summary>
		/// Lets derived types chain to the base without supplying a caller or request info; the
		/// public overloads are the only way in from outside the hierarchy.
		/// </summary>
		protected InitDataSheetManagerItemsBoxModelRequestMessageGenerated()
		{
		}
        
		/// <summary>
		/// Passes the caller on to RequestMessageDataContract; all body members start null.
		/// </summary>
		public InitDataSheetManagerItemsBoxModelRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Passes the request info on to RequestMessageDataContract; all body members start null.
		/// </summary>
		public InitDataSheetManagerItemsBoxModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> DataSheetId
		{
			get
			{
				return this._dataSheetId;
			}
			set
			{
				this._dataSheetId = value;
			}
		}
		
		/// <summary>
		/// Pass-through accessor for the Nullable&lt;long&gt; identifier; any value, including
		/// null, is stored as given.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> DataSheetIdentifier
		{
			get
			{
				return this._dataSheetIdentifier;
			}
			set
			{
				this._dataSheetIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}
		
		/// <summary>
		/// Exposes the extension data field; with no MessageBodyMember attribute it is not a body
		/// part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.DataLayer.Diagnostics.Logging;
	using Fenlalio.CommonLibrary.Services.DataLayer;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Web.Mvc;
	using Fenlalio.CommonLibrary.BusinessLayer.Model;
	using Fenlalio.CommonLibrary.Services.DataLayer.Configuration;
	using Fenlalio.CommonLibrary.DataLayer.Core;
	using Fenlalio.CommonLibrary.BusinessLayer.Core;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	
	
	/// <summary>
	/// Adds only constructors that mirror the Generated base one for one; every body member comes
	/// from InitDataSheetManagerItemsBoxModelRequestMessageGenerated.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDataSheetManagerItemsBoxModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetManagerItemsBoxModelRequestMessageGenerated
	{
        
		/// <summary>
		/// Declaring the public constructors removes the implicit parameterless one, so this keeps
		/// a protected parameterless constructor at this level.
		/// </summary>
		protected InitDataSheetManagerItemsBoxModelRequestMessage()
		{
		}
        
		/// <summary>
		/// Forwards the caller unchanged down the constructor chain.
		/// </summary>
		public InitDataSheetManagerItemsBoxModelRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Forwards the request info unchanged down the constructor chain.
		/// </summary>
		public InitDataSheetManagerItemsBoxModelRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	
	
	/// <summary>
	/// Describes the manager items box: which box is visible, and then three parallel boxes for
	/// questions, templates and the recycle bin. Each box has an item list, search text, page
	/// number, start index, end index, start box index and an active flag. Data sheet and document
	/// identity fields follow at the end. With no constructor declared, it gets the implicit public
	/// parameterless one.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDataSheetManagerItemsBoxModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
        
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// CurrentVisibleBox and ItemBoxVisible are independent nullable values, and nothing here
		/// keeps them consistent with the three active flags further down.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetItemsBoxTypesDataContract> _currentVisibleBox;

		private System.Nullable<bool> _itemBoxVisible;

		/// <summary>
		/// Nullable wrapper over the DataSheetQuestionsAvailabilityModeDataContract value type, so
		/// null is distinct from each of its values.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract> _dataSheetQuestionsAvailabilityMode;

		private string _businessItemConfigurationName;

		private string _defaultPriceListScreenConfigurationName;

		/// <summary>
		/// Names held as plain strings, so matching them against question items is left to the
		/// consumer; null and empty lists are both possible.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _deniedQuestionsNames;

		/// <summary>
		/// Start of the questions box group: item list, search text, then four paging values.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PimRegistryEntityBoxItemDataContract> _questionItems;

		private string _questionsItemsSearchText;

		/// <summary>
		/// Paging values are separate Nullable&lt;int&gt; fields, and this class does not keep
		/// start at or below end or tie the page number to the indexes. Each box keeps its own set,
		/// so for example the template paging values are unaffected by the question ones.
		/// </summary>
		private System.Nullable<int> _questionItemsPageNumber;

		private System.Nullable<int> _questionItemsStartIndex;

		private System.Nullable<int> _questionItemsEndIndex;

		private System.Nullable<int> _questionItemsStartBoxIndex;

		/// <summary>
		/// Start of the templates box group, mirroring the questions group with its own list type
		/// and paging fields.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetAvailableTemplateItemsByOwnerQueryResultSetDataContract> _templateItems;

		private string _templatesSearchText;

		private System.Nullable<int> _templateItemsPageNumber;

		private System.Nullable<int> _templatesStartIndex;

		private System.Nullable<int> _templatesStartBoxIndex;

		private System.Nullable<int> _templatesEndIndex;

		/// <summary>
		/// Start of the recycle bin group, again with its own list type, search text and four
		/// paging fields.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerTemplateSimpleViewDataContract> _recycleBinItems;

		private string _recycleBinItemsSearchText;

		private System.Nullable<int> _recycleBinItemsPageNumber;

		private System.Nullable<int> _recycleBinItemsStartIndex;

		private System.Nullable<int> _recycleBinItemsStartBoxIndex;

		private System.Nullable<int> _recycleBinItemsEndIndex;

		/// <summary>
		/// Three independent flags; nothing here prevents more than one from being true at once or
		/// ties them to CurrentVisibleBox.
		/// </summary>
		private System.Nullable<bool> _questionsBoxActive;

		private System.Nullable<bool> _templatesBoxActive;

		private System.Nullable<bool> _recycleBinBoxActive;

		/// <summary>
		/// Data sheet and document identity, matching in name and type the corresponding members of
		/// the line edit response, including the string DataSheetIdentifier.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;

		private System.Nullable<long> _dataSheetId;

		private string _dataSheetIdentifier;

		private System.Nullable<long> _dataContainerId;

		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> _documentType;

		/// <summary>
		/// Owner id of the sheet, nullable like every other value-type member and not validated
		/// here.
		/// </summary>
		private System.Nullable<long> _sheetOwnerId;

		/// <summary>
		/// DataSheetManagerModelKey, ProcedureProfileInstanceCode, ProfileDocUniqueName and
		/// AmendmentUniqueIdentifier are free strings stored without any format check.
		/// </summary>
		private string _dataSheetManagerModelKey;

		private string _procedureProfileInstanceCode;

		private string _profileDocUniqueName;

		private string _amendmentUniqueIdentifier;
        
		/// <summary>
		/// Returns null when no box was set, which is distinct from every
		/// DataSheetItemsBoxTypesDataContract value.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetItemsBoxTypesDataContract> CurrentVisibleBox
		{
			get
			{
				return this._currentVisibleBox;
			}
			set
			{
				this._currentVisibleBox = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> ItemBoxVisible
		{
			get
			{
				return this._itemBoxVisible;
			}
			set
			{
				this._itemBoxVisible = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract> DataSheetQuestionsAvailabilityMode
		{
			get
			{
				return this._dataSheetQuestionsAvailabilityMode;
			}
			set
			{
				this._dataSheetQuestionsAvailabilityMode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string BusinessItemConfigurationName
		{
			get
			{
				return this._businessItemConfigurationName;
			}
			set
			{
				this._businessItemConfigurationName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DefaultPriceListScreenConfigurationName
		{
			get
			{
				return this._defaultPriceListScreenConfigurationName;
			}
			set
			{
				this._defaultPriceListScreenConfigurationName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> DeniedQuestionsNames
		{
			get
			{
				return this._deniedQuestionsNames;
			}
			set
			{
				this._deniedQuestionsNames = value;
			}
		}
		
		/// <summary>
		/// Returns the stored list reference without copying, so edits through it change this
		/// message's question items.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PimRegistryEntityBoxItemDataContract> QuestionItems
		{
			get
			{
				return this._questionItems;
			}
			set
			{
				this._questionItems = value;
			}
		}
		
		/// <summary>
		/// The prefixes differ across the questions group (QuestionsItemsSearchText here,
		/// QuestionItems elsewhere); each property name is its own wire element name, so renaming
		/// one to match changes the contract.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string QuestionsItemsSearchText
		{
			get
			{
				return this._questionsItemsSearchText;
			}
			set
			{
				this._questionsItemsSearchText = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> QuestionItemsPageNumber
		{
			get
			{
				return this._questionItemsPageNumber;
			}
			set
			{
				this._questionItemsPageNumber = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> QuestionItemsStartIndex
		{
			get
			{
				return this._questionItemsStartIndex;
			}
			set
			{
				this._questionItemsStartIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> QuestionItemsEndIndex
		{
			get
			{
				return this._questionItemsEndIndex;
			}
			set
			{
				this._questionItemsEndIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> QuestionItemsStartBoxIndex
		{
			get
			{
				return this._questionItemsStartBoxIndex;
			}
			set
			{
				this._questionItemsStartBoxIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetAvailableTemplateItemsByOwnerQueryResultSetDataContract> TemplateItems
		{
			get
			{
				return this._templateItems;
			}
			set
			{
				this._templateItems = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string TemplatesSearchText
		{
			get
			{
				return this._templatesSearchText;
			}
			set
			{
				this._templatesSearchText = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> TemplateItemsPageNumber
		{
			get
			{
				return this._templateItemsPageNumber;
			}
			set
			{
				this._templateItemsPageNumber = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> TemplatesStartIndex
		{
			get
			{
				return this._templatesStartIndex;
			}
			set
			{
				this._templatesStartIndex = value;
			}
		}
		
		/// <summary>
		/// In the templates group this start box index is declared before the end index, the
		/// reverse of the questions group; each property still maps to its own named body element.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> TemplatesStartBoxIndex
		{
			get
			{
				return this._templatesStartBoxIndex;
			}
			set
			{
				this._templatesStartBoxIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> TemplatesEndIndex
		{
			get
			{
				return this._templatesEndIndex;
			}
			set
			{
				this._templatesEndIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerTemplateSimpleViewDataContract> RecycleBinItems
		{
			get
			{
				return this._recycleBinItems;
			}
			set
			{
				this._recycleBinItems = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string RecycleBinItemsSearchText
		{
			get
			{
				return this._recycleBinItemsSearchText;
			}
			set
			{
				this._recycleBinItemsSearchText = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> RecycleBinItemsPageNumber
		{
			get
			{
				return this._recycleBinItemsPageNumber;
			}
			set
			{
				this._recycleBinItemsPageNumber = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> RecycleBinItemsStartIndex
		{
			get
			{
				return this._recycleBinItemsStartIndex;
			}
			set
			{
				this._recycleBinItemsStartIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> RecycleBinItemsStartBoxIndex
		{
			get
			{
				return this._recycleBinItemsStartBoxIndex;
			}
			set
			{
				this._recycleBinItemsStartBoxIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> RecycleBinItemsEndIndex
		{
			get
			{
				return this._recycleBinItemsEndIndex;
			}
			set
			{
				this._recycleBinItemsEndIndex = value;
			}
		}
		
		/// <summary>
		/// Raw Nullable&lt;bool&gt;; reading code must choose what null means, and
		/// GetValueOrDefault would turn it into false.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> QuestionsBoxActive
		{
			get
			{
				return this._questionsBoxActive;
			}
			set
			{
				this._questionsBoxActive = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> TemplatesBoxActive
		{
			get
			{
				return this._templatesBoxActive;
			}
			set
			{
				this._templatesBoxActive = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> RecycleBinBoxActive
		{
			get
			{
				return this._recycleBinBoxActive;
			}
			set
			{
				this._recycleBinBoxActive = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
		{
			get
			{
				return this._dataSheetType;
			}
			set
			{
				this._dataSheetType = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> DataSheetId
		{
			get
			{
				return this._dataSheetId;
			}
			set
			{
				this._dataSheetId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DataSheetIdentifier
		{
			get
			{
				return this._dataSheetIdentifier;
			}
			set
			{
				this._dataSheetIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> DataContainerId
		{
			get
			{
				return this._dataContainerId;
			}
			set
			{
				this._dataContainerId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> DocumentType
		{
			get
			{
				return this._documentType;
			}
			set
			{
				this._documentType = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> SheetOwnerId
		{
			get
			{
				return this._sheetOwnerId;
			}
			set
			{
				this._sheetOwnerId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DataSheetManagerModelKey
		{
			get
			{
				return this._dataSheetManagerModelKey;
			}
			set
			{
				this._dataSheetManagerModelKey = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureProfileInstanceCode
		{
			get
			{
				return this._procedureProfileInstanceCode;
			}
			set
			{
				this._procedureProfileInstanceCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProfileDocUniqueName
		{
			get
			{
				return this._profileDocUniqueName;
			}
			set
			{
				this._profileDocUniqueName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string AmendmentUniqueIdentifier
		{
			get
			{
				return this._amendmentUniqueIdentifier;
			}
			set
			{
				this._amendmentUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Exposes the extension data field for the response; it is not a body part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.DataLayer.Diagnostics.Logging;
	using Fenlalio.CommonLibrary.Services.DataLayer;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Web.Mvc;
	using Fenlalio.CommonLibrary.BusinessLayer.Model;
	using Fenlalio.CommonLibrary.Services.DataLayer.Configuration;
	using Fenlalio.CommonLibrary.DataLayer.Core;
	using Fenlalio.CommonLibrary.BusinessLayer.Core;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	
	
	/// <summary>
	/// Adds nothing of its own and uses the implicit public parameterless constructor, so it
	/// exposes exactly the members of InitDataSheetManagerItemsBoxModelResponseMessageGenerated.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDataSheetManagerItemsBoxModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetManagerItemsBoxModelResponseMessageGenerated
	{
	}
}
