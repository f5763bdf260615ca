/*
 * Response contract that returns a CustomListDataContract of
 * BusinessItemLineSelectedHelperDataContract items in its BestCase body member.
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
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;


namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract]	
	public partial class GetPriceListsBestCaseResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Not initialised here, so BestCase is null until the producer assigns a list; a reader
		/// must handle both null and an empty list.
		/// </summary>
		private CustomListDataContract<BusinessItemLineSelectedHelperDataContract> _bestCase;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public CustomListDataContract<BusinessItemLineSelectedHelperDataContract> BestCase
		{
			get
			{
				 return _bestCase; 
			}
			set
			{
				_bestCase = value; 
			}
		}

		/// <summary>
		/// Without a body attribute, ExtensionData is not written to the message.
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
