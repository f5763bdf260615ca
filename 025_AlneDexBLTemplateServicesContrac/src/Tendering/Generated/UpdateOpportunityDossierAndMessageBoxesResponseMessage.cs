/*
 * Returns only a success flag as its body, in reply to the opportunity dossier and message boxes
 * request. UpdateOpportunityDossierAndMessageBoxesResponseMessage adds nothing, and both classes
 * use the implicit public parameterless constructor.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierAndMessageBoxesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false. With no error text member, false is the only failure signal this
        /// reply defines.
        /// </summary>
        private bool _success;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject store for undeclared elements.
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

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierAndMessageBoxesResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateOpportunityDossierAndMessageBoxesResponseMessageGenerated
    {
    }
}

#pragma warning restore 1591
