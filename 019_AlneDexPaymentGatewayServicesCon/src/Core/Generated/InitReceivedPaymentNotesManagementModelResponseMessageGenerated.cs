/*
 * Carries the reply to the initialisation call for received payment notes management as a WCF
 * message contract. It returns the matching rows together with the criteria, paging values,
 * folders, statuses and custom query output, each as its own body part. The class performs no work
 * of its own: every property reads or writes one private field directly, with no validation,
 * defaults or copying. It matches the received bulk-action reply member for member, except that it
 * has no PaymentNotesSelected.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
/// <summary>
/// initReceivedPaymentNotesManagementModel Response Message
/// </summary>
[MessageContract]
    public class InitReceivedPaymentNotesManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Every reference field starts as null and is sent as null unless a caller assigns it.
        /// Readers of a reply have to allow for an absent list as well as an empty one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.PaymentGateway.Services.Contracts.Core.ReceivedPaymentNotesSearchQueryResultSetDataContract> _matchingResult;
        private AlneDex.PaymentGateway.Services.Contracts.Core.ReceivedPaymentNotesSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// These flags and paging values are nullable, so null can mean "not given" apart from
        /// false or 0. The class enforces no relation among PageNumber, StartIndex, EndIndex and
        /// the number of rows in MatchingResult.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams; 
        private System.Nullable<bool> _searchExecuted; 
        private System.Nullable<int> _pageNumber; 
        private System.Nullable<int> _startIndex; 
        private System.Nullable<int> _endIndex; 
        private System.Nullable<int> _currentPagingStyle; 
        private System.Nullable<bool> _customSearchMode; 
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.PaymentGateway.Services.Contracts.Core.PaymentNoteStatusDataContract> _paymentNoteStatuss;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// NonSerialized keeps formatters that honour it from writing this field; its value is
        /// reached through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField; 
        
        /// <summary>
        /// MessageBodyMember makes each property a separate body part. The setter keeps the
        /// reference it receives, so a list that is changed after assignment is sent in its changed
        /// form.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.PaymentGateway.Services.Contracts.Core.ReceivedPaymentNotesSearchQueryResultSetDataContract> MatchingResult { get { return this._matchingResult; }  set { this._matchingResult = value; } }
        [MessageBodyMember()]
        public AlneDex.PaymentGateway.Services.Contracts.Core.ReceivedPaymentNotesSearchQueryParametersDataContract SearchCriteria { get { return this._searchCriteria; }  set { this._searchCriteria = value; } }
        [MessageBodyMember()]
        public System.Nullable<bool> DisplayAdvancedParams { get { return this._displayAdvancedParams; }  set { this._displayAdvancedParams = value; } }
        [MessageBodyMember()]
        public System.Nullable<bool> SearchExecuted { get { return this._searchExecuted; }  set { this._searchExecuted = value; } }
        [MessageBodyMember()]
        public System.Nullable<int> PageNumber { get { return this._pageNumber; }  set { this._pageNumber = value; } }
        [MessageBodyMember()]
        public System.Nullable<int> StartIndex { get { return this._startIndex; }  set { this._startIndex = value; } }
        [MessageBodyMember()]
        public System.Nullable<int> EndIndex { get { return this._endIndex; }  set { this._endIndex = value; } }
        [MessageBodyMember()]
        public System.Nullable<int> CurrentPagingStyle { get { return this._currentPagingStyle; }  set { this._currentPagingStyle = value; } }
        [MessageBodyMember()]
        public System.Nullable<bool> CustomSearchMode { get { return this._customSearchMode; }  set { this._customSearchMode = value; } }
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder { get { return this._selectedFolder; }  set { this._selectedFolder = value; } }
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.PaymentGateway.Services.Contracts.Core.PaymentNoteStatusDataContract> PaymentNoteStatuss { get { return this._paymentNoteStatuss; }  set { this._paymentNoteStatuss = value; } }
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders { get { return this._extraFolders; }  set { this._extraFolders = value; } }
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult { get { return this._customQueryResult; }  set { this._customQueryResult = value; } }
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns { get { return this._customQueryColumns; }  set { this._customQueryColumns = value; } }

        /// <summary>
        /// Implements IExtensibleDataObject. The data-contract serializer stores unmatched elements
        /// here when reading and writes them out again when writing, so those elements survive a
        /// pass through this type.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
