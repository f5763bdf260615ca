/*
 * Request body that carries a string MessageBoxUniqueIdentifier together with a nullable
 * MessageBoxTypeDataContract and a nullable ReadTypeDataContract, all sent as WCF message body
 * members. Those two types come from the Fenlalio.CommonLibrary.Services.Contracts.Messages
 * namespace, which this file imports in addition to the usual ones. The constructors only chain to
 * RequestMessageDataContract.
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
public partial class GetMessageBoxByMessageBoxAddressRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Null until set; stored exactly as given, with no format check.
	/// </summary>
	private string _messageBoxUniqueIdentifier;

	/// <summary>
	/// Declared nullable and null until assigned, so a receiver must allow for the value being
	/// absent.
	/// </summary>
	private MessageBoxTypeDataContract? _messageBoxType;

	/// <summary>
	/// Nullable like MessageBoxType and set on its own, so either one may be given without the
	/// other.
	/// </summary>
	private ReadTypeDataContract? _readType;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion
#region construction

	protected GetMessageBoxByMessageBoxAddressRequestMessageGenerated() : base() 
	{ 
	}

	public GetMessageBoxByMessageBoxAddressRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetMessageBoxByMessageBoxAddressRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

#endregion
#region properties

	[MessageBodyMember]
	public string MessageBoxUniqueIdentifier
	{
		get { 
		return _messageBoxUniqueIdentifier; 
		}
		set { 
		_messageBoxUniqueIdentifier = value; 
		}
	}
	[MessageBodyMember]
	public MessageBoxTypeDataContract? MessageBoxType
	{
		get { 
		return _messageBoxType; 
		}
		set { 
		_messageBoxType = value; 
		}
	}
	[MessageBodyMember]
	public ReadTypeDataContract? ReadType
	{
		get { 
		return _readType; 
		}
		set { 
		_readType = value; 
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
