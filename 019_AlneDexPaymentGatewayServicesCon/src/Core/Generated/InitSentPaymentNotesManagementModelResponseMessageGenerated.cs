/*
 * Holds the reply that prepares the sent payment notes management screen. It carries one page of
 * indexed search results with the criteria behind it, paging numbers, three nullable flags, a
 * selected folder, lists of note statuses and extra folders, and a separate row and column pair
 * for custom query output. Every value sits in a private field behind a plain get and set property
 * marked MessageBodyMember, so each travels as its own body element. Nothing is computed, copied
 * or validated on the way in or out. InitSentPaymentNotesManagementModelResponseMessage derives
 * from it without adding members.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated 
{
    using System;
    using System.Web.UI;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Code;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    [MessageContract()]
    public partial class InitSentPaymentNotesManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
    {
        /// <summary>
        /// Assigns no member, so every list, contract and nullable value starts out null, and a
        /// consumer must check each one before use.
        /// </summary>
        public InitSentPaymentNotesManagementModelResponseMessageGenerated() : 
                base()
        {
        }

        #region Data Members
        /// <summary>
        /// Rows of the indexed search. This class never creates an empty list, so a reply that
        /// leaves this unassigned carries null rather than zero rows.
        /// </summary>
        private CustomListDataContract<SentPaymentNotesIndexedSearchQueryResultSetDataContract> _matchingResult;

        /// <summary>
        /// Kept beside MatchingResult, with no check that the rows actually match these criteria.
        /// </summary>
        private SentPaymentNotesIndexedSearchQueryParametersDataContract _searchCriteria;

        /// <summary>
        /// Nullable flags have three states: null, false and true. Code that treats null as false
        /// must do so explicitly.
        /// </summary>
        private System.Nullable<System.Boolean> _displayAdvancedParams;

        private System.Nullable<System.Boolean> _searchExecuted;

        /// <summary>
        /// Paging numbers accept any int or null. Nothing here keeps PageNumber, StartIndex and
        /// EndIndex consistent with each other or with the row count.
        /// </summary>
        private System.Nullable<System.Int32> _pageNumber;

        private System.Nullable<System.Int32> _startIndex;

        private System.Nullable<System.Int32> _endIndex;

        /// <summary>
        /// A bare int rather than an enum, so every integer passes through unchanged and its
        /// meaning is decided outside this class.
        /// </summary>
        private System.Nullable<System.Int32> _currentPagingStyle;

        private System.Nullable<System.Boolean> _customSearchMode;

        /// <summary>
        /// Single folder contract, null when no folder was set.
        /// </summary>
        private FolderDataContract _selectedFolder;

        private CustomListDataContract<PaymentNoteStatusDataContract> _paymentNoteStatuss;

        private CustomListDataContract<FolderDataContract> _extraFolders;

        /// <summary>
        /// Custom query output is split into rows and columns. The two lists are filled
        /// independently, and no column count is enforced against the rows.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;

        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        #endregion Data Members

        #region Data Members Properties

        /// <summary>
        /// MessageBodyMember with no Name uses the property name as the element name, so renaming a
        /// property changes the wire format that clients see.
        /// </summary>
        [MessageBodyMember] 
        public CustomListDataContract<SentPaymentNotesIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            set
            {
                this._matchingResult = value;
            }
        }

        [MessageBodyMember] 
        public SentPaymentNotesIndexedSearchQueryParametersDataContract SearchCriteria
        {
            get
            {
                return this._searchCriteria;
            }
            set
            {
                this._searchCriteria = value;
            }
        }

        [MessageBodyMember] 
        public System.Nullable<System.Boolean> DisplayAdvancedParams
        {
            get
            {
                return this._displayAdvancedParams;
            }
            set
            {
                this._displayAdvancedParams = value;
            }
        }

        [MessageBodyMember] 
        public System.Nullable<System.Boolean> SearchExecuted
        {
            get
            {
                return this._searchExecuted;
            }
            set
            {
                this._searchExecuted = value;
            }
        }

        [MessageBodyMember] 
        public System.Nullable<System.Int32> PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            set
            {
                this._pageNumber = value;
            }
        }

        [MessageBodyMember] 
        public System.Nullable<System.Int32> StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                this._startIndex = value;
            }
        }

        [MessageBodyMember] 
        public System.Nullable<System.Int32> EndIndex
        {
            get
            {
                return this._endIndex;
            }
            set
            {
                this._endIndex = value;
            }
        }

        [MessageBodyMember] 
        public System.Nullable<System.Int32> CurrentPagingStyle
        {
            get
            {
                return this._currentPagingStyle;
            }
            set
            {
                this._currentPagingStyle = value;
            }
        }

        [MessageBodyMember] 
        public System.Nullable<System.Boolean> CustomSearchMode
        {
            get
            {
                return this._customSearchMode;
            }
            set
            {
                this._customSearchMode = value;
            }
        }

        [MessageBodyMember] 
        public FolderDataContract SelectedFolder
        {
            get
            {
                return this._selectedFolder;
            }
            set
            {
                this._selectedFolder = value;
            }
        }

        [MessageBodyMember] 
        public CustomListDataContract<PaymentNoteStatusDataContract> PaymentNoteStatuss
        {
            get
            {
                return this._paymentNoteStatuss;
            }
            set
            {
                this._paymentNoteStatuss = value;
            }
        }

        [MessageBodyMember] 
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get
            {
                return this._extraFolders;
            }
            set
            {
                this._extraFolders = value;
            }
        }

        [MessageBodyMember] 
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get
            {
                return this._customQueryResult;
            }
            set
            {
                this._customQueryResult = value;
            }
        }

        [MessageBodyMember] 
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get
            {
                return this._customQueryColumns;
            }
            set
            {
                this._customQueryColumns = value;
            }
        }
        #endregion Data Members Properties
        #region Extension Data
        /// <summary>
        /// Marked NonSerialized so that field-based formatting skips the extension data. The
        /// ExtensionData property satisfies IExtensibleDataObject and simply stores and returns
        /// what is assigned.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion Extension Data
    }
}
