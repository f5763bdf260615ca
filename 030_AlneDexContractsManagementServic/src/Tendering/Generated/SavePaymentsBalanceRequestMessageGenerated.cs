/*
 * Holds a request that saves a payments balance, which it carries as one object in a single WCF
 * message body element. The constructors forward a request caller or request info to the base
 * request type. The accessors store and return the object with no checks.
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
	public partial class SavePaymentsBalanceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// Null until set. The class sends a null balance as readily as a filled one.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.PaymentsBalanceDataContract _paymentsBalance;

		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so only derived types can build the request without a caller or request info.
		/// </summary>
		protected SavePaymentsBalanceRequestMessageGenerated()
		{
    	}
   
    	/// <summary>
    	/// Forwards the caller to the base type. PaymentsBalance stays null until it is assigned.
    	/// </summary>
    	public SavePaymentsBalanceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
    	}

    	/// <summary>
    	/// Forwards request info to the base type. No balance is taken from it.
    	/// </summary>
    	public SavePaymentsBalanceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
    	}

	    #endregion
		#region Public Properties
		
		/// <summary>
		/// The setter keeps the given reference, so the request carries the same object the caller
		/// built.
		/// </summary>
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.PaymentsBalanceDataContract PaymentsBalance
        {
            get
            {
                return this._paymentsBalance;
            }
            set
            {
                this._paymentsBalance = value;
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
