/*
 * Response body that returns one list of LotDataContract items as a WCF message body member, with
 * the extension-data slot. GetLotsOfRequestAmendmentAndRequestByIdsResponseMessageGenerated uses
 * the same item type but splits it into two lists and adds a success flag.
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
public partial class GetLotsQuotationStatusByReplyDataIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Null until set; no empty list is made in its place.
	/// </summary>
	private CustomListDataContract<LotDataContract> _lots;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion

#region properties

	[MessageBodyMember]
	public CustomListDataContract<LotDataContract> Lots
	{
		get { 
		return _lots; 
		}
		set { 
		_lots = value; 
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
