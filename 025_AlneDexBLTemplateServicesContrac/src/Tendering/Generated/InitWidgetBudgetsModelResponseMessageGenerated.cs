/*
 * Holds the WCF response body for initialising the budgets widget model. It returns three separate
 * lists of budget search results, a nullable create-action flag, the current contract notice and
 * dossier, and the selected ids. Every property is an unchecked get/set over its private field,
 * and ExtensionData keeps unrecognised elements through IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Each MessageBodyMember below becomes its own element of the WCF message body.
	/// </summary>
	[MessageContract]
	public class InitWidgetBudgetsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region "Private members"
        /// <summary>
        /// BudgetList, BudgetListGrid and BudgetListDelete share one element type but are
        /// independent fields; setting one leaves the others null unless they are assigned too.
        /// </summary>
        private CustomListDataContract<BudgetSearchQueryResultSetDataContract> _budgetList;
        private CustomListDataContract<BudgetSearchQueryResultSetDataContract> _budgetListGrid;
        /// <summary>
        /// Null means the flag was never set, which is distinct from false.
        /// </summary>
        private Nullable<bool> _isCreateActionAvailable;
        private ContractNoticeRefDataContract _currentContractNotice;
        private OpportunityDossierDataContract _currentDossier;
        /// <summary>
        /// Unlike the other collections here, the selected ids use StringListDataRecord rather than
        /// CustomListDataContract, so code that fills or reads it must use that type.
        /// </summary>
        private StringListDataRecord _selectedIds;
        private CustomListDataContract<BudgetSearchQueryResultSetDataContract> _budgetListDelete;
        #endregion

        #region "Public members"
        
        [MessageBodyMember]
        public CustomListDataContract<BudgetSearchQueryResultSetDataContract> BudgetList
        {
            get { return this._budgetList; }
            set { this._budgetList = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<BudgetSearchQueryResultSetDataContract> BudgetListGrid
        {
            get { return this._budgetListGrid; }
            set { this._budgetListGrid = value; }
        }
        
        [MessageBodyMember]
        public Nullable<bool> IsCreateActionAvailable
        {
            get { return this._isCreateActionAvailable; }
            set { this._isCreateActionAvailable = value; }
        }
        
        [MessageBodyMember]
        public ContractNoticeRefDataContract CurrentContractNotice
        {
            get { return this._currentContractNotice; }
            set { this._currentContractNotice = value; }
        }
        
        [MessageBodyMember]
        public OpportunityDossierDataContract CurrentDossier
        {
            get { return this._currentDossier; }
            set { this._currentDossier = value; }
        }
        
        [MessageBodyMember]
        public StringListDataRecord SelectedIds
        {
            get { return this._selectedIds; }
            set { this._selectedIds = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<BudgetSearchQueryResultSetDataContract> BudgetListDelete
        {
            get { return this._budgetListDelete; }
            set { this._budgetListDelete = value; }
        }
        
        
        /// <summary>
        /// Excluded from formatter-based runtime serialization; it only backs ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Holds elements that DataContractSerializer could not map to a member, so they can be
        /// written back unchanged; it is not a body part itself.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
