/*
 * Builds view elements for the procedure profile catalog bulk-action page: a "Teams" link for each
 * result-grid row, the grid's "Change paging style" link, and a separator row in the form. The
 * per-row link method builds a new link on every call and returns it, with an id keyed by the row
 * index. The other two methods build their element only while its backing field is null and store
 * it there, so a repeated call changes nothing. Those fields are then read through the rest of the
 * method and by child initializers, which is why each field is assigned before the later steps
 * run.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Initialization method for MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/TeamCol/TeamColLink
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTeamColTeamColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement teamColColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Unlike the page-level links, this element is not cached; each call builds a fresh
            // link for one row and hands it to the caller, so calling it twice for the same row
            // gives two separate objects.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink teamColLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTeamCol_lnkTeamColLink@");
            teamColLink.Controller = this;
            // The row index makes the id unique per row; for rowIdxResultList 3 the id ends in
            // "_lnkTeamColLink_3".
            teamColLink.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTeamCol_lnkTeamColLink_{0}", (object)rowIdxResultList);
            // The delegate is evaluated when visibility is read, not now, so it reflects the row's
            // state at that time.
            teamColLink.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                () =>
                {
                    // The row value is cast to the generated result-set model, which throws
                    // InvalidCastException if item.Value is another type; the link shows only for
                    // Active or Inactive catalogs and is hidden for any other state.
                    return (((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).State.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract.Active) || (((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).State.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract.Inactive);
                }
            );
            teamColLink.ParentElement = teamColColumn;
            // The caption is a fixed "Teams" wrapper.
            teamColLink.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Teams");
            teamColLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(
                () =>
                {
                    return false;
                }
            );
            // Only a format-style caption needs its arguments published; each argument becomes an
            // entry with an empty ContextName, and an argument with no value is sent as an empty
            // string.
            if(teamColLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatText = teamColLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iter in stringFormatText.Values)
                {
                    values.Add(new {ContextName=string.Empty,Value=iter.HasValue?iter.Value:string.Empty}
                    );
                }
                // The collected entries are JSON-encoded into the data-sentencevalues HTML
                // attribute for use on the client.
                teamColLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            {
                // The arguments carry the current page name and URL under prevCtxLbl and
                // prevCtxUrl, plus the row's catalog unique name and version, so the target page
                // receives both where the user came from and which catalog to open.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection _args_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "prevCtxLbl", Value = base.Model.CurrentPageName }
                    ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }
                    ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "catalogName", Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).UniqueName }
                    ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "catalogVersion", Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).CatalogVersion }
                });
                // The href is a plain URL to the Index action of
                // ProcedureProfileCatalogTeamManagement in this controller's area, built once from
                // the values captured above; navigation is an ordinary link, not an Ajax trigger.
                teamColLink.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureProfileCatalogTeamManagement", "Index", _args_));
                // The key passed here names the same controller and action as the href, so a
                // change to one needs the same change to the other.
                base.GetServiceActionConfiguration(
                    new string[] {
                        "ProcedureProfileCatalogTeamManagement.Index"
                    },
                    teamColLink
                );
                return teamColLink;
            }

        }

        /// <summary>
        /// Initialization method for MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/LinkChangePagingStyle
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes this run once per controller; without it, a second call would
            // replace the link and append another OnClick trigger.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper serves as help text, title and caption, so all three always show the
                // same words.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper linksText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                // thiz is the controller typed as this class, used inside the trigger lambdas to
                // reach the form element fields.
                ProcedureProfileCatalogManagementBulkActionControllerGenerated thiz = (this as ProcedureProfileCatalogManagementBulkActionControllerGenerated);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _link_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                _link_.Controller = this;
                _link_.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                _link_.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                    () =>
                    {
                        return true;
                    }
                );
                // The parent is read from the result-grid field now, so the grid must be
                // initialized first or the link gets a null parent.
                _link_.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                _link_.HelpText = linksText;
                _link_.Title = linksText;
                _link_.Text = linksText;
                _link_.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(
                    () =>
                    {
                        return false;
                    }
                );
                // The link is stored before the remaining steps because each of them reads it back
                // through this field.
                thiz._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = _link_;
                // Same argument export as in the Teams link: format arguments go into
                // data-sentencevalues, with missing values as empty strings.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iter in stringFormatText.Values)
                    {
                        values.Add(new {ContextName=string.Empty,Value=iter.HasValue?iter.Value:string.Empty}
                        );
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking posts by Ajax to ChangePagingStyle on this controller while the form is
                // blocked. Model values such as page number, start and end index, paging style,
                // perspective, order and searchExecuted are turned into strings now, so they hold
                // the values at first initialization. Form fields such as name, state, versions
                // and date range are reached through lambdas, so those elements are looked up when
                // the trigger is used and may be set up after this method. displayAdvancedParams
                // is a jQuery expression sent without encoding and evaluated in the browser.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME
                        ,ControllerName = "ProcedureProfileCatalogManagementBulkAction"
                        ,ActionName = "ChangePagingStyle"
                        ,UseAjax = true
                        ,BlockForm = true
                        ,Method = System.Web.Mvc.HttpVerbs.Post
                        ,Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString()) }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString()) }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element=()=>thiz._txtAllWords2SearchAdvanced } }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString()) }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString()) }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString()) }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString()) }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).OrderParam.ToString()) }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString()) }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element=()=>thiz._txtName } }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "state", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element=()=>thiz._selState } }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "catalogVersion", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element=()=>thiz._txtCatalogVersion } }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "documentsCatalogVersion", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element=()=>thiz._txtDocumentsCatalogVersion } }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "createDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element=()=>thiz._dtmbCreateDateFrom } }
                            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "createDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element=()=>thiz._dtmbCreateDateTo } }
                        }
                        )
                        
                    }
                );
                // The ChangePagingStyle key matches the action the click trigger posts to.
                base.GetServiceActionConfiguration(
                    new string[] {
                        "ProcedureProfileCatalogManagementBulkAction.ChangePagingStyle"
                    },
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle
                );
            }
        }

        /// <summary>
        /// Initialization method for MainTable/RowMiddle/Cell1/Form/FormSeparator2
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // Built once; later calls keep the existing row and its cells.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                ProcedureProfileCatalogManagementBulkActionControllerGenerated thiz = (this as ProcedureProfileCatalogManagementBulkActionControllerGenerated);
                // The row is created with a null argument, where the links above pass a resource
                // key string.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _row_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _row_.Controller = this;
                _row_.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                // The parent is the form table field, which must already be set for the row to be
                // attached to it.
                _row_.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The field is set before the cell is built so the cell initializer can find this
                // row through it.
                thiz._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = _row_;
                // A new, empty cell collection replaces whatever the constructor left, so the row
                // holds just the cell added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The Add on the next line reads the cell field, so this initializer has to run
                // first; reversing the two lines would add whatever the field held before the
                // initializer ran.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
    }
}
