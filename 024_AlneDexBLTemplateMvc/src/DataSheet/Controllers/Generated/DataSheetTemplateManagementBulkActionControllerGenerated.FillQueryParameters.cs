/*
 * Builds data sheet template search requests from the bulk-action model, runs them against the
 * DataSheet service and renders parts of the resulting page straight to the HTTP response.
 * PerformSearch creates an empty query contract, has FillQueryParameters copy the model's search
 * criteria, perspective and paging into it, validates it, calls the service and maps the result
 * set into Model.MatchingResult. GetSelectedDataSheetTemplates then collects the ticked ids and
 * drops those rows from that same result tree. The remaining private getters hand out view element
 * fields and fixed values.
 */
namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.DataSheet.Models;
    using AlneDex.BLTemplate.Services.Contracts.DataSheet;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.SOA;
    
    
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
    {
        
        /// <summary>
        /// Copies criteria from Model.SearchCriteria into queryPrms; the free-text words are always
        /// taken, but the detailed filters are copied only when a folder is selected or the
        /// advanced panel is shown.
        /// </summary>
        protected virtual void FillQueryParameters(DataSheetTemplateIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (base.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = base.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            if (((base.Model.SelectedFolder.HasValue == true) 
                        || ((base.Model.DisplayAdvancedParams.HasValue == true) 
                        && (base.Model.DisplayAdvancedParams.Value.Value == true))))
            {
                if (base.Model.SearchCriteria.Value.Name.HasValue)
                {
                    // Text filters are trimmed and wrapped in percent signs for a contains-style
                    // match, so an entered "  pump " becomes "%pump%"; Description and
                    // DivisionName follow the same pattern.
                    queryPrms.Name = string.Format("%{0}%", base.Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (base.Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryPrms.Description = string.Format("%{0}%", base.Model.SearchCriteria.Value.Description.Value.Trim());
                }
                queryPrms.Type = base.Model.SearchCriteria.Value.Type.Value;
                queryPrms.CreateDateFrom = base.Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = base.Model.SearchCriteria.Value.CreateDateTo.Value;
                if (base.Model.SearchCriteria.Value.DivisionName.HasValue)
                {
                    queryPrms.DivisionName = string.Format("%{0}%", base.Model.SearchCriteria.Value.DivisionName.Value.Trim());
                }
                queryPrms.State = base.Model.SearchCriteria.Value.State.Value;
            }
            if ((base.Model.CurrentPerspective == DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate))
            {
                queryPrms.State = new Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.InactiveState);
                queryPrms.CompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;
            }
            else if ((base.Model.CurrentPerspective == DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate))
            {
                queryPrms.State = new Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.ActiveState);
                queryPrms.CompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;
            }
            // Paging falls back to a start of 1 and an end equal to the DefaultGridPageSize app
            // setting, so with a setting of 20 and no indexes the query covers rows 1 to 20;
            // int.Parse throws if the setting is missing or not numeric.
            queryPrms.OrderParam = base.Model.SearchCriteria.Value.OrderParam.Value;
            if (base.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = ((long?)(base.Model.StartIndex.Value));
            }
            else
            {
                queryPrms.StartIdx = 1L;
            }
            if (base.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = ((long?)(base.Model.EndIndex.Value));
            }
            else
            {
                queryPrms.EndIdx = ((long)(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            }
        }
        
        /// <summary>
        /// Order matters here: the page number is stored before the form is ensured to exist and
        /// the grid state is set, and only then are the grid title and result grid written to the
        /// response as a partial refresh.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            base.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        
        /// <summary>
        /// Builds the form element tree lazily, only while the form field is still null, so
        /// repeated calls reuse the existing elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Precondition: the form must already be initialized, for example via
        /// InitializeFieldsPartial, or Render is called on a null field.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        
        /// <summary>
        /// Only queues the message in Messages; it is shown when the view or panel is next
        /// rendered.
        /// </summary>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            this.Messages.Add(new MVCViewMessage {
                        MessageType = msgType,
                        Text = msgText});
        }
        
        /// <summary>
        /// SearchExecuted is set to true before validation, so it stays true even when
        /// ValidateSearchParameters rejects the query and Model.MatchingResult is left as it was.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            base.Model.SearchExecuted.Value = true;
            using (DataSheetServiceClient dtbl = new DataSheetServiceClient())
            {
                CustomListDataContract<DataSheetTemplateIndexedSearchQueryResultSetDataContract> queryResult = null;
                DataSheetTemplateIndexedSearchRequestMessage srMsg = new DataSheetTemplateIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                srMsg.QueryParameters = new DataSheetTemplateIndexedSearchQueryParametersDataContract();
                this.FillQueryParameters(srMsg.QueryParameters);
                if (this.ValidateSearchParameters(srMsg.QueryParameters))
                {
                    DataSheetTemplateIndexedSearchResponseMessage srpMsg = dtbl.DataSheetTemplateIndexedSearch(srMsg);
                    queryResult = srpMsg.QueryResult;
                    // With mantainPreviousValues false a new result tree replaces MatchingResult;
                    // with true the service result is transformed into the existing tree in place.
                    if ((mantainPreviousValues == false))
                    {
                        base.Model.MatchingResult.Value = DataSheetModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        DataSheetModelsAdapter.Transform(base.Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }
        
        /// <summary>
        /// remainingResults is the same object as Model.MatchingResult.Value, so removing nodes
        /// here also changes the model's results.
        /// </summary>
        protected virtual void GetSelectedDataSheetTemplates(out CustomList<long> selectedIds, out NodeBase<DataSheetTemplateIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            remainingResults = base.Model.MatchingResult.Value;
            for (int i = 0; (i 
                        < base.Model.DataSheetTemplatesSelected.Value.Count()); i = (i + 1))
            {
                int pgNbr = base.Model.PageNumber.Value.Value;
                int pgSze = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                // For each selected entry the id is added and the result node with that Id is
                // removed; selecting ids 5 and 9 yields selectedIds {5, 9} and a tree without
                // those two rows.
                selectedIds.Add(base.Model.DataSheetTemplatesSelected.Value[i].Value.Value);
                remainingResults.RemoveChildNode(base.Model.MatchingResult.Value.FirstOrDefault(pdct => (pdct.Id.Value == base.Model.DataSheetTemplatesSelected.Value[i].Value.Value)));
            }
        }
        
        /// <summary>
        /// Returns the folder currently selected in the perspective folders control.
        /// </summary>
        private DataSheetTemplateManagementBulkActionControllerGenerated.PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// Ignores folderName and wraps only folderLabel as the displayed value.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Always returns a non-null value, true only when the model is in the Activate
        /// perspective.
        /// </summary>
        private Nullable<bool> IsActivatePerspective()
        {
            return new Nullable<bool>(object.Equals(base.Model.CurrentPerspective, DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate));
        }
        
        /// <summary>
        /// Always returns a non-null value, true only when the model is in the Deactivate
        /// perspective.
        /// </summary>
        private Nullable<bool> IsDeactivatePerspective()
        {
            return new Nullable<bool>(object.Equals(base.Model.CurrentPerspective, DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate));
        }
        
        /// <summary>
        /// Constant false; like the other FalseCondition methods it takes no input and never
        /// changes result.
        /// </summary>
        private static bool FalseCondition1()
        {
            return false;
        }
        
        private UrlValueWrapper GetPreviousContextUrl()
        {
            return base.Model.PreviousContextUrl;
        }
        
        /// <summary>
        /// The simple and advanced getters share fields except for the free-text box: this one
        /// returns _txtAllWords2Search, the advanced variant _txtAllWords2SearchAdvanced.
        /// </summary>
        private MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetNameElement()
        {
            return this._txtName;
        }
        
        private MVCViewElement GetDescriptionElement()
        {
            return this._txtDescription;
        }
        
        private MVCViewElement GetTypeElement()
        {
            return this._selType;
        }
        
        private MVCViewElement GetCreateDateFromElement()
        {
            return this._dtmbCreateDateFrom;
        }
        
        private MVCViewElement GetCreateDateToElement()
        {
            return this._dtmbCreateDateTo;
        }
        
        private MVCViewElement GetDivisionNameElement()
        {
            return this._txtDivisionName;
        }
        
        private MVCViewElement GetStateElement()
        {
            return this._selState;
        }
        
        private static bool FalseCondition2()
        {
            return false;
        }
        
        private static bool FalseCondition3()
        {
            return false;
        }
        
        private static bool FalseCondition4()
        {
            return false;
        }
        
        private static bool FalseCondition5()
        {
            return false;
        }
        
        /// <summary>
        /// Returns the same field as GetAllWords2SearchAdvancedElement, just as each GetAdvanced
        /// getter below returns the same element as its non-advanced counterpart.
        /// </summary>
        private MVCViewElement GetAdvancedAllWords2SearchElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        /// <summary>
        /// Same element as GetNameElement, so a change made through either getter affects one text
        /// box.
        /// </summary>
        private MVCViewElement GetAdvancedNameElement()
        {
            return this._txtName;
        }
        
        private MVCViewElement GetAdvancedDescriptionElement()
        {
            return this._txtDescription;
        }
        
        private MVCViewElement GetAdvancedTypeElement()
        {
            return this._selType;
        }
        
        /// <summary>
        /// The date range getters return the same date boxes whose values FillQueryParameters
        /// copies into CreateDateFrom and CreateDateTo.
        /// </summary>
        private MVCViewElement GetAdvancedCreateDateFromElement()
        {
            return this._dtmbCreateDateFrom;
        }
        
        private MVCViewElement GetAdvancedCreateDateToElement()
        {
            return this._dtmbCreateDateTo;
        }
    }
}
