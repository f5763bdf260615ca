/*
 * Generated body of the asynchronous award-creation response: it declares no message body member,
 * so only members from ResponseMessageDataContract can travel in the body.
 */
using Fenlalio.CommonLibrary.Common;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
				public class CreateAwardAsynchronouslyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		#region backing fields
				/// <summary>
				/// The only field; it backs ExtensionData for IExtensibleDataObject and is excluded
				/// from formatter-based serialization by [NonSerialized].
				/// </summary>
				[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
						public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
