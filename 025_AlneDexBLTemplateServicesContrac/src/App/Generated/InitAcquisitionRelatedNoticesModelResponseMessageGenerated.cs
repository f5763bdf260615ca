// ========================================================
//Generated from the test project
//Source code is not for editing!
//Inherit message class from this class in other (another) assemlby
// ========================================================


using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
	/// <summary>
    //A message contract. It is linked to SAppInitAcquisitionRelatedNoticesModel request method
    //Response message is used to return data respond for this contract to UI
    //See also InitAcquisitionRelatedNoticesModelRequestMessage
	/// </summary>
    [MessageContract]
    public class InitAcquisitionRelatedNoticesModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        #region Fields       
        /// <summary>
        /// The list members stay null unless the service assigns them, so readers should allow for
        /// a missing list as well as an empty one.
        /// </summary>
        private CustomListDataContract<NoticeRelatedToAcquisitionDataContract> _relatedNotices;
        private string _aquisitionUniqueIdentifier;
        private CustomListDataContract<AcquisitionRelatedNoticesDataContract> _currentAquisitionRelatedNotices;
        /// <summary>
        /// A long defaults to zero when the sender never sets it, so zero cannot be told apart from
        /// an unset plan id on the receiving side.
        /// </summary>
        private long _currentAnnualPurchasingPlanId;
        /// <summary>
        /// NonSerialized leaves the extension store to the data contract serializer, which fills it
        /// on read and writes it back on send.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        ///RelatedNotices.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<NoticeRelatedToAcquisitionDataContract> RelatedNotices
        {
            get { return _relatedNotices; }
            set { _relatedNotices = value; }
        }
        /// <summary>
        ///AquisitionUniqueIdentifier.
        /// </summary>
        [MessageBodyMember()]
        public string AquisitionUniqueIdentifier
        {
            get { return _aquisitionUniqueIdentifier; }
            set { _aquisitionUniqueIdentifier = value; }
        }
        /// <summary>
        ///CurrentAquisitionRelatedNotices.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<AcquisitionRelatedNoticesDataContract> CurrentAquisitionRelatedNotices
        {
            get { return _currentAquisitionRelatedNotices; }
            set { _currentAquisitionRelatedNotices = value; }
        }
        /// <summary>
        ///CurrentAnnualPurchasingPlanId.
        /// </summary>
        [MessageBodyMember()]
        public long CurrentAnnualPurchasingPlanId
        {
            get { return _currentAnnualPurchasingPlanId; }
            set { _currentAnnualPurchasingPlanId = value; }
        }
        /// <summary>
        /// IExtensibleDataObject Implementation
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion

    }
}
