/*
 * Carries the reply to the bulk-action initialisation call for sent payment notes as a WCF message
 * contract. It has the same shape as the received bulk-action reply, but MatchingResult and
 * SearchCriteria use the indexed sent-notes result and parameter types. Each MessageBodyMember
 * property is its own body part and is backed by one private field, with no checks, defaults or
 * copying, so the values set are the values sent. ExtensionData keeps any content the serializer
 * could not place.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
/// <summary>
/// initSentPaymentNotesManagementBulkActionModel Response Message
/// </summary>
[MessageContract]
    public class InitSentPaymentNotesManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Reference fields start as null and remain null unless assigned. A reply therefore cannot
        /// be assumed to contain a list, even an empty one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.PaymentGateway.Services.Contracts.Core.SentPaymentNotesIndexedSearchQueryResultSetDataContract> _matchingResult;
        private AlneDex.PaymentGateway.Services.Contracts.Core.SentPaymentNotesIndexedSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Nullable so each flag or paging value can be left out, with null distinct from false or
        /// 0. No code here checks that StartIndex, EndIndex and PageNumber fit one another or the
        /// rows in MatchingResult.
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
        /// Selected note ids as long values; this member is absent from the non-bulk replies.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _paymentNotesSelected;
        /// <summary>
        /// Skipped by formatters that honour NonSerialized; it is read and written through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField; 
        
        /// <summary>
        /// Each property maps to a separate body part. Assignment stores the list reference as
        /// given, so later changes to that list are reflected in what is sent.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.PaymentGateway.Services.Contracts.Core.SentPaymentNotesIndexedSearchQueryResultSetDataContract> MatchingResult { get { return this._matchingResult; }  set { this._matchingResult = value; } }
        [MessageBodyMember()]
        public AlneDex.PaymentGateway.Services.Contracts.Core.SentPaymentNotesIndexedSearchQueryParametersDataContract SearchCriteria { get { return this._searchCriteria; }  set { this._searchCriteria = value; } }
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
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> PaymentNotesSelected { get { return this._paymentNotesSelected; }  set { this._paymentNotesSelected = value; } }

        /// <summary>
        /// Part of IExtensibleDataObject. Elements the data-contract serializer cannot bind are
        /// kept here on read and written back on write, so they are not lost in a round trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
