/*
 * Defines the WCF response message contract for the opportunity documents widget. It returns the
 * identifiers that were requested, the current contract notice reference, buyer and supplier
 * process codes, and the list of document group rows. It also returns owner, signature and market
 * strings and two three-state flags. All members are unvalidated get/set wrappers over private
 * fields. Each MessageBodyMember is serialised as its own body element.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitWidgetOpportunityDocumentsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _dossierUniqueIdentifier;

		private string _contractNoticeUniqueIdentifier;

		/// <summary>
		/// A reference data contract that is held by reference; assigning an object shares it with
		/// the caller and does not copy it.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract _currentContractNotice;

		private string _processCodeBuyer;

		private string _processCodeSupplier;

		/// <summary>
		/// The document rows are wrapped in a CustomListDataContract; null and an empty list stay
		/// distinct.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DocumentGroupDetailSearch4WidgetQueryResultSetDataContract>_opportunityDocuments;

		/// <summary>
		/// Owner codes and owner types are each a single string, not a list; this class imposes no
		/// format or separator on them.
		/// </summary>
		private string _customOwnerCodes;

		private string _customOwnerTypes;

		private string _signatureType;

		/// <summary>
		/// Three-state flag: null means the value was not supplied and is distinct from false, so
		/// readers must check HasValue before using it.
		/// </summary>
		private bool? _noAccessToCN;

		/// <summary>
		/// Also three-state; a receiver that treats null as false does so by its own choice, not
		/// because of this class.
		/// </summary>
		private bool? _checkTimestampBalance;

		private string _market;

		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#endregion
    
		#region Public properties
		
		[MessageBodyMember()]
		public string DossierUniqueIdentifier { get => _dossierUniqueIdentifier; set => _dossierUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string ContractNoticeUniqueIdentifier { get => _contractNoticeUniqueIdentifier; set => _contractNoticeUniqueIdentifier = value; }

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract CurrentContractNotice { get => _currentContractNotice; set => _currentContractNotice = value; }

		[MessageBodyMember()]
		public string ProcessCodeBuyer { get => _processCodeBuyer; set => _processCodeBuyer = value; }

		[MessageBodyMember()]
		public string ProcessCodeSupplier { get => _processCodeSupplier; set => _processCodeSupplier = value; }

		[MessageBodyMember()]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DocumentGroupDetailSearch4WidgetQueryResultSetDataContract> OpportunityDocuments { get => _opportunityDocuments; set => _opportunityDocuments = value; }

		[MessageBodyMember()]
		public string CustomOwnerCodes { get => _customOwnerCodes; set => _customOwnerCodes = value; }

		[MessageBodyMember()]
		public string CustomOwnerTypes { get => _customOwnerTypes; set => _customOwnerTypes = value; }

		[MessageBodyMember()]
		public string SignatureType { get => _signatureType; set => _signatureType = value; }

		[MessageBodyMember()]
		public bool? NoAccessToCN { get => _noAccessToCN; set => _noAccessToCN = value; }

		[MessageBodyMember()]
		public bool? CheckTimestampBalance { get => _checkTimestampBalance; set => _checkTimestampBalance = value; }

		[MessageBodyMember()]
		public string Market { get => _market; set => _market = value; }

		/// <summary>
		/// Holds any assigned ExtensionDataObject for IExtensibleDataObject; it has no
		/// MessageBodyMember attribute and so is not sent as a body element.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get => _extensionDataField;

			set => _extensionDataField = value;
		}
		#endregion
	}
}
