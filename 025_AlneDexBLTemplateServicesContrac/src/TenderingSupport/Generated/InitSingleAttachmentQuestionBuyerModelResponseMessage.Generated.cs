/*
 * Returns the buyer-side single-attachment question together with a list of evidence-type entries,
 * both as message body members. The list sits beside the question rather than inside it, so the
 * consumer receives the choices and the current question in one response.
 * InitSingleAttachmentQuestionBuyerModelResponseMessage derives from it with an empty body.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    /// <summary>
    ///  Message contract
    /// </summary>
    [MessageContract()]
    public partial class InitSingleAttachmentQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Ctor
        /// <summary>
        /// All members start null, and the handler fills the question and the list separately.
        /// </summary>
        public InitSingleAttachmentQuestionBuyerModelResponseMessageGenerated() { }
        #endregion

        #region Private Members

        /// <summary>SingleAttachmentQuestionInEdition (will be filled)</summary>
        private SingleAttachmentQuestionDataContract _singleAttachmentQuestionInEdition;

        /// <summary>EvidenceTypeList (will be filled)</summary>
        private CustomListDataContract<EvidenceTypeLovDataContract> _evidenceTypeList;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        #endregion


        #region Properties

        [MessageBodyMember()]
        public SingleAttachmentQuestionDataContract SingleAttachmentQuestionInEdition
        {
            get { return this._singleAttachmentQuestionInEdition; }
            set { this._singleAttachmentQuestionInEdition = value; }
        }

        /// <summary>
        /// Null until assigned, and nothing in this class checks that the question refers to an
        /// entry in this list.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<EvidenceTypeLovDataContract> EvidenceTypeList
        {
            get { return this._evidenceTypeList; }
            set { this._evidenceTypeList = value; }
        }

        #endregion

        #region IExtensibleDataObject

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
}
