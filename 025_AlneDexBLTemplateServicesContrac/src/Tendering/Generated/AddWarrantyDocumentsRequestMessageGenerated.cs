/*
 * Request body for adding warranty documents. It identifies the target through string identifiers
 * for a procedure request, a request amendment and a procurement contract modification, carries
 * the previous scope data and an optional amendment flag, and sends the documents to add together
 * with financial settings. Every one of these is a WCF message body member; ExtensionData is not.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AddWarrantyDocumentsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Identifiers are strings, not numeric ids; each is null until set.
		/// </summary>
		private string _procedureRequestUniqueIdentifer;
		private string _requestAmendmentUniqueIdentifier;
		private string _procurementContractModificationUniqueIdentifier;
		/// <summary>
		/// Typed as a procurement contract modification previous-scope record; null unless set.
		/// </summary>
		private SaveProcurementContratModificationPreviousScopeDataContract _previousScopeData;
		/// <summary>
		/// Three states: null when not stated, true or false otherwise; read HasValue before Value.
		/// </summary>
		private Nullable<bool> _isRequestAmendment;
		/// <summary>
		/// Null until assigned; the documents to add travel as one list.
		/// </summary>
		private CustomListDataContract<WarrantyDocumentDataContract> _warrantyDocumentsToAdd;
		/// <summary>
		/// The matching response carries a FinancialSettingsDataContract back as
		/// UpdatedFinancialSettings.
		/// </summary>
		private FinancialSettingsDataContract _financialSettings;
		
		/// <summary>
		/// Protected so requests are created with a caller or message info.
		/// </summary>
		protected AddWarrantyDocumentsRequestMessageGenerated()
            : base()
        {
        }
		
		public AddWarrantyDocumentsRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AddWarrantyDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
		
		[MessageBodyMember()]
		public string ProcedureRequestUniqueIdentifer
		{
			get
			{
				return _procedureRequestUniqueIdentifer;
			}
			set
			{
				_procedureRequestUniqueIdentifer = value;
			}
		}
		
		[MessageBodyMember()]
		public string RequestAmendmentUniqueIdentifier
		{
			get
			{
				return _requestAmendmentUniqueIdentifier;
			}
			set
			{
				_requestAmendmentUniqueIdentifier = value;
			}
		}
		
		[MessageBodyMember()]
		public string ProcurementContractModificationUniqueIdentifier
		{
			get
			{
				return _procurementContractModificationUniqueIdentifier;
			}
			set
			{
				_procurementContractModificationUniqueIdentifier = value;
			}
		}
		
		[MessageBodyMember()]
		public SaveProcurementContratModificationPreviousScopeDataContract PreviousScopeData
		{
			get
			{
				return _previousScopeData;
			}
			set
			{
				_previousScopeData = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<bool> IsRequestAmendment
		{
			get
			{
				return _isRequestAmendment;
			}
			set
			{
				_isRequestAmendment = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<WarrantyDocumentDataContract> WarrantyDocumentsToAdd
		{
			get
			{
				return _warrantyDocumentsToAdd;
			}
			set
			{
				_warrantyDocumentsToAdd = value;
			}
		}
		
		[MessageBodyMember()]
		public FinancialSettingsDataContract FinancialSettings
		{
			get
			{
				return _financialSettings;
			}
			set
			{
				_financialSettings = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
