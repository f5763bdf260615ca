/*
 * Declares the WCF response message that returns the state of a request-amendment search: the
 * result rows, the criteria used, paging values, folder choices, amendment states, and the rows
 * and columns of a custom query. The public class
 * InitRequestAmendmentManagementModelResponseMessage adds nothing of its own, so every body member
 * comes from its generated base, which derives from ResponseMessageDataContract. Each property is
 * a plain get/set over a private field. The message therefore holds exactly what the service
 * assigns and does no validation or defaulting. No call order is required, and any member left
 * unset stays null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Marketplace.Contracts.Tendering;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Message Classes

    /// <summary>
    /// Declares no constructor, so the compiler supplies a public parameterless one that chains to
    /// the generated base.
    /// </summary>
    [MessageContract]
    public class InitRequestAmendmentManagementModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitRequestAmendmentManagementModelResponseMessageGenerated

    { 
        
    }

    #endregion Message Classes
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Message Generated Classes

    /// <summary>
    /// [MessageContract] makes WCF write each [MessageBodyMember] property as its own element
    /// inside the message body, instead of serializing the object as a single data contract.
    /// </summary>
    [MessageContract]
    public class InitRequestAmendmentManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// None of the fields is initialized, so a new message has null lists until the service
        /// assigns them. Readers must null-check MatchingResult, RequestAmendmentStates,
        /// ExtraFolders, CustomQueryResult and CustomQueryColumns.
        /// </summary>
        private CustomListDataContract<RequestAmendmentIndexedSearchQueryResultSetDataContract> _matchingResult;
        private RequestAmendmentIndexedSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// The bool and int members are nullable, so a value the service never set (null) can be
        /// told apart from an explicit false or 0.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        private System.Nullable<bool> _searchExecuted;
        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent values. Nothing
        /// here derives one from another or checks that StartIndex does not exceed EndIndex, so the
        /// service that fills them must keep them consistent.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        private System.Nullable<int> _startIndex;
        private System.Nullable<int> _endIndex;
        /// <summary>
        /// This type gives no meaning to the values of CurrentPagingStyle and passes the int
        /// through unchanged.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        private System.Nullable<bool> _customSearchMode;
        private FolderDataContract _selectedFolder;
        private CustomListDataContract<RequestAmendmentStateDataContract> _requestAmendmentStates;
        private CustomListDataContract<FolderDataContract> _extraFolders;
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        private string _docUniqueIdentifier;
        /// <summary>
        /// [NonSerialized] keeps this field out of formatters that honour that attribute. The
        /// ExtensionData property has no [MessageBodyMember], so it never becomes a body part of
        /// the message.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// No body member sets a Name, so each one is written under its property name. Renaming a
        /// property changes the message that every client sees.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<RequestAmendmentIndexedSearchQueryResultSetDataContract> MatchingResult
        { 
            get
            { 
                return _matchingResult;
            }
            set
            { 
                _matchingResult = value;
            } 
        }

        [MessageBodyMember]
        public RequestAmendmentIndexedSearchQueryParametersDataContract SearchCriteria
        { 
            get
            { 
                return _searchCriteria;
            }
            set
            { 
                _searchCriteria = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<bool> DisplayAdvancedParams
        { 
            get
            { 
                return _displayAdvancedParams;
            }
            set
            { 
                _displayAdvancedParams = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<bool> SearchExecuted
        { 
            get
            { 
                return _searchExecuted;
            }
            set
            { 
                _searchExecuted = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<int> PageNumber
        { 
            get
            { 
                return _pageNumber;
            }
            set
            { 
                _pageNumber = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<int> StartIndex
        { 
            get
            { 
                return _startIndex;
            }
            set
            { 
                _startIndex = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<int> EndIndex
        { 
            get
            { 
                return _endIndex;
            }
            set
            { 
                _endIndex = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<int> CurrentPagingStyle
        { 
            get
            { 
                return _currentPagingStyle;
            }
            set
            { 
                _currentPagingStyle = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<bool> CustomSearchMode
        { 
            get
            { 
                return _customSearchMode;
            }
            set
            { 
                _customSearchMode = value;
            } 
        }

        [MessageBodyMember]
        public FolderDataContract SelectedFolder
        { 
            get
            { 
                return _selectedFolder;
            }
            set
            { 
                _selectedFolder = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<RequestAmendmentStateDataContract> RequestAmendmentStates
        { 
            get
            { 
                return _requestAmendmentStates;
            }
            set
            { 
                _requestAmendmentStates = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        { 
            get
            { 
                return _extraFolders;
            }
            set
            { 
                _extraFolders = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        { 
            get
            { 
                return _customQueryResult;
            }
            set
            { 
                _customQueryResult = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        { 
            get
            { 
                return _customQueryColumns;
            }
            set
            { 
                _customQueryColumns = value;
            } 
        }

        [MessageBodyMember]
        public string DocUniqueIdentifier
        { 
            get
            { 
                return _docUniqueIdentifier;
            }
            set
            { 
                _docUniqueIdentifier = value;
            } 
        }

        /// <summary>
        /// Implements IExtensibleDataObject, which lets a serializer keep elements it does not
        /// recognise and write them back when the object is serialized again.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get
            { 
                return _extensionDataField;
            }
            set
            { 
                _extensionDataField = value;
            } 
        }
    }

    #endregion Message Generated Classes
}
