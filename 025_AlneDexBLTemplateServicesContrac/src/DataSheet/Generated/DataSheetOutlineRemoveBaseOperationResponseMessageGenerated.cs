/*
 * Carries the reply of an outline removal as a WCF message contract. It extends the data-line
 * removal response with four body parts: a questions information update, the outlines to refresh,
 * a recycle bin template identifier and the removed questions. Each property only reads or writes
 * its backing field, so the service sends whatever it assigns, and any member it leaves unset
 * stays null.
 */
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    /// <summary>
    /// A Data Sheet Outline Remove base message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineRemoveBaseOperationResponseMessageGenerated : DataSheetDataLineRemoveBaseOperationResponseMessage, IExtensibleDataObject
    {
        #region Class Fields

        /// <summary>
        /// These backing fields have no initializer, so each one stays null until a caller assigns
        /// it.
        /// </summary>
        private DataSheetDivisionQuestionsInformationDataContract _questionsInformationUpdate;
        private CustomListDataContract<BusinessItemOutlineDataContract> _outlinesToRefresh;
        private string _recycleBinTemplateIdentifier;
        private CustomListDataContract<string> _removedQuestions;

        /// <summary>
        /// This field is kept out of field-based serialization. The extension data lives only in
        /// memory on this object.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Public properties

        [MessageBodyMember]
        public DataSheetDivisionQuestionsInformationDataContract QuestionsInformationUpdate
        {
            get { return this._questionsInformationUpdate; }
            set { this._questionsInformationUpdate = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<BusinessItemOutlineDataContract> OutlinesToRefresh
        {
            get { return this._outlinesToRefresh; }
            set { this._outlinesToRefresh = value; }
        }

        [MessageBodyMember]
        public string RecycleBinTemplateIdentifier
        {
            get { return this._recycleBinTemplateIdentifier; }
            set { this._recycleBinTemplateIdentifier = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<string> RemovedQuestions
        {
            get { return this._removedQuestions; }
            set { this._removedQuestions = value; }
        }

        /// <summary>
        /// This property has no MessageBodyMember attribute, so it is not written as a body part of
        /// the message. It satisfies IExtensibleDataObject, which lets data that the contract does
        /// not recognise be kept on the object when it is read.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion Public properties
    }
}
