/*
 * Response body that reports a success flag and a list of changed lines as strings, both WCF
 * message body members, plus the extension-data slot. Success starts as false and ChangedLines as
 * null, so a response that was never filled in reads as a failure with no list.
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
public partial class GetLinesToAwardForComparativeAnalysisResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{
#region fields

	private bool _success;

	/// <summary>
	/// Null until set; the getter does not swap in an empty list.
	/// </summary>
	private CustomListDataContract<String> _changedLines;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion

#region properties

	[MessageBodyMember]
	public bool Success
	{
		get { 
		return _success; 
		}
		set { 
		_success = value; 
		}
	}
	[MessageBodyMember]
	public CustomListDataContract<String> ChangedLines
	{
		get { 
		return _changedLines; 
		}
		set { 
		_changedLines = value; 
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
