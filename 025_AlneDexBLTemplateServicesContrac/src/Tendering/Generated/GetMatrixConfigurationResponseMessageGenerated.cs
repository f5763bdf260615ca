/*
 * Response body with no message body members of its own: apart from what
 * ResponseMessageDataContract supplies, it holds only the extension-data slot that
 * IExtensibleDataObject needs.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
[MessageContract]
public partial class GetMatrixConfigurationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#region properties


	/// <summary>
	/// Has no MessageBodyMember attribute, so this class adds no body part to the message.
	/// </summary>
	public ExtensionDataObject ExtensionData 
	{
		get { 
		return _extensionDataField; 
		}
		set { 
			_extensionDataField = value; 
		}
	}
#endregion

}

}
