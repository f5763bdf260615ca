/*
 * Holds the reply to a save of a procurement contract's independent properties. Its only body
 * value is a success flag, sent as a WCF message body element. C# supplies the public
 * parameterless constructor.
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
	public partial class SaveIndependentPropertiesProcContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// Defaults to false, so an unset reply reads as unsuccessful. The reply carries no error
		/// text, so a false value gives no reason.
		/// </summary>
		private bool _success;

		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		
		#endregion
		#region Public Properties
		
		/// <summary>
		/// The element name on the wire is taken from this property name.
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
