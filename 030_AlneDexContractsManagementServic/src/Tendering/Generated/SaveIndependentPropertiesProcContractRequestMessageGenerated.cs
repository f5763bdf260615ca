/*
 * Holds a request that saves fiduciary-entity details against a procurement contract: an entity
 * code, account number, NIT, an optional attachment id and the contract identifier. Each of the
 * five values is a separate WCF message body element. The constructors forward a request caller or
 * request info to the base request type, and the accessors store values as given, so any check on
 * format or completeness happens in whatever handles the request.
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
	public partial class SaveIndependentPropertiesProcContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// A null reference until set. The empty string and null travel as different values.
		/// </summary>
		private string _fiduciaryEntityCode;

		/// <summary>
		/// Kept as a string, so leading zeros and separators in the account number pass through
		/// unchanged.
		/// </summary>
		private string _fiduciaryEntityAccountNumber;

		/// <summary>
		/// Stored as text with no format check.
		/// </summary>
		private string _fiduciaryEntityNIT;

		/// <summary>
		/// Nullable, so a request with no attachment carries null. Zero stays a distinct value:
		/// null means no attachment was given, while 0 is sent as the number 0.
		/// </summary>
		private System.Nullable<long> _fiduciaryEntityAttachmentId;

		/// <summary>
		/// The only field naming which contract the other four values belong to. Nothing in this
		/// class requires it to be set before sending.
		/// </summary>
		private string _procurementContractUniqueIdentifier;

		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so only derived types can create an instance without a caller or request
		/// info.
		/// </summary>
		protected SaveIndependentPropertiesProcContractRequestMessageGenerated()
		{
    	}
   
    	/// <summary>
    	/// Forwards the caller to the base request type. All five body values remain at their
    	/// defaults.
    	/// </summary>
    	public SaveIndependentPropertiesProcContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
    	}

    	/// <summary>
    	/// Forwards request info to the base type instead of a caller. Body values are not copied
    	/// from it.
    	/// </summary>
    	public SaveIndependentPropertiesProcContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
    	}

	    #endregion
		#region Public Properties
		
		[MessageBodyMember]
		public string FiduciaryEntityCode
        {
            get
            {
                return this._fiduciaryEntityCode;
            }
            set
            {
                this._fiduciaryEntityCode = value;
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
		
		/// <summary>
		/// The getter returns null, not 0, when no attachment id was set.
		/// </summary>
		[MessageBodyMember]
		public System.Nullable<long> FiduciaryEntityAttachmentId
        {
            get
            {
                return this._fiduciaryEntityAttachmentId;
            }
            set
            {
                this._fiduciaryEntityAttachmentId = value;
            }
        }
		
		[MessageBodyMember]
		public string ProcurementContractUniqueIdentifier
        {
            get
            {
                return this._procurementContractUniqueIdentifier;
            }
            set
            {
                this._procurementContractUniqueIdentifier = value;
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
