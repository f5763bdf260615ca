/*
 * Defines the award supplier contract response body. AwardSupplierReport and
 * RequestedCounterProposalCreation are MessageBodyMember properties over plain fields, and
 * ExtensionData implements IExtensibleDataObject. No constructor is declared, so C# supplies a
 * public parameterless one that calls the ResponseMessageDataContract default constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using CD = Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContract()]
    public class CreateAwardSupplierContractResponseMessageGenerated : CD.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private global::AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract _awardSupplierReportField;
        /// <summary>
        /// A plain bool, so a response that never sets it reports false.
        /// </summary>
        private bool _requestedCounterProposalCreationField;

        /// <summary>
        /// Stays null unless a report object is assigned, so readers of the response can receive
        /// null here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract AwardSupplierReport
        {
            get
            {
                return this._awardSupplierReportField;
            }
            set
            {
                this._awardSupplierReportField = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool RequestedCounterProposalCreation
        {
            get
            {
                return this._requestedCounterProposalCreationField;
            }
            set
            {
                this._requestedCounterProposalCreationField = value;
            }
        }

        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not written into the message body.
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
