/*
 * Defines the award supplier contract request body as a WCF message contract. Ten properties
 * marked MessageBodyMember become body members, and each is a plain get and set over a private
 * field with no checks. The class extends RequestMessageDataContract, is the base of
 * CreateAwardSupplierContractRequestMessage, and implements IExtensibleDataObject through
 * ExtensionData. Value-type members fall back to their defaults when not set, while references
 * stay null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using CD = Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContract()]
    public class CreateAwardSupplierContractRequestMessageGenerated : CD.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Serializers that honor NonSerialized skip this field. It is reached only through
        /// ExtensionData, which has no MessageBodyMember attribute and so is not written into the
        /// message body.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Both ids are non-nullable longs, so an unset id reads as 0 and cannot be told apart from
        /// an explicit 0.
        /// </summary>
        private long _awardIdField;
        private long _comparativeAnalysisIdField;
        /// <summary>
        /// Nullable, giving three states: null when never set, and true or false otherwise.
        /// </summary>
        private System.Nullable<bool> _comparativeAnalysisWasEditedField;
        /// <summary>
        /// The string fields and the list and contact references start as null, and nothing here
        /// substitutes empty values.
        /// </summary>
        private string _sourceIdentifierField;
        private string _replyUniqueIdentifierField;
        private string _supplierCodeField;
        private string _profileDocUniqueNameField;
        private string _awardOriginTypeField;
        private CD.CustomListDataContract<long> _currentBasketItemsField;
        private global::AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformanceField;
        
        /// <summary>
        /// Protected parameterless constructor. Public construction goes through the caller or
        /// request-info overloads, each of which forwards to RequestMessageDataContract.
        /// </summary>
        protected CreateAwardSupplierContractRequestMessageGenerated(): 
                base()
        {
        }
        
        public CreateAwardSupplierContractRequestMessageGenerated(CD.IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public CreateAwardSupplierContractRequestMessageGenerated(CD.RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Setting AwardId stores the value as given, and zero or negative ids are not rejected
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long AwardId
        {
            get
            {
                return this._awardIdField;
            }
            set
            {
                this._awardIdField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ComparativeAnalysisId
        {
            get
            {
                return this._comparativeAnalysisIdField;
            }
            set
            {
                this._comparativeAnalysisIdField = value;
            }
        }
        
        /// <summary>
        /// The getter returns null until a value is assigned, and HasValue separates that state
        /// from an explicit false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ComparativeAnalysisWasEdited
        {
            get
            {
                return this._comparativeAnalysisWasEditedField;
            }
            set
            {
                this._comparativeAnalysisWasEditedField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SourceIdentifier
        {
            get
            {
                return this._sourceIdentifierField;
            }
            set
            {
                this._sourceIdentifierField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReplyUniqueIdentifier
        {
            get
            {
                return this._replyUniqueIdentifierField;
            }
            set
            {
                this._replyUniqueIdentifierField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCode
        {
            get
            {
                return this._supplierCodeField;
            }
            set
            {
                this._supplierCodeField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProfileDocUniqueName
        {
            get
            {
                return this._profileDocUniqueNameField;
            }
            set
            {
                this._profileDocUniqueNameField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AwardOriginType
        {
            get
            {
                return this._awardOriginTypeField;
            }
            set
            {
                this._awardOriginTypeField = value;
            }
        }
        
        /// <summary>
        /// The setter stores the list reference itself, so items the caller adds to that
        /// CustomListDataContract afterward also appear in this message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<long> CurrentBasketItems
        {
            get
            {
                return this._currentBasketItemsField;
            }
            set
            {
                this._currentBasketItemsField = value;
            }
        }
        
        /// <summary>
        /// This property stores its reference the same way as CurrentBasketItems: later changes to
        /// the ContactDataContract object show through, and null is accepted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance
        {
            get
            {
                return this._mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformanceField;
            }
            set
            {
                this._mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformanceField = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject by storing whatever ExtensionDataObject is assigned. No
        /// code in this class reads or writes it otherwise.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
