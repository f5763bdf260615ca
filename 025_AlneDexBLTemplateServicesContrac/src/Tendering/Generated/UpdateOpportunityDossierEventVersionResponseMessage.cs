/*
 * Declares no message body member of its own, only the ExtensionData store that
 * IExtensibleDataObject requires. Its derived class adds nothing, so the reply carries only what
 * ResponseMessageDataContract carries.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierEventVersionResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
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
    /// <summary>
    /// Empty subclass with the implicit public parameterless constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierEventVersionResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateOpportunityDossierEventVersionResponseMessageGenerated
    {
    }
}

#pragma warning restore 1591
