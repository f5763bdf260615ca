/*
 * Adds a list of question helper items to the outline-add response as one body part, so the
 * response carries the new outline, parent update, division updates and status together with the
 * helpers. The property is a plain field wrapper with no checks, and the class re-implements
 * IExtensibleDataObject with its own field.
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
    /// Response message class for the DataSheetOutlineQuestionAddBaseOperation messages.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineQuestionAddBaseOperationResponseMessageGenerated : DataSheetOutlineAddBaseOperationResponseMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// Uses the same element type as QuestionsList in the add-template response; it starts
        /// null, not empty.
        /// </summary>
        private CustomListDataContract<QuestionHelperDataContract> _questionHelperItems;

        /// <summary>
        /// Separate from the same-named fields in the base classes; interface access on this type
        /// uses this one.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties

        /// <summary>
        /// The QuestionHelperItems.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QuestionHelperDataContract> QuestionHelperItems
        {
            get
            {
                return this._questionHelperItems;
            }
            set
            {
                // Accepts null without a check.
                this._questionHelperItems = value;
            }
        }

        /// <summary>
        /// Placeholder for the additional data of the class.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Not marked as a message body member; it hides the inherited ExtensionData property.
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
