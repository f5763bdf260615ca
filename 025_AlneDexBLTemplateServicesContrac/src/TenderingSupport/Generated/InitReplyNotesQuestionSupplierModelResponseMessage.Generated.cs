/*
 * Returns the supplier-side reply-notes question together with three optional flags, each sent as
 * its own message body member. The flags are Nullable<bool>, so a handler can leave one unset
 * (null) and the consumer can tell that apart from an explicit false. The subclass
 * InitReplyNotesQuestionSupplierModelResponseMessage has an empty body, so these members make up
 * the whole response.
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
    public partial class InitReplyNotesQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Ctor
        /// <summary>
        /// All members start as null here, including the three flags, until a handler assigns them.
        /// </summary>
        public InitReplyNotesQuestionSupplierModelResponseMessageGenerated() { }
        #endregion

        #region Private Members

        /// <summary>QuestionInEdition (will be filled)</summary>
        private ReplyNotesQuestionDataContract _questionInEdition;

        /// <summary>SaveToViewModel (will be filled)</summary>
        private Nullable<bool> _saveToViewModel;

        /// <summary>QuestionnaireLocked (will be filled)</summary>
        private Nullable<bool> _questionnaireLocked;

        /// <summary>IsCounterProposal (will be filled)</summary>
        private Nullable<bool> _isCounterProposal;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        #endregion


        #region Properties

        [MessageBodyMember()]
        public ReplyNotesQuestionDataContract QuestionInEdition
        {
            get { return this._questionInEdition; }
            set { this._questionInEdition = value; }
        }

        /// <summary>
        /// This flag has three states: true, false, or null when never set. Reading .Value on null
        /// throws InvalidOperationException, so check HasValue first; the same holds for the two
        /// flags below.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> SaveToViewModel
        {
            get { return this._saveToViewModel; }
            set { this._saveToViewModel = value; }
        }

        [MessageBodyMember()]
        public Nullable<bool> QuestionnaireLocked
        {
            get { return this._questionnaireLocked; }
            set { this._questionnaireLocked = value; }
        }

        [MessageBodyMember()]
        public Nullable<bool> IsCounterProposal
        {
            get { return this._isCounterProposal; }
            set { this._isCounterProposal = value; }
        }

        #endregion

        #region IExtensibleDataObject

        /// <summary>
        /// It has no MessageBodyMember attribute, so it stays on the object and is not emitted as a
        /// message element.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
}
