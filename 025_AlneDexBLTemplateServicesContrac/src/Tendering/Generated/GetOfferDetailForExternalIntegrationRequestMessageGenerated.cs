/*
 * Request body that carries two string identifiers, ReplyAnalysisUniqueIdentifier and
 * ProcedureRequestUniqueIdentifier, as WCF message body members, plus the extension-data slot.
 * Unlike the numeric ids in the neighbouring requests these are strings, and this class checks
 * neither their format nor whether they are present. The constructors only chain to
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
public partial class GetOfferDetailForExternalIntegrationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Both identifiers default to null and are set on their own; nothing here requires either one
	/// to be set.
	/// </summary>
	private string _replyAnalysisUniqueIdentifier;

	private string _procedureRequestUniqueIdentifier;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion
#region construction

	protected GetOfferDetailForExternalIntegrationRequestMessageGenerated() : base() 
	{ 
	}

	public GetOfferDetailForExternalIntegrationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetOfferDetailForExternalIntegrationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

#endregion
#region properties

	[MessageBodyMember]
	public string ReplyAnalysisUniqueIdentifier
	{
		get { 
		return _replyAnalysisUniqueIdentifier; 
		}
		set { 
		_replyAnalysisUniqueIdentifier = value; 
		}
	}
	[MessageBodyMember]
	public string ProcedureRequestUniqueIdentifier
	{
		get { 
		return _procedureRequestUniqueIdentifier; 
		}
		set { 
		_procedureRequestUniqueIdentifier = value; 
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
