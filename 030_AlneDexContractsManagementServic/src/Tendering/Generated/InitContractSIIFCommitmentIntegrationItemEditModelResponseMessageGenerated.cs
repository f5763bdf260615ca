/*
 * Holds the body of a WCF response for editing a SIIF commitment integration item: the commitment
 * type options, the current SIIF, SPGR and SIIF commitment items, a value to consume, a
 * release-visibility flag, contract identifiers and model key, a currency code, budget and SPGR
 * item lists, and an integration date. Each private field backs one public body-member property,
 * and ExtensionData is the only property that is not a body member. Nothing here links the members
 * or checks them against each other; the code that fills the response sets every value, and the
 * receiver reads them after deserialisation.
 */
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public partial class InitContractSIIFCommitmentIntegrationItemEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Excluded from runtime serialization; only ExtensionData exposes it.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;



        /// <summary>
        /// AllOptions lists commitment types as given by the service; the class does not mark which
        /// one the current item uses.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.CommitmentTypeDataContract> _allOptions;
        /// <summary>
        /// CurrentSIIFIntegrationItem, CurrentSPGRIntegrationItem and
        /// CurrentSIIFCommitmentIntegrationItem are separate references. Any of them can be null,
        /// and nothing requires them to describe the same entry.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationItemDataContract _currentSIIFIntegrationItem;
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationItemDataContract _currentSPGRIntegrationItem;
        /// <summary>
        /// ValueToConsume is a nullable decimal with no range check, so a negative amount or one
        /// larger than any budget item is stored as given. For example, setting -50.00 keeps
        /// -50.00.
        /// </summary>
        private System.Nullable<decimal> _valueToConsume;
        /// <summary>
        /// ValueToReleaseIsVisible can be null as well as true or false, and a receiver decides
        /// what null means.
        /// </summary>
        private System.Nullable<bool> _valueToReleaseIsVisible;
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationItemDataContract _currentSIIFCommitmentIntegrationItem;
        /// <summary>
        /// PCICode is a free string that is not checked against the budget items.
        /// </summary>
        private string _pCICode;
        /// <summary>
        /// ContractId, ContractModelKey and CurrentContractIdentifier are set separately, and the
        /// class does not check that they refer to the same contract.
        /// </summary>
        private System.Nullable<long> _contractId;
        private string _contractModelKey;
        /// <summary>
        /// CurrentCurrencyCode is an unchecked string; ValueToConsume carries no currency of its
        /// own.
        /// </summary>
        private string _currentCurrencyCode;
        /// <summary>
        /// AllBudgetItems and FilteredBudgetItems share one item type, but the class keeps no
        /// relation between them, so FilteredBudgetItems is not guaranteed to be a subset.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationItemDataContract> _allBudgetItems;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationItemDataContract> _filteredBudgetItems;
        /// <summary>
        /// SPGRItems holds the same type as CurrentSPGRIntegrationItem, and the current item need
        /// not appear in the list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationItemDataContract> _sPGRItems;
        private string _currentContractIdentifier;
        /// <summary>
        /// IntegrationDate is null when unset; reading Value without checking HasValue throws.
        /// </summary>
        private System.Nullable<System.DateTime> _integrationDate;

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.CommitmentTypeDataContract> AllOptions
        {
            get { return _allOptions; }
            set { _allOptions = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationItemDataContract CurrentSIIFIntegrationItem
        {
            get { return _currentSIIFIntegrationItem; }
            set { _currentSIIFIntegrationItem = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationItemDataContract CurrentSPGRIntegrationItem
        {
            get { return _currentSPGRIntegrationItem; }
            set { _currentSPGRIntegrationItem = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<decimal> ValueToConsume
        {
            get { return _valueToConsume; }
            set { _valueToConsume = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> ValueToReleaseIsVisible
        {
            get { return _valueToReleaseIsVisible; }
            set { _valueToReleaseIsVisible = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationItemDataContract CurrentSIIFCommitmentIntegrationItem
        {
            get { return _currentSIIFCommitmentIntegrationItem; }
            set { _currentSIIFCommitmentIntegrationItem = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string PCICode
        {
            get { return _pCICode; }
            set { _pCICode = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> ContractId
        {
            get { return _contractId; }
            set { _contractId = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ContractModelKey
        {
            get { return _contractModelKey; }
            set { _contractModelKey = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string CurrentCurrencyCode
        {
            get { return _currentCurrencyCode; }
            set { _currentCurrencyCode = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationItemDataContract> AllBudgetItems
        {
            get { return _allBudgetItems; }
            set { _allBudgetItems = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationItemDataContract> FilteredBudgetItems
        {
            get { return _filteredBudgetItems; }
            set { _filteredBudgetItems = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationItemDataContract> SPGRItems
        {
            get { return _sPGRItems; }
            set { _sPGRItems = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string CurrentContractIdentifier
        {
            get { return _currentContractIdentifier; }
            set { _currentContractIdentifier = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.DateTime> IntegrationDate
        {
            get { return _integrationDate; }
            set { _integrationDate = value; }
        }

        /// <summary>
        /// The serializer uses both accessors to carry members this contract does not declare
        /// across a round trip.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
