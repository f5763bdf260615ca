/*
 * Carries the reply of the contract attachments and observations pop-up init call: the procurement
 * contract and a list of selected attachment ids, each a MessageBodyMember property over a private
 * field. It derives from ResponseMessageDataContract and implements IExtensibleDataObject.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Message for the operation GetProcurementContractAttachmentsAndObservationsPopUpModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcurementContractAttachmentsAndObservationsPopUpModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// Null unless set; the class creates no default contract.
        /// </summary>
        private ProcurementContractDataContract _currentProcurementContract;
        /// <summary>
        /// Attachment selection is a list of bare long values; nothing here checks that each one
        /// belongs to CurrentProcurementContract or that none repeats.
        /// </summary>
        private CustomListDataContract<long> _contractAttachmentsSelection;
        #endregion

        #region MessageBodyMember Property Contract

        /// <summary>
        /// ResponseMessage currentProcurementContract property
        /// </summary>
        [MessageBodyMember]
        public ProcurementContractDataContract CurrentProcurementContract
        {
            get { return this._currentProcurementContract; }
            set { this._currentProcurementContract = value; }
        }

        /// <summary>
        /// ResponseMessage contractAttachmentsSelection property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> ContractAttachmentsSelection
        {
            get { return this._contractAttachmentsSelection; }
            set { this._contractAttachmentsSelection = value; }
        }
        #endregion

        #region ExtensionData Member

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <inheritdoc/>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
