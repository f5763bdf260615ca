/*
 * Extends the outline-add response with the division's question information, the template's
 * outlines and a question helper list, each sent as its own WCF message body part. The properties
 * are plain wrappers over fields, with no validation or defaults, so any of them is null unless
 * the service assigns it. The inherited new-outline, parent-outline, division-update and status
 * members travel in the same message. The class re-implements IExtensibleDataObject with an
 * extension field of its own.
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
    /// Response message class for the DataSheetAddTemplateBaseOperation messages
    /// </summary>
    [MessageContract]
    public class DataSheetAddTemplateBaseOperationResponseMessageGenerated : DataSheetOutlineAddBaseOperationResponseMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// Sent as the QuestionsInformation body part; it starts null because the field has no
        /// initializer.
        /// </summary>
        private DataSheetDivisionQuestionsInformationDataContract _questionsInformation;

        /// <summary>
        /// Uses the same list type as RootOutlines in the change-division response: a
        /// CustomListDataContract of BusinessItemOutlineDataContract.
        /// </summary>
        private CustomListDataContract<BusinessItemOutlineDataContract> _templateOutlines;

        /// <summary>
        /// Uses the same element type as QuestionHelperItems in the question-add response.
        /// </summary>
        private CustomListDataContract<QuestionHelperDataContract> _questionsList;

        /// <summary>
        /// Because this class re-declares IExtensibleDataObject, interface access on an instance of
        /// this type reaches this field rather than the same-named fields of its bases;
        /// NonSerialized affects only formatter-based runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties

        /// <summary>
        /// The QuestionsInformation.
        /// </summary>
        [MessageBodyMember]
        public DataSheetDivisionQuestionsInformationDataContract QuestionsInformation
        {
            get
            {
                return this._questionsInformation;
            }
            set
            {
                // Accepts null without a check.
                this._questionsInformation = value;
            }
        }

        /// <summary>
        /// The TemplateOutlines.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<BusinessItemOutlineDataContract> TemplateOutlines
        {
            get
            {
                return this._templateOutlines;
            }
            set
            {
                this._templateOutlines = value;
            }
        }

        /// <summary>
        /// The QuestionsList.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QuestionHelperDataContract> QuestionsList
        {
            get
            {
                return this._questionsList;
            }
            set
            {
                this._questionsList = value;
            }
        }

        /// <summary>
        /// Placeholder for the additional data of the class.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Has no MessageBodyMember attribute, so it is not sent as a body part, and it hides
            // the inherited ExtensionData property.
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
