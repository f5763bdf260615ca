/*
 * Generated WCF message contract for confirming an award asynchronously. It derives from
 * RequestMessageDataContract and sends six body members: an award identifier, an action type name,
 * a contact for the main site, two lists of party ids and a confirmation date. Its first five body
 * members match the synchronous ConfirmAwardRequestMessageGenerated; the only added body member is
 * AwardConfirmationDate. Every property is a bare get/set, so the type enforces no required fields
 * or list contents.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ConfirmAwardAsyncRequestMessage"/>
	/// </summary>
	[MessageContract]
	public class ConfirmAwardAsyncRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// The award identifier and action type name are free strings with no validation, so null
        /// or empty values go through as set.
        /// </summary>
        private string _awardUniqueIdentifier;
        private string _actionTypeName;
        /// <summary>
        /// A contact object that may be null; the setter stores the reference without copying.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance;
        /// <summary>
        /// The two lists hold long party ids; duplicates, an empty list or a null list are all
        /// possible and are passed on unchanged.
        /// </summary>
        private CustomListDataContract<long> _listOfQualifiedPartiesIds;
        private CustomListDataContract<long> _listOfDesqualifiedLotteryPartiesIds;
        /// <summary>
        /// DateTime is a value type, so an unset date is sent as DateTime.MinValue rather than
        /// omitted.
        /// </summary>
        private DateTime _awardConfirmationDate;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    /// <summary>
	    /// Protected, so outside code must pass a caller or request info to a public constructor,
	    /// which forwards it to the base.
	    /// </summary>
	    protected ConfirmAwardAsyncRequestMessageGenerated() { }
		public ConfirmAwardAsyncRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public ConfirmAwardAsyncRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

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
	    [MessageBodyMember]
		public DateTime AwardConfirmationDate
	    {
	        get
	        {
	            return _awardConfirmationDate;
	        }
	        set
	        {
	            _awardConfirmationDate = value;
	        }
	    }
		/// <summary>
		/// Not a body member, so it is not part of the message body; it only satisfies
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
