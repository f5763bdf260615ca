/*
 * Response body that returns a list of GetReplyAnalysisToExportByCompanyQueryResultSetDataContract
 * items, under the name ListOfReplyAnalysis, as a WCF message body member, plus the extension-data
 * slot.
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
public partial class GetMyRidesByPublicOperationCodeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Null until assigned; the getter does not create a list on demand, so callers should check
	/// for null before iterating.
	/// </summary>
	private CustomListDataContract<GetReplyAnalysisToExportByCompanyQueryResultSetDataContract> _listOfReplyAnalysis;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion

#region properties

	[MessageBodyMember]
	public CustomListDataContract<GetReplyAnalysisToExportByCompanyQueryResultSetDataContract> ListOfReplyAnalysis
	{
		get { 
		return _listOfReplyAnalysis; 
		}
		set { 
		_listOfReplyAnalysis = value; 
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
