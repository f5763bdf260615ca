/*
 * Holds the reply from a financial dossier update: the updated dossier record and an error text,
 * both WCF body members. The derived class in the parent namespace adds nothing, and it is the
 * type the financial client returns. There is no success flag, so a reply created but never filled
 * carries null in both members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Financial.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateFinancialDossierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract _updatedFinancialDossier;
        
        private string _errorMessage;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// No explicit Name is set, so renaming this property changes its element name on the wire
        /// and breaks peers built against the current contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract UpdatedFinancialDossier {
            get {
                return this._updatedFinancialDossier;
            }
            set {
                this._updatedFinancialDossier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }

        /// <summary>
        /// Preserves unmapped serializer data. It is not a body member, so it does not travel in
        /// the message.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Financial
{
    using AlneDex.BLTemplate.Services.Contracts.Financial.Generated;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateFinancialDossierResponseMessage : UpdateFinancialDossierResponseMessageGenerated
    {
    }
}
