/*
 * WCF message contract for the ConfirmSalesContractModification request, with two body parts: the
 * SalesContractModification and CurrentStep, a StepMetaDataDataContract from the procedure profile
 * contracts. Both are null until set and stored without checks. Caller context comes from the
 * RequestMessageDataContract base.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Request message for ConfirmSalesContractModification.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ConfirmSalesContractModificationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set; the getter returns the stored reference.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract _salesContractModification;
        
        /// <summary>
        /// Same type as DorviFen in the response, which can carry a step back to the caller.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, runs the base parameterless constructor implicitly and leaves both members
        /// null.
        /// </summary>
        protected ConfirmSalesContractModificationRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes the caller to RequestMessageDataContract; both body members stay null until set.
        /// </summary>
        public ConfirmSalesContractModificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ConfirmSalesContractModificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract SalesContractModification
        {
            get
            {
                return this._salesContractModification;
            }
            set
            {
                this._salesContractModification = value;
            }
        }
        
        /// <summary>
        /// Body part named CurrentStep, as no Name is given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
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
