/*
 * Request message for importing a questionnaire. It combines an e-auction request contract, a PPI
 * string, a document unique name and an optional questionnaire prices source. The four values
 * travel as separate body members over plain fields, and none is checked or defaulted here. Like
 * the other request messages, it is created through constructors that pass caller context or
 * request info to the base contract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ImportQuestionnaireRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless assigned.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _eAuctionRequest;
        
        /// <summary>
        /// PPI and DocUniqueName are free strings passed through unchanged. Null and empty are
        /// neither told apart nor rejected here.
        /// </summary>
        private string _pPI;
        
        private string _docUniqueName;
        
        /// <summary>
        /// System.Nullable requires a value type, so the source type is a struct or enum. Null
        /// means the caller chose no source.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionQuestionnairePricesSourceDataContract> _typeOfQuestionnaireSource;
        
        /// <summary>
        /// Kept out of attribute-driven serialization and exposed only through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so no outside code builds an instance without caller context.
        /// </summary>
        protected ImportQuestionnaireRequestMessageGenerated() :
                base()
        {
        }
        
        public ImportQuestionnaireRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ImportQuestionnaireRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract EAuctionRequest
        {
            get
            {
                return this._eAuctionRequest;
            }
            set
            {
                this._eAuctionRequest = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string DocUniqueName
        {
            get
            {
                return this._docUniqueName;
            }
            set
            {
                this._docUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionQuestionnairePricesSourceDataContract> TypeOfQuestionnaireSource
        {
            get
            {
                return this._typeOfQuestionnaireSource;
            }
            set
            {
                this._typeOfQuestionnaireSource = value;
            }
        }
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
