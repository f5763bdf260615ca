/*
 * Carries the inputs of an award supplier contract update as a WCF message contract. Each property
 * marked MessageBodyMember becomes one part of the message body, so a sender fills the properties
 * and the receiving service reads the same class back. Every accessor only stores or returns its
 * backing field, with no checks. Any value left unset therefore reaches the other side as its
 * default: 0 for the two ids, false for the plain flag, and null for the strings, the list, the
 * contact and the nullable flag.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Not sealed: the request message class in the parent namespace derives from it and repeats
    /// its three constructors.
    /// </summary>
    [MessageContract]
    public class UpdateAwardSupplierContractRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code cannot build a request without a caller or request info,
        /// while derived classes can still chain to it.
        /// </summary>
        protected UpdateAwardSupplierContractRequestMessageGenerated() : base() {}
         
        /// <summary>
        /// Passes the caller straight to the base request type, which decides what is kept from it.
        /// </summary>
        public UpdateAwardSupplierContractRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
         
        public UpdateAwardSupplierContractRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        private long _awardId;
        private long _comparativeAnalysisId;
        /// <summary>
        /// Nullable, so a message can leave the edited state unsaid (null) as well as send true or
        /// false.
        /// </summary>
        private Nullable<bool> _comparativeAnalysisWasEdited;
        private string _sourceIdentifier;
        private string _replyUniqueIdentifier;
        private string _contractUniqueIdentifier;
        private string _supplierCode;
        private string _profileDocUniqueName;
        private string _awardOriginType;
        private CustomListDataContract<Int64> _currentBasketItems;
        private AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance;
        /// <summary>
        /// Plain Boolean, so a value never assigned travels as false and cannot be told apart from
        /// an explicit false.
        /// </summary>
        private Boolean _isForUniqueContract;
        
        /// <summary>
        /// Store used through IExtensibleDataObject, the interface the data contract serializer
        /// relies on to keep elements it could not map to a member so they can be written again.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No body member sets an Order, so WCF places the body parts in alphabetical order of
        /// their names rather than in declaration order. Each part is named after its property, so
        /// renaming one changes the message shape.
        /// </summary>
        [MessageBodyMember]
        public long AwardId
        {
            get
            {
                return this._awardId;
            }
            set
            {
                this._awardId = value;
            }
        }
        
        [MessageBodyMember]
        public long ComparativeAnalysisId
        {
            get
            {
                return this._comparativeAnalysisId;
            }
            set
            {
                this._comparativeAnalysisId = value;
            }
        }
        
        [MessageBodyMember]
        public Nullable<bool> ComparativeAnalysisWasEdited
        {
            get
            {
                return this._comparativeAnalysisWasEdited;
            }
            set
            {
                this._comparativeAnalysisWasEdited = value;
            }
        }
        
        [MessageBodyMember]
        public string SourceIdentifier
        {
            get
            {
                return this._sourceIdentifier;
            }
            set
            {
                this._sourceIdentifier = value;
            }
        }
        
        [MessageBodyMember]
        public string ReplyUniqueIdentifier
        {
            get
            {
                return this._replyUniqueIdentifier;
            }
            set
            {
                this._replyUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember]
        public string ContractUniqueIdentifier
        {
            get
            {
                return this._contractUniqueIdentifier;
            }
            set
            {
                this._contractUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember]
        public string SupplierCode
        {
            get
            {
                return this._supplierCode;
            }
            set
            {
                this._supplierCode = value;
            }
        }
        
        [MessageBodyMember]
        public string ProfileDocUniqueName
        {
            get
            {
                return this._profileDocUniqueName;
            }
            set
            {
                this._profileDocUniqueName = value;
            }
        }
        
        [MessageBodyMember]
        public string AwardOriginType
        {
            get
            {
                return this._awardOriginType;
            }
            set
            {
                this._awardOriginType = value;
            }
        }
        
        /// <summary>
        /// Stores the list object as given, null included, without copying it or checking its
        /// entries.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<Int64> CurrentBasketItems
        {
            get
            {
                return this._currentBasketItems;
            }
            set
            {
                this._currentBasketItems = value;
            }
        }
        
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance
        {
            get
            {
                return this._mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance;
            }
            set
            {
                this._mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance = value;
            }
        }
        
        [MessageBodyMember]
        public Boolean IsForUniqueContract
        {
            get
            {
                return this._isForUniqueContract;
            }
            set
            {
                this._isForUniqueContract = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not part of the message body; it only meets
        /// the IExtensibleDataObject contract.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
