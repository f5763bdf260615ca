/*
 * Returns the outcome of an award supplier contract update as a WCF message contract whose two
 * body members are a report object and a flag. The service fills the properties and the client
 * reads them; the accessors only store and return fields.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class UpdateAwardSupplierContractResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract _awardSupplierReport;
        /// <summary>
        /// Defaults to false, so a reply that never sets it reads as no counter proposal creation
        /// requested.
        /// </summary>
        private Boolean _requestedCounterProposalCreation;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract AwardSupplierReport
        {
            get
            {
                return this._awardSupplierReport;
            }
            set
            {
                this._awardSupplierReport = value;
            }
        }

        [MessageBodyMember]
        public Boolean RequestedCounterProposalCreation
        {
            get
            {
                return this._requestedCounterProposalCreation;
            }
            set
            {
                this._requestedCounterProposalCreation = value;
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

        /// <summary>
        /// Public parameterless constructor, unlike the request types, so a response can be created
        /// without a caller or request info.
        /// </summary>
        public UpdateAwardSupplierContractResponseMessageGenerated() : base() {}
    }
}
