/*
 * Builds, once per controller instance, the view element for a custom query's result grid,
 * together with its paging controls and a link that switches the paging style. The grid takes its
 * columns and rows from the model's CustomQueryColumns and CustomQueryResult, and it is shown only
 * while CustomSearchMode is on. When the result node has a value, two paginators that post to
 * CustomQueryResultGridGoToPage are attached, with the gradual-bind one made active. The
 * paging-style link is then built and set as the grid's switch button. A click on that link sends
 * the current search state and form fields to ChangePagingStyle by an Ajax POST.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.TreeView;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Upload;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community.Tendering.ControllerUserPreferences;


    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementModel>
    {

        /// <summary>
        /// Builds the grid, its paginators and its node identifier. Callers can invoke it
        /// repeatedly, because every step sits behind the null check on the grid field.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Once the field is set, later calls do nothing. The grid therefore keeps the column
            // and row lists it was given on its first build.
            if ((this._grdCustomQueryResultGrid == null))
            {
                // One empty wrapper instance serves as both the help text and the title of the
                // grid.
                StringValueWrapper TransparentGifUrl = new StringValueWrapper("");
                // ValueNode and IsVisible are lambdas, so they read the model each time they are
                // evaluated. ColumnDefinitions and RowData are different: they are built right
                // here from the model by unwrapping each child node's Value. The field is assigned
                // before the paging block runs, so the link built later can use this grid as its
                // parent.
                this._grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Tendering.PageRedirectionManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => { return this.Model.CustomQueryResult; },
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CustomSearchMode.Value.Value; }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = TransparentGifUrl,
                    Title = TransparentGifUrl,
                    ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(vn => { return vn.Value; })),
                    RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select(vn => { return vn.Value; }))
                };
                // Paging is wired only when the result node holds a value, because both paginators
                // are sized from its ChildNodesCount and HasMoreChildNodes.
                if ((this.Model.CustomQueryResult.Value != null))
                {
                    // The numbered paginator receives the row count, the has-more flag and the
                    // grid it pages. It is registered but does not become the active paginator.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid numberedPaginatorGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    numberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPaginatorGrid.PostBackTrigger.ControllerName = "PageRedirectionManagement";
                    // GetAllMvcViewArguments is called separately for each paginator's trigger.
                    // Each page request therefore carries whatever arguments that method returns
                    // at build time.
                    numberedPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(numberedPaginatorGrid);
                    // The gradual-bind paginator is configured exactly like the numbered one and
                    // posts to the same action. The two differ only in type.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid gradualBindPaginatorGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindPaginatorGrid.PostBackTrigger.ControllerName = "PageRedirectionManagement";
                    gradualBindPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginatorGrid);
                    // Gradual binding is the default. The numbered paginator stays in the
                    // Paginators list so the style can be switched to it.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginatorGrid;
                    // The link is built here, before the next assignment, so that
                    // ChangePagingStyleButton gets an actual element. The link's builder reads the
                    // grid field as its parent, and that field is already set at this point.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // A node identifier is attached only when the result node exists and is enabled.
                // Its Name matches the grid Id, "grdCustomQueryResultGrid", which ties the model
                // node to this element.
                if ((!object.ReferenceEquals(this.Model.CustomQueryResult, null) && this.Model.CustomQueryResult.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                    nodeIdentifier0.Name = "grdCustomQueryResultGrid";
                    this.Model.CustomQueryResult.NodeId = nodeIdentifier0;
                }
            }
        }

        /// <summary>
        /// Builds the "Change paging style" link and its click trigger. The link's ParentElement is
        /// read from the grid field, so this method expects InitializeCustomQueryResultGridElement
        /// to have assigned the grid first.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes repeated calls harmless. The trigger, including its snapshot of
            // the model values, is therefore built only once.
            if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null))
            {
                // The same wrapper provides the link's help text, title and visible text.
                StringValueWrapper nonBreakingSpace = new StringValueWrapper("Change paging style");
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.PageRedirectionManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
                    ParentElement = this._grdCustomQueryResultGrid,
                    HelpText = nonBreakingSpace,
                    Title = nonBreakingSpace,
                    Text = nonBreakingSpace,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // This branch runs only when the link text is a format wrapper. Each format value
                // becomes an entry with an empty arg and its value, and a missing value becomes an
                // empty string. For example, the values "a" and an unset value serialize to
                // [{arg:"",value:"a"},{arg:"",value:""}] in data-sentencevalues.
                if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<object> stringFormatSentenceHandlers = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        stringFormatSentenceHandlers.Add(new
                        {
                            arg = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(stringFormatSentenceHandlers);
                }
                // The trigger is added to the link's existing OnClick collection rather than
                // replacing it, so any handlers already there stay in place.
                MVCViewElementTriggerCollection TAG_ON_CLICK_1 = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick;
                // The click calls the ChangePagingStyle action through an Ajax POST. BlockForm is
                // set on the call.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                mvcViewElementCallActionTrigger.AreaName = AREA_NAME;
                mvcViewElementCallActionTrigger.ControllerName = "PageRedirectionManagement";
                mvcViewElementCallActionTrigger.ActionName = "ChangePagingStyle";
                mvcViewElementCallActionTrigger.UseAjax = true;
                mvcViewElementCallActionTrigger.BlockForm = true;
                mvcViewElementCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger TAG_ON_CLICK_1_TRIGGER = mvcViewElementCallActionTrigger;
                // There are two kinds of arguments. StringValueWrapper arguments capture the
                // model's values as strings at build time. MVCViewFormElementArgumentValue
                // arguments point at input elements through lambdas, so the values the user has
                // entered in those inputs can be sent.
                mvcViewElementCallActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    // Perspective, init action, page number, index range, paging style, order
                    // parameter and the search-executed flag are all converted with ToString at
                    // this moment. If the model changes after the link is built, these arguments
                    // do not follow it.
                    Name = "perspective",
                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => { return this._txtAllWords2SearchAdvanced; }
                    }
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "displayAdvancedParams",
                    AvoidEncode = true,
                    Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
                    {
                        AvoidCommas = true
                    }
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "id",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => { return this._txtId; }
                    }
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "title",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => { return this._txtTitle; }
                    }
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "activeFrom",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => { return this._dtmbActiveFrom; }
                    }
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "activeUntil",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => { return this._dtmbActiveUntil; }
                    }
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "status",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => { return this._selStatus; }
                    }
                }});
                // Registering the fully built trigger is the last step, so the click collection
                // never holds a trigger without its arguments.
                TAG_ON_CLICK_1.Add(TAG_ON_CLICK_1_TRIGGER);
                // Passes the "PageRedirectionManagement.ChangePagingStyle" action key and the link
                // to GetServiceActionConfiguration as the final step of the link's setup.
                this.GetServiceActionConfiguration(new string[] {
                        "PageRedirectionManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
    }
}
