/*
 * Response body that returns one MessageBoxDataContract as a WCF message body member, plus the
 * extension-data slot. It imports the same Messages namespace as the matching request.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
[MessageContract]
public partial class GetMessageBoxByMessageBoxAddressResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// A response that never assigns it carries null; the getter does not replace null with an
	/// empty object.
	/// </summary>
	private MessageBoxDataContract _messageBox;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion

#region properties

	[MessageBodyMember]
	public MessageBoxDataContract MessageBox
	{
		get { 
		return _messageBox; 
		}
		set { 
		_messageBox = value; 
		}
	}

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
