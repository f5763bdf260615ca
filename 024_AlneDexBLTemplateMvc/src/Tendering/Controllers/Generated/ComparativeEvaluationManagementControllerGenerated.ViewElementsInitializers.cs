/*
 * Builds, on first use, the search-result grid of the comparative evaluation management screen and
 * the link that switches its paging style. InitializeCustomQueryResultGridElement creates the grid
 * and binds columns and rows from the model. When result rows exist, it attaches a numbered
 * paginator and a gradual-load paginator, both posting back to CustomQueryResultGridGoToPage, and
 * then calls the link initializer. The link uses the grid field as its parent, so the grid must be
 * assigned before the link method runs. The link's click sends an AJAX POST to ChangePagingStyle
 * with the current search state.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;

    
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
    {
        #pragma warning disable 1591, 0436,CS1591,SA1600,SA1650,SA1623

        #region View Elements' Initializers
        /// <summary>
        /// Creates the grid only while the field is null, so repeated calls return early and keep
        /// the first instance, along with the column and row lists built from the model at that
        /// first call.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {    
            
            if (this._grdCustomQueryResultGrid == null)
            {
                // One empty wrapper instance serves as both help text and title of the grid.
                StringValueWrapper svw_211553160_NotTranslated = new StringValueWrapper("");
	            
                // ValueNode and IsVisible are delegates, so they read the model when evaluated
                // rather than now. IsVisible takes the Value of the nullable bool from
                // CustomSearchMode, so a null there raises InvalidOperationException when
                // visibility is read.
                this._grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.Tendering.ComparativeEvaluationManagement.grdCustomQueryResultGrid")
                    {
                        Controller = this,
                        Id = "grdCustomQueryResultGrid",
                        ValueNode = () => base.Model.CustomQueryResult,
                        IsVisible = new DelegateValueWrapper<bool?>(() => ((ValueNodeBase<bool?, INode>)base.Model.CustomSearchMode).Value.Value),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                        HelpText = svw_211553160_NotTranslated,
                        Title = svw_211553160_NotTranslated,  
                    };
                // Column definitions come from projecting each column node of CustomQueryColumns
                // to its Value through Select.
                this._grdCustomQueryResultGrid.ColumnDefinitions = 
                    new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultColumnModel>(((ValueNodeBase<NodeBase<QueryResultColumnModelValueNode>, NodeBase<QueryResultColumnModelValueNode>>)base.Model.CustomQueryColumns).Value.Select(vn => vn.Value));
          
                // Row data is built the same way, from the nodes of CustomQueryResult.
                this._grdCustomQueryResultGrid.RowData = 
                        new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultRowModel>(((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)base.Model.CustomQueryResult).Value.Select(vn => vn.Value));
          
                /* Configure Paging */
                if (((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)base.Model.CustomQueryResult).Value != null)
                {
                    // The paginator gets the child node count, the flag for further nodes beyond
                    // those loaded, and the grid it pages.
                    MVCViewNumberedPaginatorGrid numberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)base.Model.CustomQueryResult).Value.ChildNodesCount, ((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)base.Model.CustomQueryResult).Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    // Every page request is a postback to CustomQueryResultGridGoToPage on this
                    // controller in AREA_NAME.
                    numberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
	                numberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
	                numberedPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
	                numberedPaginatorGrid.PostBackTrigger.ControllerName = "ComparativeEvaluationManagement";
	                // Arguments are taken from GetAllMvcViewArguments at this point, so the page
	                // request carries the view state as it was when the grid was built.
	                numberedPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(numberedPaginatorGrid);
                    
                    // The second paginator is fed the same counts and targets the same action, so
                    // either paging style reaches one endpoint.
                    MVCViewGradualBindPaginatorGrid gradualLoadPaginatorGrid = new MVCViewGradualBindPaginatorGrid(((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)base.Model.CustomQueryResult).Value.ChildNodesCount, ((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)base.Model.CustomQueryResult).Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    gradualLoadPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
	                gradualLoadPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
	                gradualLoadPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
	                gradualLoadPaginatorGrid.PostBackTrigger.ControllerName = "ComparativeEvaluationManagement";
	                gradualLoadPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(gradualLoadPaginatorGrid);
                    
                    // Gradual loading is the paginator in use at first. The numbered one stays in
                    // Paginators so the paging style can be switched to it.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualLoadPaginatorGrid;

                    // The link is created only when result rows exist, and only after the grid
                    // field is set, so its ParentElement resolves to this grid.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // ReferenceEquals checks for null without any == operator the node type may
                // define. An identifier named after the grid id is attached only to an enabled
                // result node, linking that node to this element.
                if (!object.ReferenceEquals(base.Model.CustomQueryResult, null) && ((NodeBase<NodeBase<QueryResultRowModelValueNode>>)base.Model.CustomQueryResult).IsEnabled)
                {
                    var value = new MVCViewElementNodeIdentifier(base.Model.CustomQueryResult);
                    value.Name = "grdCustomQueryResultGrid";
                    ((NodeBase<NodeBase<QueryResultRowModelValueNode>>)base.Model.CustomQueryResult).NodeId = value;
                }
            }
        }

        /// <summary>
        /// Creates the link once. It reads _grdCustomQueryResultGrid as its parent, so calling it
        /// before the grid exists leaves ParentElement null.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // This single untranslated wrapper supplies help text, title and visible text.
                StringValueWrapper svw_808073096_NotTranslated = new StringValueWrapper("Change paging style");
	            
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                    {
                        Controller = this,
                        Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => true),
                        ParentElement = _grdCustomQueryResultGrid,
                        HelpText = svw_808073096_NotTranslated,
                        Title = svw_808073096_NotTranslated,
                        Text = svw_808073096_NotTranslated,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),  
                    };
                    // Runs only when Text is a StringFormatValueWrapper. For example, format
                    // values "a" and a missing one yield [{propertyPath:"", format:"a"},
                    // {propertyPath:"", format:""}] in data-sentencevalues.
                    if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                    {
                        var bindList = new List<object>();
                        var stringFormat = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                        foreach (var value in stringFormat.Values)
                        {
                            bindList.Add(new { propertyPath = string.Empty, format = value.HasValue ? value.Value : string.Empty});
                        }
                        this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = bindList.SerializeToHtmlAttribute();
                    }
	            // The click posts through AJAX to ChangePagingStyle and blocks the form while the
	            // call runs. Values wrapped in StringValueWrapper are turned into text now. If
	            // PageNumber is 3 here, the link sends "3" even if the model changes later. Form
	            // element arguments resolve their fields through lambdas when the click is
	            // handled. displayAdvancedParams is a literal jQuery expression, left unencoded
	            // and without commas, that the browser evaluates to the visibility of the advanced
	            // search row.
	            this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
	            {
	                AreaName = AREA_NAME,
		            ControllerName = "ComparativeEvaluationManagement",
		            ActionName = "ChangePagingStyle",
		            UseAjax = true,
		            BlockForm = true,
		            Method = HttpVerbs.Post, 
		            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
		            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()) },
		            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString()) },
		            new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._txtAllWords2SearchAdvanced} },
		            new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString()) },
		            new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString()) },
		            new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString()) },
		            new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString()) },
		            new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true} ,AvoidEncode =true },
		            new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(((ValueNodeBase<ComparativeEvaluationIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.OrderParam.ToString()) },
		            new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString()) },
		            new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._txtUniqueIdentifier} },
		            new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._txtName} },
		            new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._dtmbCreateDateFrom} },
		            new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._dtmbCreateDateTo} }
		            })
	            });
	            // Hands the link to GetServiceActionConfiguration under the key
	            // ComparativeEvaluationManagement.ChangePagingStyle, after its click trigger is
	            // attached.
	            this.GetServiceActionConfiguration(new List<string>() { "ComparativeEvaluationManagement.ChangePagingStyle" },
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        #endregion
    }
}
