/*
 * Generated WCF message contract for confirming an award synchronously. It derives from
 * RequestMessageDataContract and sends five body members: an award identifier, an action type
 * name, a contact for the main site and two lists of party ids. It matches the asynchronous
 * request except that it has no confirmation date. The accessors only store and return fields, so
 * required-field and list checks must happen in the receiving service.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ConfirmAwardRequestMessage"/>
	/// </summary>
	[MessageContract]
	public class ConfirmAwardRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// Both string fields default to null and are passed through without validation.
        /// </summary>
        private string _awardUniqueIdentifier;
        private string _actionTypeName;
        private AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance;
        /// <summary>
        /// Each list holds long party ids and keeps the reference it is given, so duplicates, empty
        /// lists and null lists arrive as sent.
        /// </summary>
        private CustomListDataContract<long> _listOfQualifiedPartiesIds;
        private CustomListDataContract<long> _listOfDesqualifiedLotteryPartiesIds;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    /// <summary>
	    /// Protected, so callers must use a constructor that supplies a caller or request info,
	    /// which is handed to the base.
	    /// </summary>
	    protected ConfirmAwardRequestMessageGenerated() { }
		public ConfirmAwardRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public ConfirmAwardRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
		public string AwardUniqueIdentifier
	    {
	        get
	        {
	            return _awardUniqueIdentifier;
	        }
	        set
	        {
	            _awardUniqueIdentifier = value;
	        }
	    }
	    [MessageBodyMember]
		public string ActionTypeName
	    {
	        get
	        {
	            return _actionTypeName;
	        }
	        set
	        {
	            _actionTypeName = value;
	        }
	    }
	    [MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance
	    {
	        get
	        {
	            return _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance;
	        }
	        set
	        {
	            _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance = value;
	        }
	    }
	    [MessageBodyMember]
		public CustomListDataContract<long> ListOfQualifiedPartiesIds
	    {
	        get
	        {
	            return _listOfQualifiedPartiesIds;
	        }
	        set
	        {
	            _listOfQualifiedPartiesIds = value;
	        }
	    }
	    [MessageBodyMember]
		public CustomListDataContract<long> ListOfDesqualifiedLotteryPartiesIds
	    {
	        get
	        {
	            return _listOfDesqualifiedLotteryPartiesIds;
	        }
	        set
	        {
	            _listOfDesqualifiedLotteryPartiesIds = value;
	        }
	    }
		/// <summary>
		/// Not a body member, so it is not sent in the message body; it only fulfils
		/// IExtensibleDataObject.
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
