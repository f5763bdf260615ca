/*
 * Holds a reply for a dossier search that also supports bulk actions. It contains the matching
 * rows with their criteria, paging and display values, folders, base states, custom query rows and
 * columns, a buyer guaranting contract with plafond amounts and an activity flag, and a list of
 * selected long values. Every property is a WCF body member over a private field with a bare get
 * and set, so the class computes nothing. Plafond figures arrive already calculated and are not
 * checked against each other or against the contract.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Services.Marketplace.Contracts.Guaranting;


namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    [System.ServiceModel.MessageContract()]
    public class InitFinancialDossierManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Stays null until assigned, so a reply without results carries no list rather than an
        /// empty one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchQueryResultSetDataContract> _matchingResult;

        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchQueryParametersDataContract _searchCriteria;

        private System.Nullable<bool> _displayAdvancedParams;

        private System.Nullable<bool> _searchExecuted;

        private System.Nullable<int> _pageNumber;

        private System.Nullable<int> _startIndex;

        private System.Nullable<int> _endIndex;

        private System.Nullable<int> _currentPagingStyle;

        private System.Nullable<bool> _customSearchMode;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _baseStates;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;

        private AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract _buyerGuarantingContract;

        private System.Nullable<decimal> _availablePlafondAmount;

        private System.Nullable<decimal> _extraPlafondCalculated;

        private System.Nullable<bool> _isBuyerGuarantingContractActive;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _financialDossiersSelected;
        /// <summary>
        /// Skipped by serializers that honour NonSerialized; reached through ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The setter stores any list, including null, with no check against SearchCriteria or
        /// FinancialDossiersSelected.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchQueryResultSetDataContract> MatchingResult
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

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchQueryParametersDataContract SearchCriteria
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

        /// <summary>
        /// Null, false and true are three distinct states. Use HasValue or GetValueOrDefault,
        /// because a direct cast to bool throws when the value is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> DisplayAdvancedParams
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

        /// <summary>
        /// SearchExecuted is independent of MatchingResult. A true flag alongside a null list is
        /// accepted as it stands.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> SearchExecuted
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

        /// <summary>
        /// Paging numbers are stored separately with no range checks. For example, StartIndex 20
        /// with EndIndex 5 is kept exactly as sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> PageNumber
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

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> StartIndex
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

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> EndIndex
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

        /// <summary>
        /// This class gives the paging-style number no meaning and no range; null means it was not
        /// set.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> CurrentPagingStyle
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

        /// <summary>
        /// The flag neither fills nor clears CustomQueryResult and CustomQueryColumns.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> CustomSearchMode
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

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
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

        /// <summary>
        /// Base states come from the common library type and are kept apart from the search
        /// criteria. Nothing here filters them.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> BaseStates
        {
            get
            {
                return this._baseStates;
            }
            set
            {
                this._baseStates = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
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

        /// <summary>
        /// Rows and columns are separate lists. No check ties each row to the column list, so set
        /// them together.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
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

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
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

        /// <summary>
        /// The contract may be null even when IsBuyerGuarantingContractActive is true, because the
        /// flag is not derived from this object.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract BuyerGuarantingContract
        {
            get
            {
                return this._buyerGuarantingContract;
            }
            set
            {
                this._buyerGuarantingContract = value;
            }
        }

        /// <summary>
        /// AvailablePlafondAmount and ExtraPlafondCalculated are independent nullable decimals. For
        /// example, 1000.00 and 250.00 are stored as sent, and no sum or comparison happens here.
        /// Null is not the same as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<decimal> AvailablePlafondAmount
        {
            get
            {
                return this._availablePlafondAmount;
            }
            set
            {
                this._availablePlafondAmount = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<decimal> ExtraPlafondCalculated
        {
            get
            {
                return this._extraPlafondCalculated;
            }
            set
            {
                this._extraPlafondCalculated = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> IsBuyerGuarantingContractActive
        {
            get
            {
                return this._isBuyerGuarantingContractActive;
            }
            set
            {
                this._isBuyerGuarantingContractActive = value;
            }
        }

        /// <summary>
        /// Selected entries are plain long values. Nothing in this class rejects duplicates or
        /// values that do not appear in MatchingResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> FinancialDossiersSelected
        {
            get
            {
                return this._financialDossiersSelected;
            }
            set
            {
                this._financialDossiersSelected = value;
            }
        }

        /// <summary>
        /// DataContractSerializer keeps unrecognised members here through IExtensibleDataObject.
        /// This property is not part of the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
}
