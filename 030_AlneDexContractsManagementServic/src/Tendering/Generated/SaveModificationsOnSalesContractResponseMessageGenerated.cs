/*
 * Holds the reply to a save of sales-contract modifications. Its single body value is a success
 * flag, sent as a WCF message body element. C# supplies the public parameterless constructor.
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
	public partial class SaveModificationsOnSalesContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// Defaults to false, so an unset reply reads as unsuccessful. No error text travels with
		/// it.
		/// </summary>
		private bool _sucess;

		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		
		#endregion
		#region Public Properties
		
		/// <summary>
		/// The body element is named Sucess, exactly as the property is spelled. Renaming the
		/// property changes what clients must read.
		/// </summary>
		[MessageBodyMember]
		public bool Sucess
        {
            get
            {
                return this._sucess;
            }
            set
            {
                this._sucess = value;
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
