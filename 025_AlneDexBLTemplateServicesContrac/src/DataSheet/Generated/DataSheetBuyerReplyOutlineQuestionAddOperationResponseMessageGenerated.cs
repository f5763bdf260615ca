/*
 * Adds no body members over the outline-question-add response and only re-implements
 * IExtensibleDataObject with its own field. Everything the buyer-reply question response sends
 * comes from the base chain.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    /// <summary>
    /// Response message class for the DataSheetBuyerReplyOutlineQuestionAddOperation messages.
    /// </summary>
    [MessageContract]
    public class DataSheetBuyerReplyOutlineQuestionAddOperationResponseMessageGenerated : DataSheetOutlineQuestionAddBaseOperationResponseMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// Separate from the same-named fields in the base classes; interface access on this type
        /// uses this one, while a base-typed reference reaches the base's own.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties

        /// <summary>
        /// Placeholder for the additional data of the class.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Not marked as a message body member, so its value is not sent as a part of the
            // message.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }

        #endregion
    }
}
