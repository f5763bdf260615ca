/*
 * Defines the WCF message contract returned when the global search model is loaded. Its two body
 * members are a list of system objects as key-value pairs and a list of extra folders.
 * ExtensionData keeps any unmapped incoming content for round trips.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.PaymentGateway.Services.Contracts.Globalsearch.Generated{
	[MessageContractAttribute()]
	public class InitGlobalSearchModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject{
		/// <summary>
		/// Both lists stay null until the service assigns them.
		/// </summary>
		private CustomListDataContract<KeyValuePairDataContract> _systemObjects;
		private CustomListDataContract<FolderDataContract> _extraFolders;
		[NonSerializedAttribute()]
    	private ExtensionDataObject _extensionDataField;
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<KeyValuePairDataContract> SystemObjects
		{
			get
			{
				return this._systemObjects;
			}
			set
			{
				this._systemObjects = value;
			}
		}
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<FolderDataContract> ExtraFolders
		{
			get
			{
				return this._extraFolders;
			}
			set
			{
				this._extraFolders = value;
			}
		}
		public ExtensionDataObject ExtensionData{
		    get
		    {
		        return this._extensionDataField;
		    }
		    set
		    {
		        this._extensionDataField = value;
		    }
		}
	}
}
