/*
 * Response body that returns one LotQuotedStateEnumDataContract value as a WCF message body
 * member, plus the extension-data slot.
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
public partial class GetLotQuotationStatusResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Holds the default of its type until assigned; the getter and setter add no conversion or
	/// check.
	/// </summary>
	private LotQuotedStateEnumDataContract _lotQuotationStatus;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion

#region properties

	[MessageBodyMember]
	public LotQuotedStateEnumDataContract LotQuotationStatus
	{
		get { 
		return _lotQuotationStatus; 
		}
		set { 
		_lotQuotationStatus = value; 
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
