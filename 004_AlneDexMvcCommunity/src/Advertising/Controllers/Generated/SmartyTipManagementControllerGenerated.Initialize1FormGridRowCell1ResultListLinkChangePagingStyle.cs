/*
 * Builds two view elements on demand for the tip management screen: a "Change paging style" link
 * inside the result list, and a dynamic grid that shows custom query results. Each initializer
 * fills its backing field only while that field is still null, so repeat calls leave the first
 * object in place. The link gets an AJAX POST trigger to the ChangePagingStyle action, carrying
 * the current model state and live form values. The grid takes its columns and rows from the model
 * and, when results exist, gets two paginators plus a paging style switch link. When the result
 * node is enabled, it is also tagged with the grid's name.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using global::AlneDex.Mvc.Community.Advertising.Models;
    
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel>
    {
        /// <summary>
        /// Creates the paging style link once and wires its click behaviour; it reads the result
        /// list field as the parent, so that field should be set before this runs or the link gets
        /// a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Guard makes the method idempotent: once the field holds a link, later calls skip the
            // whole block, including adding another click trigger.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper haveValue = new StringValueWrapper("Change paging style");
                // The element key is the area and controller prefix plus the same path string used
                // as the DOM Id below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm" +
                        "_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChan" +
                        "gePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () {
                        // Visibility is a delegate, so it is evaluated when asked for rather than
                        // now; here it is constant true.
                        return true;
                    }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = haveValue,
                    Title = haveValue,
                    Text = haveValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () {
                        return false;
                    }),
                };
                // Runs only when Text is a format wrapper; it exposes the format's values to
                // client script as a JSON data attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper TextValueWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    // Each value becomes one entry with an empty sentenceFormat and its text, or
                    // an empty string when the wrapper reports no value, so the entry count always
                    // equals the number of values.
                    foreach (IValueWrapper<string> sentenceValuesValueWrapper in TextValueWrapper.Values)
                    {
                        sentenceValues.Add(new {
                            sentenceFormat = string.Empty, text = sentenceValuesValueWrapper.HasValue ? sentenceValuesValueWrapper.Value : string.Empty});
                    }
                    // JsonHelper.SerializeToHtmlAttribute prepares the list for use as an HTML
                    // attribute value, stored under data-sentencevalues.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger calls SmartyTipManagement/ChangePagingStyle in this area by
                // AJAX POST and blocks the form while the request is pending.
                MVCViewElementCallActionTrigger elementCallActionTrigger = new MVCViewElementCallActionTrigger();
                elementCallActionTrigger.AreaName = AREA_NAME;
                elementCallActionTrigger.ControllerName = "SmartyTipManagement";
                elementCallActionTrigger.ActionName = "ChangePagingStyle";
                elementCallActionTrigger.UseAjax = true;
                elementCallActionTrigger.BlockForm = true;
                elementCallActionTrigger.Method = HttpVerbs.Post;
                // Model-backed arguments such as pageNumber or currentPagingStyle are turned into
                // strings now, at build time, while the form element arguments (search words,
                // title, tip description, language code, state) are read from their elements via
                // lambdas. displayAdvancedParams is a literal script expression, evaluated in the
                // browser and passed unencoded, that reports whether the advanced search row is
                // visible. orderParam reads SearchCriteria.Value, so SearchCriteria must hold a
                // value here.
                elementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                },
                            new MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                },
                            new MVCViewArgument() {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => this._txtAllWords2SearchAdvanced,
                                        },
                                },
                            new MVCViewArgument() {
                                    Name = "pageNumber",
                                    Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                                },
                            new MVCViewArgument() {
                                    Name = "startIndex",
                                    Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                                },
                            new MVCViewArgument() {
                                    Name = "endIndex",
                                    Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                                },
                            new MVCViewArgument() {
                                    Name = "currentPagingStyle",
                                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                                },
                            new MVCViewArgument() {
                                    Name = "displayAdvancedParams",
                                    Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            AvoidCommas = true,
                                        },
                                    AvoidEncode = true,
                                },
                            new MVCViewArgument() {
                                    Name = "orderParam",
                                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                                },
                            new MVCViewArgument() {
                                    Name = "searchExecuted",
                                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                                },
                            new MVCViewArgument() {
                                    Name = "title",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => this._txtTitle,
                                        },
                                },
                            new MVCViewArgument() {
                                    Name = "tipDescription",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => this._hdnTipDescription,
                                        },
                                },
                            new MVCViewArgument() {
                                    Name = "languageCode",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => this._txtLanguageCode,
                                        },
                                },
                            new MVCViewArgument() {
                                    Name = "state",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => this._selState,
                                        },
                                }});
                // Adds to OnClick rather than replacing it, which is why the null guard above
                // matters.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(elementCallActionTrigger);
                // Called after the trigger is attached, so the link it receives already carries
                // its click action.
                this.GetServiceActionConfiguration(new string[] {
                            "SmartyTipManagement.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Creates the custom query grid once, taking columns and rows from the model and adding
        /// paging controls only when a result set exists.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Same build-once guard as the link: a non-null field means the grid, its paginators
            // and the node id were already set up.
            if ((this._grdCustomQueryResultGrid == null))
            {
                // Shared by HelpText and Title only; no Text is set on the grid.
                StringValueWrapper haveValue = new StringValueWrapper("");
                // ColumnDefinitions and RowData unwrap each child node's Value into new lists;
                // each becomes null instead of empty when its model node holds no value.
                this._grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Advertising.SmartyTipManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => this.Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () {
                        // Visibility follows the model's custom search flag each time it is read,
                        // so the grid shows only in custom search mode; the flag must hold a value
                        // when it is read.
                        return this.Model.CustomSearchMode.Value.Value;
                    }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = haveValue,
                    Title = haveValue,
                    ColumnDefinitions = this.Model.CustomQueryColumns.Value == null ? null : new CustomList<QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = this.Model.CustomQueryResult.Value == null ? null : new CustomList<QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select(vn => vn.Value)),
                };
                // Without a result value there are no paginators and no paging style link.
                if ((this.Model.CustomQueryResult.Value != null))
                {
                    // Both paginators get the result's child count and more-children flag, and
                    // both post back to CustomQueryResultGridGoToPage.
                    MVCViewNumberedPaginatorGrid numberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    numberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPaginatorGrid.PostBackTrigger.ControllerName = "SmartyTipManagement";
                    // Arguments come from GetAllMvcViewArguments, called once for each paginator.
                    numberedPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(numberedPaginatorGrid);
                    // The gradual bind paginator is added second and is the one set active below,
                    // so the numbered one is the alternative choice.
                    MVCViewGradualBindPaginatorGrid gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    gradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindPaginator.PostBackTrigger.ControllerName = "SmartyTipManagement";
                    gradualBindPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginator);
                    // Sets which of the two paginators the grid starts with.
                    this._grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginator;
                    // Runs before the next line, which reads the link field as it stands after
                    // this call.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    // Hooks the link in as the grid's control for switching between the two
                    // paginators.
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // Runs whether or not the result has a value; only the node itself has to exist.
                if ((object.ReferenceEquals(this.Model.CustomQueryResult, null) == false))
                {
                    // Disabled nodes keep whatever NodeId they already had.
                    if (this.Model.CustomQueryResult.IsEnabled)
                    {
                        // The identifier wraps the result node and takes the grid's name, matching
                        // the grid Id set above.
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                        nodeIdentifier.Name = "grdCustomQueryResultGrid";
                        // Stores the identifier on the model node itself, so the node carries a
                        // reference to the grid element that shows it.
                        this.Model.CustomQueryResult.NodeId = nodeIdentifier;
                    }
                }
            }
        }
    }
}
