/*
 * Request body that names one comparative analysis by its numeric id, sent as a WCF message body
 * member next to the extension-data slot. The three constructors only chain to
 * RequestMessageDataContract, so any caller or request information is handled there. The public
 * subclass repeats them because C# does not inherit constructors.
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
public partial class GetLinesToAwardForComparativeAnalysisRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Holds 0 when never assigned, and nothing here rejects 0 or negative ids.
	/// </summary>
	private long _comparativeAnalysisId;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion
#region construction

	/// <summary>
	/// Protected, so outside code must use one of the public constructors that supply a caller or
	/// request information.
	/// </summary>
	protected GetLinesToAwardForComparativeAnalysisRequestMessageGenerated() : base() 
	{ 
	}

	public GetLinesToAwardForComparativeAnalysisRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetLinesToAwardForComparativeAnalysisRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

#endregion
#region properties

	[MessageBodyMember]
	public long ComparativeAnalysisId
	{
		get { 
		return _comparativeAnalysisId; 
		}
		set { 
		_comparativeAnalysisId = value; 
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
