/*
 * Holds the body of a request that targets one award qualification item by id and carries a
 * non-compliance record and a note for it. Each property marked MessageBodyMember becomes a
 * separate body part named after the property, and the setters store values as given with no
 * checks. The constructors pass a caller or request info unchanged to the request base.
 * ExtensionData keeps unrecognised members so they survive a round trip.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class AddNonComplianceAndNotesToAwardQualificationItemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        /// <summary>
        /// Nullable, so null means no id was set; it stays null until assigned.
        /// </summary>
        private long? _awardQualificationItemId;
        private AwardQualificationItemNonComplianceDataContract _nonCompliance;
        private AwardQualificationItemNoteDataContract _note;
        
        /// <summary>
        /// Excluded from serialization that honours NonSerialized. It is exposed only through
        /// ExtensionData, which is not a body member.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        protected AddNonComplianceAndNotesToAwardQualificationItemRequestMessageGenerated()
        { }
        
        public AddNonComplianceAndNotesToAwardQualificationItemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddNonComplianceAndNotesToAwardQualificationItemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        
        [MessageBodyMember]
        public long? AwardQualificationItemId
        {
            get
            {
                return _awardQualificationItemId;
            }
            set
            {
                _awardQualificationItemId = value;
            }
        }
        
        [MessageBodyMember]
        public AwardQualificationItemNonComplianceDataContract NonCompliance
        {
            get
            {
                return _nonCompliance;
            }
            set
            {
                _nonCompliance = value;
            }
        }
        
        [MessageBodyMember]
        public AwardQualificationItemNoteDataContract Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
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
