/*
 * Holds a request that saves changes to a sales contract, for sending through WCF. It carries the
 * contract identifier, a list of final documents, three external-integration objects, and name and
 * identity-document details for an expenditure approver and a supervisor. It also carries a list
 * of people responsible for payment authorization, an assignation history entry, and two nullable
 * flags saying whether the approver or the supervisor changed. Every value is its own message body
 * element. The class only stores and returns them, so every combination of set and unset values is
 * accepted.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

using System.ServiceModel.Description;
using System.ServiceModel.Configuration;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class SaveModificationsOnSalesContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// The only body value that names the contract being modified. The class does not require
		/// it.
		/// </summary>
		private string _salesContractUniqueIdentifier;

		/// <summary>
		/// Null and an empty list are different inputs. A null list means none was sent, while an
		/// empty list is an explicit list with no documents.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _contractFinalDocuments;

		/// <summary>
		/// Null unless the caller sets it. The three integration objects are independent, so any
		/// mix of them may be present.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationDataContract _sPGRIntegration;

		private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract _sIIFIntegration;

		private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationDataContract _sIIFCommitmentIntegration;

		/// <summary>
		/// The three expenditure-approver fields are stored separately. Nothing keeps the name,
		/// document type and document number consistent with one another.
		/// </summary>
		private string _expenditureApproverName;

		/// <summary>
		/// Free text. The class does not check it against any list of document types.
		/// </summary>
		private string _expenditureApproverTypeOfDocument;

		private string _expenditureApproverDocumentNumber;

		/// <summary>
		/// The supervisor fields follow the same pattern as the approver fields, and are just as
		/// independent of each other.
		/// </summary>
		private string _supervisorName;

		private string _supervisorTypeOfDocument;

		private string _supervisorDocumentNumber;

		/// <summary>
		/// A reference to a list that may be null or empty. Both reach the receiver as distinct
		/// values.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ResponsibleForPaymentAuthorizationDataContract> _responsiblesForPaymentAuthorization;

		/// <summary>
		/// A single history object, not a list. Each request carries at most one entry.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.AssignationHistoryDataContract _assignationHistory;

		/// <summary>
		/// Three states. Null means the caller said nothing, true means the approver changed, and
		/// false means it did not. For example, a request that sets only the supervisor fields and
		/// this flag to false states outright that the approver is unchanged.
		/// </summary>
		private System.Nullable<bool> _expenditureWasChanged;

		/// <summary>
		/// Uses the same three states as ExpenditureWasChanged, for the supervisor. It is
		/// independent of whether the supervisor fields are filled in.
		/// </summary>
		private System.Nullable<bool> _supervisorWasChanged;

		/// <summary>
		/// Excluded from field-based runtime serialization. It only backs ExtensionData.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so only derived types can create a request without a caller or request info.
		/// </summary>
		protected SaveModificationsOnSalesContractRequestMessageGenerated()
		{
    	}
   
    	/// <summary>
    	/// Forwards the caller to the base request type. All fifteen body values start at null.
    	/// </summary>
    	public SaveModificationsOnSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
    	}

    	/// <summary>
    	/// Forwards request info to the base request type. No body value is filled from it.
    	/// </summary>
    	public SaveModificationsOnSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
    	}

	    #endregion
		#region Public Properties
		
		/// <summary>
		/// The body element is named after this property, so renaming it changes the contract on
		/// both ends.
		/// </summary>
		[MessageBodyMember]
		public string SalesContractUniqueIdentifier
        {
            get
            {
                return this._salesContractUniqueIdentifier;
            }
            set
            {
                this._salesContractUniqueIdentifier = value;
            }
        }
		
		/// <summary>
		/// The setter replaces the whole list reference. It does not merge with a list set earlier.
		/// </summary>
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractFinalDocuments
        {
            get
            {
                return this._contractFinalDocuments;
            }
            set
            {
                this._contractFinalDocuments = value;
            }
        }
		
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationDataContract SPGRIntegration
        {
            get
            {
                return this._sPGRIntegration;
            }
            set
            {
                this._sPGRIntegration = value;
            }
        }
		
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract SIIFIntegration
        {
            get
            {
                return this._sIIFIntegration;
            }
            set
            {
                this._sIIFIntegration = value;
            }
        }
		
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationDataContract SIIFCommitmentIntegration
        {
            get
            {
                return this._sIIFCommitmentIntegration;
            }
            set
            {
                this._sIIFCommitmentIntegration = value;
            }
        }
		
		[MessageBodyMember]
		public string ExpenditureApproverName
        {
            get
            {
                return this._expenditureApproverName;
            }
            set
            {
                this._expenditureApproverName = value;
            }
        }
		
		[MessageBodyMember]
		public string ExpenditureApproverTypeOfDocument
        {
            get
            {
                return this._expenditureApproverTypeOfDocument;
            }
            set
            {
                this._expenditureApproverTypeOfDocument = value;
            }
        }
		
		[MessageBodyMember]
		public string ExpenditureApproverDocumentNumber
        {
            get
            {
                return this._expenditureApproverDocumentNumber;
            }
            set
            {
                this._expenditureApproverDocumentNumber = value;
            }
        }
		
		[MessageBodyMember]
		public string SupervisorName
        {
            get
            {
                return this._supervisorName;
            }
            set
            {
                this._supervisorName = value;
            }
        }
		
		[MessageBodyMember]
		public string SupervisorTypeOfDocument
        {
            get
            {
                return this._supervisorTypeOfDocument;
            }
            set
            {
                this._supervisorTypeOfDocument = value;
            }
        }
		
		[MessageBodyMember]
		public string SupervisorDocumentNumber
        {
            get
            {
                return this._supervisorDocumentNumber;
            }
            set
            {
                this._supervisorDocumentNumber = value;
            }
        }
		
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ResponsibleForPaymentAuthorizationDataContract> ResponsiblesForPaymentAuthorization
        {
            get
            {
                return this._responsiblesForPaymentAuthorization;
            }
            set
            {
                this._responsiblesForPaymentAuthorization = value;
            }
        }
		
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.AssignationHistoryDataContract AssignationHistory
        {
            get
            {
                return this._assignationHistory;
            }
            set
            {
                this._assignationHistory = value;
            }
        }
		
		/// <summary>
		/// Returns null when the caller never set the flag. Code reading it should handle null
		/// before using .Value.
		/// </summary>
		[MessageBodyMember]
		public System.Nullable<bool> ExpenditureWasChanged
        {
            get
            {
                return this._expenditureWasChanged;
            }
            set
            {
                this._expenditureWasChanged = value;
            }
        }
		
		[MessageBodyMember]
		public System.Nullable<bool> SupervisorWasChanged
        {
            get
            {
                return this._supervisorWasChanged;
            }
            set
            {
                this._supervisorWasChanged = value;
            }
        }
        
		/// <summary>
		/// The value of the System.Runtime.Serialization.ExtensionDataObject object associated,
		/// if any, with this object.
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
		#endregion
    	#region Inner Types

		#endregion
	}
}
