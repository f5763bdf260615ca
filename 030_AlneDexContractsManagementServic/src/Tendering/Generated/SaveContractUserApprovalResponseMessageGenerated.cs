/*
 * Holds the reply to a request that saves a user's contract approval. It carries a success flag,
 * an error text and the approval record that was returned, each as its own WCF message body
 * element. No constructor is declared, so C# supplies a public parameterless one that calls the
 * base response type's parameterless constructor.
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
	public partial class SaveContractUserApprovalResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// Defaults to false, so a reply built without setting this field reads as a failure.
		/// </summary>
		private bool _success;

		/// <summary>
		/// Null unless the service sets it. Nothing here ties it to Success, so a reply may carry
		/// both a true flag and a message, or a false flag and none.
		/// </summary>
		private string _errorMessage;

		/// <summary>
		/// The setter keeps whatever reference it is given, null included. Callers should check for
		/// null before using the returned approval.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractUserApprovalDataContract _contractUserApprovalPersisted;

		/// <summary>
		/// Excluded from field-based runtime serialization. It only backs ExtensionData.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		
		#endregion
		#region Public Properties
		
		/// <summary>
		/// The element name on the wire comes from this property name.
		/// </summary>
		[MessageBodyMember]
		public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
		
		[MessageBodyMember]
		public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }
		
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractUserApprovalDataContract ContractUserApprovalPersisted
        {
            get
            {
                return this._contractUserApprovalPersisted;
            }
            set
            {
                this._contractUserApprovalPersisted = value;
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
