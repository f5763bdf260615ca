/*
 * Holds a request that saves a sales contract for sending through WCF. It carries a workflow step,
 * the contract, a nullable flag and a list of removed execution ids. It also carries
 * fiduciary-entity code, account number and NIT, two document objects, and proof-of-deposit and
 * warranty values. Each value is a separate message body element. The constructors forward a
 * request caller or request info to the base request type. The accessors store values as given, so
 * which values must be present is decided by the code that handles the request.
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
	public partial class SaveSalesContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// The workflow step the save is made from. The reply's DorviFen is reported relative to
		/// it.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

		/// <summary>
		/// Null until set. The class will send a request with no contract.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _contract;

		/// <summary>
		/// Three states. Null means the caller gave no value, and true and false are both explicit.
		/// </summary>
		private System.Nullable<bool> _calledFronorneRiaContract;

		/// <summary>
		/// Null, an empty list and a list of ids are three distinct inputs. An empty list states
		/// that no execution was removed.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _removedExecutionIds;

		/// <summary>
		/// The field and property keep the name FiduciartEntityCode. The wire element uses the
		/// property name, so both sides must agree on it.
		/// </summary>
		private string _fiduciartEntityCode;

		/// <summary>
		/// Stored as text, so formatting such as leading zeros is preserved.
		/// </summary>
		private string _fiduciaryEntityAccountNumber;

		private string _fiduciaryEntityNIT;

		/// <summary>
		/// A whole document object, unlike the proof of deposit, which is sent only as an id.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _fiduciaryDocument;

		private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _advancePaymentDocument;

		/// <summary>
		/// Null when no proof-of-deposit document is referenced. Zero is sent as the number 0, not
		/// as "none".
		/// </summary>
		private System.Nullable<long> _proofOfDepositDocumentId;

		/// <summary>
		/// Nullable decimal, so "no value" is null and 0 is a real zero. For example, setting it to
		/// 0 sends a warranty value of zero rather than omitting it.
		/// </summary>
		private System.Nullable<decimal> _proofOfDepositWarrantyValue;

		/// <summary>
		/// Nullable, unlike a plain DateTime, so an omitted due date arrives as null instead of
		/// DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _warrantiesDueDate;

		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so only derived types can create the request without a caller or request
		/// info.
		/// </summary>
		protected SaveSalesContractRequestMessageGenerated()
		{
    	}
   
    	/// <summary>
    	/// Forwards the caller to the base type. All body values start at null.
    	/// </summary>
    	public SaveSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
    	}

    	/// <summary>
    	/// Forwards request info to the base type. Body values are not filled from it.
    	/// </summary>
    	public SaveSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
    	}

	    #endregion
		#region Public Properties
		
		/// <summary>
		/// The setter stores the step object as given, with no check that it matches Contract.
		/// </summary>
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
            }
        }
		
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract Contract
        {
            get
            {
                return this._contract;
            }
            set
            {
                this._contract = value;
            }
        }
		
		[MessageBodyMember]
		public System.Nullable<bool> CalledFronorneRiaContract
        {
            get
            {
                return this._calledFronorneRiaContract;
            }
            set
            {
                this._calledFronorneRiaContract = value;
            }
        }
		
		/// <summary>
		/// The getter returns the stored list reference. Adding ids through it changes the list
		/// this message sends.
		/// </summary>
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> RemovedExecutionIds
        {
            get
            {
                return this._removedExecutionIds;
            }
            set
            {
                this._removedExecutionIds = value;
            }
        }
		
		/// <summary>
		/// The body element is named FiduciartEntityCode on the wire.
		/// </summary>
		[MessageBodyMember]
		public string FiduciartEntityCode
        {
            get
            {
                return this._fiduciartEntityCode;
            }
            set
            {
                this._fiduciartEntityCode = value;
            }
        }
		
		[MessageBodyMember]
		public string FiduciaryEntityAccountNumber
        {
            get
            {
                return this._fiduciaryEntityAccountNumber;
            }
            set
            {
                this._fiduciaryEntityAccountNumber = value;
            }
        }
		
		[MessageBodyMember]
		public string FiduciaryEntityNIT
        {
            get
            {
                return this._fiduciaryEntityNIT;
            }
            set
            {
                this._fiduciaryEntityNIT = value;
            }
        }
		
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract FiduciaryDocument
        {
            get
            {
                return this._fiduciaryDocument;
            }
            set
            {
                this._fiduciaryDocument = value;
            }
        }
		
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract AdvancePaymentDocument
        {
            get
            {
                return this._advancePaymentDocument;
            }
            set
            {
                this._advancePaymentDocument = value;
            }
        }
		
		[MessageBodyMember]
		public System.Nullable<long> ProofOfDepositDocumentId
        {
            get
            {
                return this._proofOfDepositDocumentId;
            }
            set
            {
                this._proofOfDepositDocumentId = value;
            }
        }
		
		[MessageBodyMember]
		public System.Nullable<decimal> ProofOfDepositWarrantyValue
        {
            get
            {
                return this._proofOfDepositWarrantyValue;
            }
            set
            {
                this._proofOfDepositWarrantyValue = value;
            }
        }
		
		[MessageBodyMember]
		public System.Nullable<System.DateTime> WarrantiesDueDate
        {
            get
            {
                return this._warrantiesDueDate;
            }
            set
            {
                this._warrantiesDueDate = value;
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
