/*
 * Carries the reply to the bulk-action initialisation call for received payment notes as a WCF
 * message contract. Each public property marked MessageBodyMember becomes its own part of the
 * message body, and ExtensionData keeps content the serializer cannot map. The class only holds
 * values: each property reads and writes its private field with no checks, defaults or copying, so
 * callers can fill it in any order and read back exactly the references they set. It has one
 * member more than the non-bulk received reply, PaymentNotesSelected.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
/// <summary>
/// initReceivedPaymentNotesManagementBulkActionModel Response Message
/// </summary>
[MessageContract]
    public class InitReceivedPaymentNotesManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Like every reference field here, this starts as null and stays null unless set. Code
        /// that reads a reply must therefore handle a missing list as well as an empty one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.PaymentGateway.Services.Contracts.Core.ReceivedPaymentNotesSearchQueryResultSetDataContract> _matchingResult;
        private AlneDex.PaymentGateway.Services.Contracts.Core.ReceivedPaymentNotesSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// The bool and int fields are nullable, so a reply can leave a flag or a paging number
        /// unset, with null kept apart from false or 0. Nothing in the class checks that
        /// PageNumber, StartIndex and EndIndex agree with each other or with the size of
        /// MatchingResult.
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
        /// Selected note ids held as long values; this is the only member this reply has beyond the
        /// non-bulk received reply.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _paymentNotesSelected;
        /// <summary>
        /// NonSerialized makes formatters that honour the attribute skip this field. It is reached
        /// through the ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField; 
        
        /// <summary>
        /// Each MessageBodyMember property is written as a separate body part. The setter stores
        /// the list reference itself, so any change made to that list after assignment shows up in
        /// the message.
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
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> PaymentNotesSelected { get { return this._paymentNotesSelected; }  set { this._paymentNotesSelected = value; } }

        /// <summary>
        /// Required by IExtensibleDataObject. On read, the data-contract serializer places elements
        /// it cannot match to a member here, and on write it emits them again, so a round trip does
        /// not drop members this contract lacks.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
