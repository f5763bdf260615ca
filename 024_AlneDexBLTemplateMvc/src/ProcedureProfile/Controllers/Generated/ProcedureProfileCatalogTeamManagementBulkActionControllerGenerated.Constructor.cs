/*
 * Builds and refreshes the bulk-action page for procedure teams, which searches teams through the
 * procedure profile service and shows the matches in a selectable grid. PerformSearch fills query
 * parameters, validates them, calls the service and stores the transformed results in
 * Model.MatchingResult. GetMatchingResultRow turns one stored result into a grid row whose
 * checkbox state comes from Model.ProcedureTeamsSelected. GetSelectedProcedureTeams reads that
 * same selection back into a list of ids. RefreshMatchingResultsGrid and WriteFieldsPartial write
 * markup straight to the response and depend on the form elements that InitializeFieldsPartial
 * creates on first use.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Configuration;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Controllers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Mail;

    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.ViewElements;

    using Fenlalio.ReferenceData.Services.Contracts;

    using Fenlalio.Translator.Services.Contracts;
    


    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;

    

    /// <summary>
    /// Generated controller for ProcedureProfileCatalogTeamManagementBulkAction
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes a new instance of the controller.
        /// </summary>
        protected ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated()
        {
        }

        #region Partial Methods

        /// <summary>
        /// Refreshes the view on Grid elements
        /// </summary>
        /// <param name="pageNumber">Page number</param>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // Updates the current context URL before the page number and grid state change, ahead
            // of any markup being written.
            UpdateCurrentContextUrl();
            // The page number is stored before SetGridState runs, so the grid state is built for
            // the requested page.
            Model.PageNumber.Value = pageNumber; 
            // Creates the form elements only if they are missing, so the two fields rendered below
            // exist even on a request where the form was not built yet.
            InitializeFieldsPartial();
            SetGridState();
 
            // Markup goes straight into the response output rather than through a view, and only
            // the grid title span and the result grid are written, giving a partial refresh of the
            // page.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) 
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);                                    
            }
        }

        /// <summary>
        /// Initialize the elements of the view
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // Lazy guard: the form is built once per controller instance, and later calls leave
            // existing elements untouched.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Write all element of the View
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            // Renders the whole form built by InitializeFieldsPartial straight to the response, so
            // that method must have run first or the form field may still be null.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) 
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        /// <summary>
        /// Adds a message to the message panel.
        /// </summary>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // Each call appends a new message; repeated or identical texts are not merged.
            Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }

        /// <summary>
        /// Performs the procedure team search and stores the matching results.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation and before the service call, so it stays true even
            // when validation rejects the parameters or the call throws.
            Model.SearchExecuted.Value = true;

            // The service client lives only for this search and is disposed when the using block
            // ends.
            using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient procedureProfileServiceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryResultSetDataContract> entityIndexList = null;
                // The request carries the current user context, and the result list stays null
                // unless validation passes.
                AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchRequestMessage reqProcedureTeamIndexedSearch = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchRequestMessage(UserContext.CurrentUserContext);
            
                reqProcedureTeamIndexedSearch.QueryParameters = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryParametersDataContract();                
                // The parameter contract is created empty and then filled before validation checks
                // it.
                FillQueryParameters(reqProcedureTeamIndexedSearch.QueryParameters);
 
                // When validation fails no call is made and Model.MatchingResult keeps whatever
                // value it had.
                if (ValidateSearchParameters(reqProcedureTeamIndexedSearch.QueryParameters))
                {
                   AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchResponseMessage response = procedureProfileServiceClient.ProcedureTeamIndexedSearch(reqProcedureTeamIndexedSearch);
                    entityIndexList = response.QueryResult;

                    // A new search replaces the stored results with the node returned by
                    // Transform. When previous values are kept, the existing node is passed in and
                    // the return value is discarded, so Model.MatchingResult stays bound to the
                    // node it already had.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(null, entityIndexList);
                    }
                    else
                    {
                        AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(
                            Model.MatchingResult.Value, entityIndexList);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the selected procedure teams with remaining results.
        /// </summary>
        /// <param name="selectedIds">The selected ids.</param>
        /// <param name="remainingResults">The remaining results.</param>
        protected virtual void GetSelectedProcedureTeams(out CustomList<long> selectedIds, out NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            // Returns one id per entry in Model.ProcedureTeamsSelected, in selection order. Each
            // matching entry is removed from remainingResults, which starts as
            // Model.MatchingResult.Value. For example, selected ids 7 and 9 over results with ids
            // 5, 7 and 9 give selectedIds [7, 9] and leave the result with id 5.
            selectedIds = new CustomList<long>();
            remainingResults = Model.MatchingResult.Value;
            for (int i = 0; i < Model.ProcedureTeamsSelected.Value.Count(); i++)
            {
                int offset = Model.PageNumber.Value.Value * int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                int idx = (i);

                // idx equals the loop counter, so selected entries are read in their stored order.
                selectedIds.Add(Model.ProcedureTeamsSelected.Value[idx].Value.Value);
                // FirstOrDefault picks the first result with the same Id; if no result matches,
                // null is what gets passed to RemoveChildNode.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == Model.ProcedureTeamsSelected.Value[idx].Value.Value));
            }
        }
        #endregion Partial Methods
        #region Generated Element Methods

        /// <summary>
        /// returns the value of perpective folders selected item
        /// </summary>
        /// <returns>PerpectiveFoldersEnum</returns>
        private PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedValue()
        {
            // Returns the folder selection from GetPerpectiveFoldersSelectedItem unchanged,
            // including a null value.
            return GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// returns the value of tab label
        /// </summary>
        /// <returns>string</returns>
        private static IValueWrapper<string> GetSearchFolderTabVisible(string folderName, string folderLabel)
        {
            // Only folderLabel is used; the label is wrapped as the tab value and folderName has
            // no effect.
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// returns the value of is visible element
        /// </summary>
        /// <returns>System.Boolean</returns>
        private bool? GetTblMainTableTrRowMiddleTdCell1TblFormTbody1IsVisible()
        {
            // Each of the three tbody sections is tied to one perspective value (Activate here,
            // Deactivate and Delete below), so at most one of them is visible for a given
            // CurrentPerspective.
            return Model.CurrentPerspective == Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate;
        }

        /// <summary>
        /// returns the value of is visible element
        /// </summary>
        /// <returns>System.Boolean</returns>
        private bool? GetTblMainTableTrRowMiddleTdCell1TblFormTbody2IsVisible()
        {
            // Visible only in the Deactivate perspective.
            return Model.CurrentPerspective == Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate;
        }

        /// <summary>
        /// returns the value of is visible element
        /// </summary>
        /// <returns>System.Boolean</returns>
        private bool? GetTblMainTableTrRowMiddleTdCell1TblFormTbody3IsVisible()
        {
            // Visible only in the Delete perspective.
            return Model.CurrentPerspective == Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete;
        }

        /// <summary>
        /// value of the is visible element
        /// </summary>
        /// <returns>System.Boolean</returns>
        private static bool GetSpnPerspEditActivateMsgIsVisible()
        {
            // Constant false, so this message element is hidden in every perspective.
            return false;
        }

        /// <summary>
        /// value of the NavigateUrl element
        /// </summary>
        /// <returns>NavigateUrl</returns>
        private UrlValueWrapper GetBtnCancelNavigateUrl()
        {
            // Cancel leads back to the URL stored in Model.PreviousContextUrl, not to a fixed
            // page.
            return Model.PreviousContextUrl;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm()
        {
             // GetContextSearchForm and GetContextSearchForm2 to GetContextSearchForm7 each return
             // one search input field as the context element.
             return _txtAllWords2Search;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm2()
        {
             // Returns the same advanced search field as GetContextSearchForm8.
             return _txtAllWords2SearchAdvanced;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm3()
        {
             // Same element as GetContextSearchForm9.
             return _txtName;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm4()
        {
             // Same element as GetContextSearchForm10.
             return _txtDescription;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm5()
        {
             // Same element as GetContextSearchForm11.
             return _selState;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm6()
        {
             // Same element as GetContextSearchForm12.
             return _selOriginSide;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm7()
        {
             // Same element as GetContextSearchForm13.
             return _rdbgTeamDefault;
        }

        /// <summary>
        /// value of the is visible element
        /// </summary>
        /// <returns>System.Boolean</returns>
        private static bool GetTrTitleRowIsVisible()
        {
            // This getter and the three that follow return constant false, so the title row and
            // result grid they govern are hidden whenever these values are applied.
            return false;
        }

        /// <summary>
        /// value of the is visible element
        /// </summary>
        /// <returns>System.Boolean</returns>
        private static bool GetGrdResultListIsVisible()
        {
            return false;
        }

        /// <summary>
        /// value of the is visible element
        /// </summary>
        /// <returns>System.Boolean</returns>
        private static bool GetTrTitleRowIsVisible2()
        {
            return false;
        }

        /// <summary>
        /// value of the is visible element
        /// </summary>
        /// <returns>System.Boolean</returns>
        private static bool GetGrdResultListIsVisible2()
        {
            return false;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm8()
        {
             // GetContextSearchForm8 to GetContextSearchForm13 repeat the fields returned by
             // GetContextSearchForm2 to GetContextSearchForm7, in the same order.
             return _txtAllWords2SearchAdvanced;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm9()
        {
             return _txtName;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm10()
        {
             return _txtDescription;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm11()
        {
             return _selState;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm12()
        {
             return _selOriginSide;
        }

        /// <summary>
        /// value of the element
        /// </summary>
        /// <returns>MVCViewElement</returns>
        private MVCViewElement GetContextSearchForm13()
        {
             return _rdbgTeamDefault;
        }

        /// <summary>
        /// value of the is visible element
        /// </summary>
        /// <returns>System.Boolean</returns>
        private static bool? GetOptionalElementIsVisible()
        {
            // Returns a nullable false, which is never null; GetOptionalElementIsVisible2 returns
            // the same value as a plain bool.
            return false;
        }

        /// <summary>
        /// value of the is visible element
        /// </summary>
        /// <returns>System.Boolean</returns>
        private static bool GetOptionalElementIsVisible2()
        {
            return false;
        }

        /// <summary>
        /// Populates the given row using the given model. 
        /// </summary>
        /// <param name="rowIdxResultList"> The current row </param>
        /// <param name="item">The model that contains the columns of the row.</param>
        /// <returns>The generated row.</returns>
        private MVCViewGridRow GetMatchingResultRow(int rowIdxResultList, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode item)
        {
            // Builds one grid row with a selection column followed by five data columns whose
            // widths are 30%, 40%, 10%, 10% and 10%, adding up to 100%.
            var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
            {
                Controller = this,
            };

            // The row copies the grid's current visibility, so a hidden grid also yields hidden
            // rows.
            row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            var tdCheck = new MVCViewGridColumn(row, null);
            tdCheck.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
            tdCheck.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
            tdCheck.CssClass = "GridSelectionCell";
            row.Columns.Add(tdCheck);

            MVCViewCheckBox chkCheck = new MVCViewCheckBox(default(string));
            // The checkbox Id gets the row index as a suffix so each row's Id is unique; for row 3
            // it ends in "_chkCheck_3". The Name is the same on every row, so all checkboxes share
            // one form field name.
            chkCheck.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
            chkCheck.IsVisible = BooleanValueWrapper.TRUE;
            chkCheck.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
            // A row is checked only when a selection exists and one of its entries equals this
            // item's Id. This keeps ticks in place across page refreshes and repeated searches.
            chkCheck.IsChecked = Model.ProcedureTeamsSelected.HasValue && Model.ProcedureTeamsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));

            chkCheck.Controller = this;
            tdCheck.Elements.Add(chkCheck);
            // The hidden field stores the item's Id next to the checkbox. Its Id puts the row
            // index between "_tdCheck_" and "_chkCheck_hdfRowValue", and its Name is also shared
            // by all rows.
            MVCViewHidden hdfRowValue = new MVCViewHidden(default(string));
            hdfRowValue.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue",  rowIdxResultList);
            hdfRowValue.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
            hdfRowValue.Value = item.Value.Id;

            hdfRowValue.Controller = this;
            tdCheck.Elements.Add(hdfRowValue);
            var tdNameCol = new MVCViewGridColumn(row, null);
            // The concatenation has no separator, so the column Id ends in
            // "grdResultListtd_thNameCol"; the other data columns follow the same pattern.
            tdNameCol.Id = string.Concat("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", "td_thNameCol");
            tdNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
            tdNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
            row.Columns.Add(tdNameCol);

            // Each data element is created by its own initializer from the column, the item and
            // the row index, then added to the column that was passed to it.
            var MatchingResult_Name = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tdNameCol, item, rowIdxResultList);
            tdNameCol.Elements.Add(MatchingResult_Name);
            var tdDescriptionCol = new MVCViewGridColumn(row, null);
            tdDescriptionCol.Id = string.Concat("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", "td_thDescriptionCol");
            tdDescriptionCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
            tdDescriptionCol.Width = new System.Web.UI.WebControls.Unit("40%");
            row.Columns.Add(tdDescriptionCol);

            // Description column, the widest at 40%.
            var MatchingResult_Description = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(tdDescriptionCol, item, rowIdxResultList);
            tdDescriptionCol.Elements.Add(MatchingResult_Description);
            var tdStateCol = new MVCViewGridColumn(row, null);
            tdStateCol.Id = string.Concat("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", "td_thStateCol");
            tdStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
            tdStateCol.Width = new System.Web.UI.WebControls.Unit("10%");
            row.Columns.Add(tdStateCol);

            // State column at 10%, built the same way as the name column.
            var MatchingResult_State = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(tdStateCol, item, rowIdxResultList);
            tdStateCol.Elements.Add(MatchingResult_State);
            var tdOriginCol = new MVCViewGridColumn(row, null);
            tdOriginCol.Id = string.Concat("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", "td_thOriginCol");
            tdOriginCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOriginCol";
            tdOriginCol.Width = new System.Web.UI.WebControls.Unit("10%");
            row.Columns.Add(tdOriginCol);

            // Origin column at 10%, its element built from the item's origin side.
            var MatchingResult_OriginSide = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOriginColMatchingResultOriginSideElement(tdOriginCol, item, rowIdxResultList);
            tdOriginCol.Elements.Add(MatchingResult_OriginSide);
            var tdDefaultCol = new MVCViewGridColumn(row, null);
            tdDefaultCol.Id = string.Concat("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", "td_thDefaultCol");
            tdDefaultCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDefaultCol";
            tdDefaultCol.Width = new System.Web.UI.WebControls.Unit("10%");
            row.Columns.Add(tdDefaultCol);

            // Default column at 10%, the last column of the row.
            var MatchingResult_Default = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDefaultColMatchingResultDefaultElement(tdDefaultCol, item, rowIdxResultList);
            tdDefaultCol.Elements.Add(MatchingResult_Default);
            // The row is returned to the caller, which places it in the grid.
            return row;      
        }
        #endregion Generated Element Methods
    }
}
