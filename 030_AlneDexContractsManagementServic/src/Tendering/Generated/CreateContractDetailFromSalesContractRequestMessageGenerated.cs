/*
 * WCF message contract for the CreateContractDetailFromSalesContract request, with two body parts:
 * the SalesContract and QuestionnaireHTML as a string. Both are null until set and stored without
 * checks. Caller context comes from the RequestMessageDataContract base.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Request message for CreateContractDetailFromSalesContract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateContractDetailFromSalesContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set; the getter returns the stored reference.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _salesContract;
        
        /// <summary>
        /// HTML carried as a plain string: the message neither parses nor validates it, and the
        /// serializer escapes markup characters as XML text, so the receiver gets the same
        /// characters back.
        /// </summary>
        private string _questionnaireHTML;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, runs the base parameterless constructor implicitly and leaves both members
        /// null.
        /// </summary>
        protected CreateContractDetailFromSalesContractRequestMessageGenerated()
        {
        }
        
        public CreateContractDetailFromSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CreateContractDetailFromSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract SalesContract
        {
            get
            {
                return this._salesContract;
            }
            set
            {
                this._salesContract = value;
            }
        }
        
        /// <summary>
        /// Body part named QuestionnaireHTML, as no Name is given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string QuestionnaireHTML
        {
            get
            {
                return this._questionnaireHTML;
            }
            set
            {
                this._questionnaireHTML = value;
            }
        }
        
        /// <summary>
        /// Required by IExtensibleDataObject; not a body part.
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
