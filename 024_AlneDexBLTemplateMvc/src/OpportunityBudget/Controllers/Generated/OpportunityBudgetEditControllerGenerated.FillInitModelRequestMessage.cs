/*
 * Builds the data that the budget edit controller sends and shows. It fills the init request from
 * the model's init action and lazily provides the budget items included controller. It also
 * declares the toolbar command values, small accessors for toolbar and numeric field elements, and
 * the builder for one row of the budget group results grid. Each method reads the controller's
 * shared state: this.Model and the underscore-prefixed element and identifier fields.
 */
using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts; 
using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
using Fenlalio.CommonLibrary.MvcLib.Expressions; 
 
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
    {
        #region FillModelRequestMessage 
        
        /// <summary>
        /// Copies identifiers into the init request according to Model.InitAction. Edit sets the
        /// budget identifier, the opportunity dossier identifier and the action name. View sets
        /// only the budget identifier and the action name. Any other init action leaves req as it
        /// was received. The two ifs test the same property against different members, so at most
        /// one branch runs. The method is virtual, so a derived controller can replace or extend
        /// this mapping.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(
            AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.InitOpportunityBudgetEditModelRequestMessage req)
        {
            if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditInitActionEnum.Edit))
            {
                req.BudgetUniqueIdentifier = this._editBudgetUniqueIdentifier;
                req.OpportunityDossierUniqueIdentifier = this._editOpportunityDossierUniqueIdentifier;
                // The action name is the enum member's name from ToString, here "Edit". Renaming
                // the enum member changes the text placed in the request.
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditInitActionEnum.Edit.ToString();
            }
            if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditInitActionEnum.View))
            {
                // View mode takes the budget identifier from a separate field,
                // _viewBudgetUniqueIdentifier, not the edit one. It leaves
                // OpportunityDossierUniqueIdentifier unset in the request.
                req.BudgetUniqueIdentifier = this._viewBudgetUniqueIdentifier;
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditInitActionEnum.View.ToString();
            }
        } 
        #endregion FillModelRequestMessage
        
        #region Common Methods 
        #region  IncludedControllers 
        
        /// <summary>
        /// Returns the included budget items controller, building it lazily in two stages. If the
        /// element field is null, InitializeBudgetItemsElement is called first. If the element has
        /// no IncludedController yet, its ModelCreator.LoadModel is run on it. The return then
        /// reads IncludedController from the element, so later calls reuse what the first call
        /// prepared.
        /// </summary>
        protected AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController GetBudgetItemsController()
        {
            if ((this._incBudgetItems == null))
            {
                this.InitializeBudgetItemsElement();
            }
            if ((this._incBudgetItems.IncludedController == null))
            {
                this._incBudgetItems.ModelCreator.LoadModel(_incBudgetItems);
            }
            return this._incBudgetItems.IncludedController;
        } 
        #endregion  IncludedControllers 
        #endregion Common Methods
        
        #region Toolbar Methods
        
        /// <summary>
        /// Each member has an explicit number from 0 to 5, so reordering the members does not
        /// change the value any of them stands for.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back = 0,
            PreviousStepButton = 1,
            CreateReply = 2,
            UpdateButton = 3,
            DorviFenButton = 4,
            ClosePopUp = 5
        }
        #region commands section
        #region hiddenElements 
        /// <summary>
        /// Passes on the result of GetToolBarSelectedItem unchanged. The return type is nullable,
        /// so callers must allow for no value.
        /// </summary>
        private Nullable<ToolBarEnum> ___________________________hiddenElements_______________________________()
        {
            return GetToolBarSelectedItem();
        } 
        #endregion hiddenElements 
        #region BackCommand
        #region Generate NavigationSettings
        /// <summary>
        /// Ignores folderName and wraps only folderLabel in a StringValueWrapper, so the Back
        /// command's navigation setting is just the label text.
        /// </summary>
        private static IValueWrapper<string> ______________GenerateBackNavigationSettings_______________(string folderName, string folderLabel)
        {
            {
                return new StringValueWrapper(folderLabel);
            }
        }
        #endregion Generate NavigationSettings
        #endregion BackCommand
        #region ClosePopUpCommand
        #region Generate NavigationSettings
        /// <summary>
        /// Same shape as the Back helper: folderName is not used and the result wraps only
        /// folderLabel.
        /// </summary>
        private static IValueWrapper<string> ______________GenerateClosePopUpNavigationSettings_______________(string folderName, string folderLabel)
        {
            {
                return new StringValueWrapper(folderLabel);
            }
        }
        #endregion Generate NavigationSettings
        #endregion ClosePopUpCommand
        #endregion commands section
        #endregion Toolbar Methods
        #region Field Methods 
        #region _nbxProfitMarginValue 
        /// <summary>
        /// Returns the profit margin numeric field typed as the base MVCViewElement.
        /// </summary>
        private MVCViewElement _________________nbxProfitMarginValue_______________()
        {
            return _nbxProfitMarginValue;
        } 
        #endregion _nbxProfitMarginValue 
        #region _nbxGlobalDiscountValue 
        /// <summary>
        /// Returns the global discount numeric field as an MVCViewElement.
        /// </summary>
        private MVCViewElement _________________nbxGlobalDiscountValue_______________()
        {
            return _nbxGlobalDiscountValue;
        } 
        #endregion _nbxGlobalDiscountValue 
        #region _nbxComercialDiscountValue 
        /// <summary>
        /// Returns the commercial discount numeric field as an MVCViewElement.
        /// </summary>
        private MVCViewElement _________________nbxComercialDiscountValue_______________()
        {
            return _nbxComercialDiscountValue;
        } 
        #endregion _nbxComercialDiscountValue
        #endregion Field Methods 
        
        #region Grid Methods 
        #region _grdBudgetGroupMatchingResults 
        #region CreateRow
        /// <summary>
        /// Builds one grid row for a budget group at the given row index. The row has a selection
        /// column followed by seven data columns, added in display order. The data column widths
        /// are 10, 20, 15, 15, 15, 15 and 10 percent, which sum to 100%. The selection column has
        /// no width set. Each data column's content comes from an Initialize helper that receives
        /// the column, the item and the row index.
        /// </summary>
        private MVCViewGridRow PopulateGridBudgetGroupMatchingResultsRowItem(
                    int rowIdxBudgetGroupMatchingResults, 
                    AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModelValueNode item)
        {
            MVCViewGridRow gridRowGrdBudgetGroupMatchingResults;
            // The row is tied to the grid and carries the row index. The row index also makes the
            // per-row element ids unique.
            gridRowGrdBudgetGroupMatchingResults = new MVCViewGridRow(_grdBudgetGroupMatchingResults, rowIdxBudgetGroupMatchingResults, null);
            gridRowGrdBudgetGroupMatchingResults.Controller = this;
            // The row takes its visibility from the grid, so hiding the grid hides rows built
            // afterwards.
            gridRowGrdBudgetGroupMatchingResults.IsVisible = _grdBudgetGroupMatchingResults.IsVisible;
            MVCViewGridColumn tdCheck;
            tdCheck = new MVCViewGridColumn(gridRowGrdBudgetGroupMatchingResults, null);
            tdCheck.Id = "grdBudgetGroupMatchingResults_tdCheck";
            tdCheck.HeaderId = "grdBudgetGroupMatchingResults_thCheck";
            tdCheck.CssClass = "GridSelectionCell";
            gridRowGrdBudgetGroupMatchingResults.Columns.Add(tdCheck);
            MVCViewCheckBox chkCheck;
            chkCheck = new MVCViewCheckBox(null);
            // The id carries the row index, so row 3 gets
            // "grdBudgetGroupMatchingResults_chkCheck_3". The Name set next is the same on every
            // row, so all selection checkboxes share one form name.
            chkCheck.Id = string.Format("grdBudgetGroupMatchingResults_chkCheck_{0}", rowIdxBudgetGroupMatchingResults);
            chkCheck.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            chkCheck.Name = "grdBudgetGroupMatchingResults_chkCheck";
            // Pre-checks the box only when SelectedBudgetGroups has a value and some entry's Value
            // equals this group's UniqueIdentifier.Value. If there is no selection, every row
            // starts unchecked.
            chkCheck.IsChecked = (this.Model.SelectedBudgetGroups.HasValue && this.Model.SelectedBudgetGroups.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value)));
            chkCheck.Controller = this;
            tdCheck.Elements.Add(chkCheck);
            MVCViewHidden hdfRowValue;
            hdfRowValue = new MVCViewHidden(null);
            // A hidden field sits beside the checkbox in the selection cell and holds the group's
            // UniqueIdentifier, so a checked row can be matched back to its budget group. Its id
            // is row-indexed, while its name is shared like the checkbox name.
            hdfRowValue.Id = string.Format("grdBudgetGroupMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxBudgetGroupMatchingResults);
            hdfRowValue.Name = "grdBudgetGroupMatchingResults_hdfRowValue";
            hdfRowValue.Value = item.Value.UniqueIdentifier;
            hdfRowValue.Controller = this;
            tdCheck.Elements.Add(hdfRowValue);
            MVCViewGridColumn grdBudgetGroupMatchingResultstd_thGroupNumber;
            grdBudgetGroupMatchingResultstd_thGroupNumber = new MVCViewGridColumn(gridRowGrdBudgetGroupMatchingResults, null);
            grdBudgetGroupMatchingResultstd_thGroupNumber.Id = "grdBudgetGroupMatchingResultstd_thGroupNumber";
            grdBudgetGroupMatchingResultstd_thGroupNumber.HeaderId = "grdBudgetGroupMatchingResults_thGroupNumber";
            // The width is a percentage Unit parsed from text, so it is relative to the grid's
            // width.
            grdBudgetGroupMatchingResultstd_thGroupNumber.Width = new System.Web.UI.WebControls.Unit("10%");
            gridRowGrdBudgetGroupMatchingResults.Columns.Add(grdBudgetGroupMatchingResultstd_thGroupNumber);
            MVCViewSpan group0GenElement;
            // The group number content is created by its own helper, which receives the column,
            // the item and the row index.
            group0GenElement = InitializeGroup0GenElement(grdBudgetGroupMatchingResultstd_thGroupNumber, item,rowIdxBudgetGroupMatchingResults);
            grdBudgetGroupMatchingResultstd_thGroupNumber.Elements.Add(group0GenElement);
            MVCViewGridColumn grdBudgetGroupMatchingResultstd_thGroupName;
            grdBudgetGroupMatchingResultstd_thGroupName = new MVCViewGridColumn(gridRowGrdBudgetGroupMatchingResults, null);
            grdBudgetGroupMatchingResultstd_thGroupName.Id = "grdBudgetGroupMatchingResultstd_thGroupName";
            grdBudgetGroupMatchingResultstd_thGroupName.HeaderId = "grdBudgetGroupMatchingResults_thGroupName";
            grdBudgetGroupMatchingResultstd_thGroupName.Width = new System.Web.UI.WebControls.Unit("20%");
            gridRowGrdBudgetGroupMatchingResults.Columns.Add(grdBudgetGroupMatchingResultstd_thGroupName);
            MVCViewSpan groupNameP2GenGroupNameElement;
            groupNameP2GenGroupNameElement = InitializeGroupNameP2GenGroupNameElement(grdBudgetGroupMatchingResultstd_thGroupName, item,rowIdxBudgetGroupMatchingResults);
            grdBudgetGroupMatchingResultstd_thGroupName.Elements.Add(groupNameP2GenGroupNameElement);
            MVCViewGridColumn grdBudgetGroupMatchingResultstd_thGroupCategory;
            grdBudgetGroupMatchingResultstd_thGroupCategory = new MVCViewGridColumn(gridRowGrdBudgetGroupMatchingResults, null);
            grdBudgetGroupMatchingResultstd_thGroupCategory.Id = "grdBudgetGroupMatchingResultstd_thGroupCategory";
            grdBudgetGroupMatchingResultstd_thGroupCategory.HeaderId = "grdBudgetGroupMatchingResults_thGroupCategory";
            grdBudgetGroupMatchingResultstd_thGroupCategory.Width = new System.Web.UI.WebControls.Unit("15%");
            gridRowGrdBudgetGroupMatchingResults.Columns.Add(grdBudgetGroupMatchingResultstd_thGroupCategory);
            MVCViewTextBox category;
            // The category cell is a text box, while the number, name and PPI cells are spans.
            category = InitializeCategoryElement(grdBudgetGroupMatchingResultstd_thGroupCategory, item,rowIdxBudgetGroupMatchingResults);
            grdBudgetGroupMatchingResultstd_thGroupCategory.Elements.Add(category);
            MVCViewGridColumn grdBudgetGroupMatchingResultstd_thGroupPPI;
            grdBudgetGroupMatchingResultstd_thGroupPPI = new MVCViewGridColumn(gridRowGrdBudgetGroupMatchingResults, null);
            grdBudgetGroupMatchingResultstd_thGroupPPI.Id = "grdBudgetGroupMatchingResultstd_thGroupPPI";
            grdBudgetGroupMatchingResultstd_thGroupPPI.HeaderId = "grdBudgetGroupMatchingResults_thGroupPPI";
            grdBudgetGroupMatchingResultstd_thGroupPPI.Width = new System.Web.UI.WebControls.Unit("15%");
            gridRowGrdBudgetGroupMatchingResults.Columns.Add(grdBudgetGroupMatchingResultstd_thGroupPPI);
            MVCViewSpan groupPPIP2GenGroupPPIElement;
            groupPPIP2GenGroupPPIElement = InitializeGroupPPIP2GenGroupPPIElement(grdBudgetGroupMatchingResultstd_thGroupPPI, item,rowIdxBudgetGroupMatchingResults);
            grdBudgetGroupMatchingResultstd_thGroupPPI.Elements.Add(groupPPIP2GenGroupPPIElement);
            MVCViewGridColumn grdBudgetGroupMatchingResultstd_thGroupInternal;
            grdBudgetGroupMatchingResultstd_thGroupInternal = new MVCViewGridColumn(gridRowGrdBudgetGroupMatchingResults, null);
            grdBudgetGroupMatchingResultstd_thGroupInternal.Id = "grdBudgetGroupMatchingResultstd_thGroupInternal";
            grdBudgetGroupMatchingResultstd_thGroupInternal.HeaderId = "grdBudgetGroupMatchingResults_thGroupInternal";
            grdBudgetGroupMatchingResultstd_thGroupInternal.Width = new System.Web.UI.WebControls.Unit("15%");
            gridRowGrdBudgetGroupMatchingResults.Columns.Add(grdBudgetGroupMatchingResultstd_thGroupInternal);
            MVCViewCheckBox groupInternalP3GenElement;
            // The internal and request cells hold checkboxes built by their helpers from the item.
            groupInternalP3GenElement = InitializeGroupInternalP3GenElement(grdBudgetGroupMatchingResultstd_thGroupInternal, item,rowIdxBudgetGroupMatchingResults);
            grdBudgetGroupMatchingResultstd_thGroupInternal.Elements.Add(groupInternalP3GenElement);
            MVCViewGridColumn grdBudgetGroupMatchingResultstd_thGroupRequest;
            grdBudgetGroupMatchingResultstd_thGroupRequest = new MVCViewGridColumn(gridRowGrdBudgetGroupMatchingResults, null);
            grdBudgetGroupMatchingResultstd_thGroupRequest.Id = "grdBudgetGroupMatchingResultstd_thGroupRequest";
            grdBudgetGroupMatchingResultstd_thGroupRequest.HeaderId = "grdBudgetGroupMatchingResults_thGroupRequest";
            grdBudgetGroupMatchingResultstd_thGroupRequest.Width = new System.Web.UI.WebControls.Unit("15%");
            gridRowGrdBudgetGroupMatchingResults.Columns.Add(grdBudgetGroupMatchingResultstd_thGroupRequest);
            MVCViewCheckBox groupRequestP3GenElement;
            groupRequestP3GenElement = InitializeGroupRequestP3GenElement(grdBudgetGroupMatchingResultstd_thGroupRequest, item,rowIdxBudgetGroupMatchingResults);
            grdBudgetGroupMatchingResultstd_thGroupRequest.Elements.Add(groupRequestP3GenElement);
            MVCViewGridColumn grdBudgetGroupMatchingResultstd_thEditBudgetGroup;
            grdBudgetGroupMatchingResultstd_thEditBudgetGroup = new MVCViewGridColumn(gridRowGrdBudgetGroupMatchingResults, null);
            grdBudgetGroupMatchingResultstd_thEditBudgetGroup.Id = "grdBudgetGroupMatchingResultstd_thEditBudgetGroup";
            grdBudgetGroupMatchingResultstd_thEditBudgetGroup.HeaderId = "grdBudgetGroupMatchingResults_thEditBudgetGroup";
            grdBudgetGroupMatchingResultstd_thEditBudgetGroup.Width = new System.Web.UI.WebControls.Unit("10%");
            gridRowGrdBudgetGroupMatchingResults.Columns.Add(grdBudgetGroupMatchingResultstd_thEditBudgetGroup);
            MVCViewLink updateBudgetGroupP3GenElement;
            // The last column holds a link built by its helper for this budget group.
            updateBudgetGroupP3GenElement = InitializeUpdateBudgetGroupP3GenElement(grdBudgetGroupMatchingResultstd_thEditBudgetGroup, item,rowIdxBudgetGroupMatchingResults);
            grdBudgetGroupMatchingResultstd_thEditBudgetGroup.Elements.Add(updateBudgetGroupP3GenElement);
            // The fully assembled row is returned to the caller with all eight columns attached.
            return gridRowGrdBudgetGroupMatchingResults;
        }
        #endregion CreateRow
        #endregion _grdBudgetGroupMatchingResults
        #endregion Grid Methods
    }
}
