/*
 * Request body that carries two strings, PublicOperationCode and CompanyCode, as WCF message body
 * members, plus the extension-data slot. The constructors only pass caller or request information
 * to RequestMessageDataContract. GetMyRidesByPublicOperationCodeRequestMessage repeats them for
 * the public type.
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
public partial class GetMyRidesByPublicOperationCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Both codes are null until set and are stored exactly as given; no trimming, case folding or
	/// emptiness check happens here.
	/// </summary>
	private string _publicOperationCode;

	private string _companyCode;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion
#region construction

	protected GetMyRidesByPublicOperationCodeRequestMessageGenerated() : base() 
	{ 
	}

	public GetMyRidesByPublicOperationCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetMyRidesByPublicOperationCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

#endregion
#region properties

	[MessageBodyMember]
	public string PublicOperationCode
	{
		get { 
		return _publicOperationCode; 
		}
		set { 
		_publicOperationCode = value; 
		}
	}
	[MessageBodyMember]
	public string CompanyCode
	{
		get { 
		return _companyCode; 
		}
		set { 
		_companyCode = value; 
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
