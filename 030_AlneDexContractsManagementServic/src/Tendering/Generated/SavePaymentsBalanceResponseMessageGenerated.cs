/*
 * Holds the reply to a payments-balance save: an error text, an error code, a success flag and the
 * balance as updated. Each is its own WCF message body element. C# supplies the public
 * parameterless constructor, and the accessors store values with no link between them.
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
	public partial class SavePaymentsBalanceResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// Null unless set. It is independent of ErrorMessageCode, so either may arrive without the
		/// other.
		/// </summary>
		private string _errorMessage;

		/// <summary>
		/// Kept as a string, so a code is compared as text, not as a number.
		/// </summary>
		private string _errorMessageCode;

		/// <summary>
		/// Defaults to false, so a reply left unset reads as a failure.
		/// </summary>
		private bool _success;

		/// <summary>
		/// May be null even when Success is true, because nothing here ties the two together.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.PaymentsBalanceDataContract _updatedPaymentsBalance;

		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		
		#endregion
		#region Public Properties
		
		/// <summary>
		/// The body element name comes from the property name.
		/// </summary>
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
		public string ErrorMessageCode
        {
            get
            {
                return this._errorMessageCode;
            }
            set
            {
                this._errorMessageCode = value;
            }
        }
		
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
		public AlneDex.Services.Marketplace.Contracts.Tendering.PaymentsBalanceDataContract UpdatedPaymentsBalance
        {
            get
            {
                return this._updatedPaymentsBalance;
            }
            set
            {
                this._updatedPaymentsBalance = value;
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
