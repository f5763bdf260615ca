/*
 * Declares the WCF response message that carries a list of ProposalDeliveryDataContract items in
 * its body. The class is a plain holder: the setter stores the list reference it is given, and the
 * getter returns that same reference.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetProposalDeliveriesByOpportunityDossierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Null until assigned. An empty list and a null list are distinct states, and a reader
        /// must handle both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProposalDeliveryDataContract> _proposalDeliveries;
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProposalDeliveryDataContract> ProposalDeliveries
        {
            get
            {
                return this._proposalDeliveries;
            }
            set
            {
                this._proposalDeliveries = value;
            }
        }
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
