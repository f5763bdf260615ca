/*
 * Response contract that returns company codes as a CustomListDataContract of strings in its
 * CompanyCodes body member.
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
	public partial class GetCompanyCodesByAlertGroupResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Nothing here creates the list, so CompanyCodes is null unless the producer assigns one;
		/// readers must handle null as well as an empty list.
		/// </summary>
		private CustomListDataContract<System.String> _companyCodes;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public CustomListDataContract<System.String> CompanyCodes
		{
			get
			{
				 return _companyCodes; 
			}
			set
			{
				_companyCodes = value; 
			}
		}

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
