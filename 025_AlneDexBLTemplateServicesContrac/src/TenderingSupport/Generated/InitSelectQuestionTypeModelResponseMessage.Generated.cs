/*
 * Holds the reply for selecting a question type: an optional user task id, a list of registry
 * query rows and the name of the selected registry, each as a separate message body member.
 * Nothing in this class ties SelectedPimRegistryName to an entry in PimRegistryList, so any
 * consistency between them rests on the code that fills the message. The subclass
 * InitSelectQuestionTypeModelResponseMessage has an empty body and inherits all of it.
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
    public partial class InitSelectQuestionTypeModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Ctor
        public InitSelectQuestionTypeModelResponseMessageGenerated() { }
        #endregion

        #region Private Members

        /// <summary>UserTaskId (will be filled)</summary>
        private Nullable<long> _userTaskId;

        /// <summary>PimRegistryList (will be filled)</summary>
        private CustomListDataContract<PIMRegistryGetPIMRegistrysByNameQueryResultSetDataContract> _pimRegistryList;

        /// <summary>SelectedPimRegistryName (will be filled)</summary>
        private string _selectedPimRegistryName;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        #endregion


        #region Properties

        /// <summary>
        /// Nullable&lt;long&gt;, so a missing task id travels as null rather than as 0.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> UserTaskId
        {
            get { return this._userTaskId; }
            set { this._userTaskId = value; }
        }

        /// <summary>
        /// Null unless assigned, so a consumer must handle both a null list and an empty list as
        /// separate states.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<PIMRegistryGetPIMRegistrysByNameQueryResultSetDataContract> PimRegistryList
        {
            get { return this._pimRegistryList; }
            set { this._pimRegistryList = value; }
        }

        [MessageBodyMember()]
        public string SelectedPimRegistryName
        {
            get { return this._selectedPimRegistryName; }
            set { this._selectedPimRegistryName = value; }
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
