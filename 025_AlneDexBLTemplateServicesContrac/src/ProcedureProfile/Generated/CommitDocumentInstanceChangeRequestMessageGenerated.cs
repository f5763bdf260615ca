/*
 * Holds the body of a commit-document-change request: the current step, the document, the date the
 * change takes effect, an optional BOId, an optional interest type and a supplier feedback text.
 * Each property is a plain get and set over its own field, with no checks. Each property marked
 * MessageBodyMember travels as a separate part of the WCF message body. The constructors hand
 * either a caller or request info to the base request type.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
	

    [MessageContract()]
	public class CommitDocumentInstanceChangeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
    
        private StepMetaDataDataContract _currentStep;
        
        private IProcedureDocumentDataContract _document;
        
        /// <summary>
        /// A DateTime value type: if never assigned, it stays DateTime.MinValue and is sent as that
        /// date rather than as absent.
        /// </summary>
        private DateTime _changeEffectiveDate;
        
        /// <summary>
        /// Nullable because a plain long cannot say "no BOId given"; null carries that meaning.
        /// </summary>
        private Nullable<long> _bOId;
        
        /// <summary>
        /// The Nullable wrapper implies a value type underneath, so null is the only way to leave
        /// the interest type unset.
        /// </summary>
        private Nullable<RelatedPPIStateDataContract> _interestType;
        
        private string _supplierFeedbackMessage;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization of the object.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so public construction needs a caller or request info.
        /// </summary>
        protected CommitDocumentInstanceChangeRequestMessageGenerated()
        {
        }
        
        public CommitDocumentInstanceChangeRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CommitDocumentInstanceChangeRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
            }
        }
        
        [MessageBodyMember()]
        public IProcedureDocumentDataContract Document
        {
            get
            {
                return this._document;
            }
            set
            {
                this._document = value;
            }
        }
        
        [MessageBodyMember()]
        public DateTime ChangeEffectiveDate
        {
            get
            {
                return this._changeEffectiveDate;
            }
            set
            {
                this._changeEffectiveDate = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<long> BOId
        {
            get
            {
                return this._bOId;
            }
            set
            {
                this._bOId = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<RelatedPPIStateDataContract> InterestType
        {
            get
            {
                return this._interestType;
            }
            set
            {
                this._interestType = value;
            }
        }
        
        [MessageBodyMember()]
        public string SupplierFeedbackMessage
        {
            get
            {
                return this._supplierFeedbackMessage;
            }
            set
            {
                this._supplierFeedbackMessage = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject. Because it has no MessageBodyMember attribute, it is
        /// not one of the message body parts.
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
