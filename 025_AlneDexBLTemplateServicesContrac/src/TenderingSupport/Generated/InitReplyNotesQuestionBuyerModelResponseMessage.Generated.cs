/*
 * Carries one reply-notes question back to the caller as a message body member, alongside
 * ExtensionData for content the serializer could not map. The subclass
 * InitReplyNotesQuestionBuyerModelResponseMessage has an empty body, so the whole response shape
 * lives here.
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
    public partial class InitReplyNotesQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Ctor
        public InitReplyNotesQuestionBuyerModelResponseMessageGenerated() { }
        #endregion

        #region Private Members

        /// <summary>QuestionInEdition (will be filled)</summary>
        private ReplyNotesQuestionDataContract _questionInEdition;

        /// <summary>
        /// Marked NonSerialized and not a body member, so this field is not written as part of the
        /// message body.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        #endregion


        #region Properties

        [MessageBodyMember()]
        public ReplyNotesQuestionDataContract QuestionInEdition
        {
            // Returns null until set, since no default question is created.
            get { return this._questionInEdition; }
            set { this._questionInEdition = value; }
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
