/*
 * Request body with a single string PimId as a WCF message body member, plus the extension-data
 * slot. The constructors add no logic and only pass the caller or request information to
 * RequestMessageDataContract.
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
public partial class GetMatrixConfigurationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Null until set; the setter stores any string, including an empty one, without validation.
	/// </summary>
	private string _pimId;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion
#region construction

	protected GetMatrixConfigurationRequestMessageGenerated() : base() 
	{ 
	}

	public GetMatrixConfigurationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetMatrixConfigurationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

#endregion
#region properties

	[MessageBodyMember]
	public string PimId
	{
		get { 
		return _pimId; 
		}
		set { 
		_pimId = value; 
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
