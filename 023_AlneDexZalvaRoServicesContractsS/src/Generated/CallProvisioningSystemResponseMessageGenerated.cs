/*
 * Generated response contract with no body parts, only an extension-data slot not marked as a body
 * member.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using System.ServiceModel;
	
	[MessageContract]
	public class CallProvisioningSystemResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
		
		/// <summary>
		/// Public and empty; the base parameterless constructor runs implicitly.
		/// </summary>
		public CallProvisioningSystemResponseMessageGenerated()
		{
		}
	}
}
