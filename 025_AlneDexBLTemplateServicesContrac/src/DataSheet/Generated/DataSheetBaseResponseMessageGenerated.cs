/*
 * Forms the root of the data-sheet response hierarchy on top of ResponseMessageDataContract. It
 * holds the outcome flag, validation messages, question and line answer states, price-list total
 * lines, the sheet owner's version number and model updates, all inherited by every derived
 * response. Each member is a plain get/set over a private field and is sent as a separate message
 * body part. Nothing here fills or cross-checks the members, so keeping Sucess, HasMessages and
 * Messages consistent is left to the code that builds the response. Each derived level adds its
 * own extension data field.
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
    /// Response message class for the DataSheetBaseResponse messages.
    /// </summary>
    [MessageContract]
    public class DataSheetBaseResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// Nullable, so three states can be sent: true, false, or null when no outcome was set.
        /// </summary>
        private System.Nullable<bool> _sucess;

        /// <summary>
        /// A plain bool, so it defaults to false and cannot mean "unset" the way Sucess can;
        /// nothing here derives it from the Messages list.
        /// </summary>
        private bool _hasMessages;

        /// <summary>
        /// Starts null, not as an empty list, so readers should check for null before enumerating
        /// it.
        /// </summary>
        private CustomListDataContract<ValidationMessageObjectDataContract> _messages;

        /// <summary>
        /// QuestionStates and LineStates share the element type
        /// DataSheetAnswerViewModelReturnDataContract; they are kept as separate body parts, so
        /// question results and line results do not mix.
        /// </summary>
        private CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> _questionStates;

        private CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> _lineStates;

        /// <summary>
        /// Holds BusinessItemLineDataContract items and starts null until assigned.
        /// </summary>
        private CustomListDataContract<BusinessItemLineDataContract> _priceListTotalLinesToUpdate;

        /// <summary>
        /// Nullable, so null (no version supplied) stays distinct from version 0.
        /// </summary>
        private System.Nullable<int> _sheetOwnerVersionNumber;

        /// <summary>
        /// Holds DataSheetTotalValuesDataContract items; it starts null until assigned.
        /// </summary>
        private CustomListDataContract<DataSheetTotalValuesDataContract> _modelUpdates;

        /// <summary>
        /// Excluded from formatter-based runtime serialization by NonSerialized; derived classes
        /// declare their own field of the same name, so each level keeps its own value.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties

        /// <summary>
        /// The sucess.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<bool> Sucess
        {
            // Returns the stored value unchanged; null here means no outcome was recorded, not
            // failure.
            get
            {
                return this._sucess;
            }
            set
            {
                // Accepts null as well as true and false.
                this._sucess = value;
            }
        }

        /// <summary>
        /// The HasMessages.
        /// </summary>
        [MessageBodyMember]
        public bool HasMessages
        {
            get
            {
                return this._hasMessages;
            }
            set
            {
                // Set independently of Messages; no check ties the two together.
                this._hasMessages = value;
            }
        }

        /// <summary>
        /// The messages.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ValidationMessageObjectDataContract> Messages
        {
            get
            {
                return this._messages;
            }
            set
            {
                // Accepts null without a check.
                this._messages = value;
            }
        }

        /// <summary>
        /// The QuestionStates.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> QuestionStates
        {
            get
            {
                return this._questionStates;
            }
            set
            {
                this._questionStates = value;
            }
        }

        /// <summary>
        /// The LineStates.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> LineStates
        {
            get
            {
                return this._lineStates;
            }
            set
            {
                this._lineStates = value;
            }
        }

        /// <summary>
        /// The PriceListTotalLinesToUpdate.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<BusinessItemLineDataContract> PriceListTotalLinesToUpdate
        {
            get
            {
                return this._priceListTotalLinesToUpdate;
            }
            set
            {
                this._priceListTotalLinesToUpdate = value;
            }
        }

        /// <summary>
        /// The SheetOwnerVersionNumber.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<int> SheetOwnerVersionNumber
        {
            get
            {
                return this._sheetOwnerVersionNumber;
            }
            set
            {
                // Accepts null; no range or ordering check is made against earlier versions.
                this._sheetOwnerVersionNumber = value;
            }
        }

        /// <summary>
        /// The ModelUpdates.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<DataSheetTotalValuesDataContract> ModelUpdates
        {
            get
            {
                return this._modelUpdates;
            }
            set
            {
                this._modelUpdates = value;
            }
        }

        /// <summary>
        /// Placeholder for the additional data of the class.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Has no MessageBodyMember attribute, so it is not written as a body part. Derived
            // classes hide this property with their own, so a base-typed reference reaches this
            // field.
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
