/*
 * Response contract whose single body member is the IsMandatory flag.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Security;


namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract]	
	public partial class GetPriceListIsMandatoryResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A plain bool defaults to false, so a response whose producer never sets it reads as not
		/// mandatory, which cannot be told apart from an explicit false.
		/// </summary>
		private System.Boolean _isMandatory;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public System.Boolean IsMandatory
		{
			get
			{
				 return _isMandatory; 
			}
			set
			{
				_isMandatory = value; 
			}
		}

		/// <summary>
		/// Not a body member, so WCF leaves it out of the message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
    }
}
