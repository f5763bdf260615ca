/*
 * Builds two view elements of the operation type management screen on demand: the
 * change-paging-style link of the result list grid, and the dynamic grid that shows custom query
 * results. Each initializer checks its backing field first, so it creates its element once and
 * later calls leave that element untouched. The link gets a click trigger that posts by Ajax to
 * the ChangePagingStyle action with the current paging, sort and search state, and the link is
 * then passed to GetServiceActionConfiguration. The grid reads its columns and rows from the
 * model. When a result exists, it also gets a numbered and a gradual-bind paginator that both post
 * back to CustomQueryResultGridGoToPage.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Common.ViewElements;
using AlneDex.Mvc.Community.Operations.Models;


namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
    {
        #region Constants


        #endregion

        #region Declarations


        #endregion

        #region Properties



        #endregion

        #region Initializers

        /// <summary> 		 
        /// Initialize tblMainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1.grdResultList.lnkLinkChangePagingStyle element instance
        /// </summary> 		 
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check means only the first call builds the link, and the method rebuilds it
            // only after the field is set back to null. In the click trigger below, model values
            // such as page number, start and end index, paging style and sort order are turned
            // into strings at this moment. The search text boxes and the state selector are passed
            // as element references through lambdas rather than as fixed strings.
            // displayAdvancedParams is sent as a literal jQuery expression, so the browser works
            // out whether the advanced search row is visible.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {	
                // One wrapper instance serves as help text, title and link text, so all three show
                // the same caption.
                StringValueWrapper textValue = new StringValueWrapper("Change paging style");
			
                // ELEMENT
			
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") 
                { 
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate(){return true;}),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
                    HelpText = textValue, 
                    Title = textValue, 
                    Text = textValue, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate(){return false;}),
                };
			
                // This runs only when the text is a format wrapper. Each of that wrapper's values
                // becomes an entry with an empty key and the wrapped value, or an empty string
                // when that inner wrapper has no value. For example, values "A" plus one empty
                // wrapper give two entries with empty keys and the values "A" and an empty string.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> templates = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> wrapper in stringFormatWrapper.Values)
                    {
                        templates.Add(new {key=String.Empty, value=(wrapper.HasValue ? wrapper.Value : String.Empty)});
                    }
                    // The entries keep the order of the wrapper's Values and are serialized for
                    // use in an HTML attribute, then stored on the link as data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(templates);
                }
			
                // ON CLICK ANNOTATION
			
                // CONFIGURE ON CLICK
			
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger(AREA_NAME)
                {
                    ControllerName = "OperationTypeManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true, 
                    BlockForm = true, 
	                Method = HttpVerbs.Post
	                ,Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
	                {
	                     new MVCViewArgument { Name = "perspective",Value = new StringValueWrapper((Model.CurrentPerspective).ToString())}
	                     ,new MVCViewArgument { Name = "initAction",Value = new StringValueWrapper((Model.InitAction).ToString())}
	                     ,new MVCViewArgument { Name = "allWords2Search",Value = new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2SearchAdvanced}}
	                     ,new MVCViewArgument { Name = "pageNumber",Value = new StringValueWrapper((Model.PageNumber).ToString())}
	                     ,new MVCViewArgument { Name = "startIndex",Value = new StringValueWrapper((Model.StartIndex).ToString())}
	                     ,new MVCViewArgument { Name = "endIndex",Value = new StringValueWrapper((Model.EndIndex).ToString())}
	                     ,new MVCViewArgument { Name = "currentPagingStyle",Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString())}
	                     ,new MVCViewArgument { Name = "displayAdvancedParams",AvoidEncode = true,Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}}
	                     ,new MVCViewArgument { Name = "orderParam",Value = new StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString())}
	                     ,new MVCViewArgument { Name = "searchExecuted",Value = new StringValueWrapper((Model.SearchExecuted).ToString())}
	                     ,new MVCViewArgument { Name = "reference",Value = new MVCViewFormElementArgumentValue{Element = () => _txtReference}}
	                     ,new MVCViewArgument { Name = "name",Value = new MVCViewFormElementArgumentValue{Element = () => _txtName}}
	                     ,new MVCViewArgument { Name = "state",Value = new MVCViewFormElementArgumentValue{Element = () => _selState}}
	                }
	                )
                });
                // END CONFIGURE ON CLICK
                GetServiceActionConfiguration(new [] {"OperationTypeManagement.ChangePagingStyle"} , _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
                // END ON CLICK ANNOTATION
            }
        }


        /// <summary> 		 
        /// Initialize tblMainTable.customQueryResultGrid element instance
        /// </summary> 		 
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Built once, like the link above. Visibility is a delegate, so it is read from
            // CustomSearchMode each time it is evaluated rather than fixed here. The row data
            // falls back to an empty sequence when the query result has no value, so the grid can
            // be created before any query has run.
            if (_grdCustomQueryResultGrid == null)
            {	
                // PARAMETER
                StringValueWrapper textValue = new StringValueWrapper("");
			
                // ELEMENT
			
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Operations.OperationTypeManagement.grdCustomQueryResultGrid") 
                { 
                    Controller = this,
                    Id = "grdCustomQueryResultGrid", 
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(delegate(){return (Model.CustomSearchMode.Value).Value;}),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
                    HelpText = textValue, 
                    Title = textValue, 
                    ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value))
                };
                // Both paginators are built from the result's child node count and more-nodes
                // flag, so they are added here only when a result exists. With no result, this
                // method adds no paginator and no change-paging-style button.
                if (Model.CustomQueryResult.Value != null)
                {
                    // PAGINATORS
                    MVCViewNumberedPaginatorGrid grdCustomQueryResultGridPaginatorpagingstyle_numbered = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
			
                    // Each paginator gets its own postback trigger, aimed at the
                    // CustomQueryResultGridGoToPage action of this controller in this area.
                    grdCustomQueryResultGridPaginatorpagingstyle_numbered.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdCustomQueryResultGridPaginatorpagingstyle_numbered.PostBackTrigger.AreaName = AREA_NAME;
                    grdCustomQueryResultGridPaginatorpagingstyle_numbered.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    grdCustomQueryResultGridPaginatorpagingstyle_numbered.PostBackTrigger.ControllerName = "OperationTypeManagement";
			
                    // GetAllMvcViewArguments is called anew for each paginator, rather than one
                    // result being shared by the two triggers.
                    grdCustomQueryResultGridPaginatorpagingstyle_numbered.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridPaginatorpagingstyle_numbered);
			
                    // The gradual-bind paginator uses the same counts and posts to the same action
                    // as the numbered one. The two differ only in their paginator type.
                    MVCViewGradualBindPaginatorGrid grdCustomQueryResultGridPaginatorgradual_bind = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
			
                    grdCustomQueryResultGridPaginatorgradual_bind.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdCustomQueryResultGridPaginatorgradual_bind.PostBackTrigger.AreaName = AREA_NAME;
                    grdCustomQueryResultGridPaginatorgradual_bind.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    grdCustomQueryResultGridPaginatorgradual_bind.PostBackTrigger.ControllerName = "OperationTypeManagement";
			
                    grdCustomQueryResultGridPaginatorgradual_bind.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridPaginatorgradual_bind);
			
            
                    // Of the two paginators in the list, gradual bind is made active and so
                    // becomes the default. The numbered one stays available in Paginators.
                    _grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridPaginatorgradual_bind;
		
                    // CHANGE PAGING STYLE ANNOTATION
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    // The initializer call just above must run first, so the link field is set up
                    // before it is assigned as the grid's change-paging-style button.
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                    // END CHANGE PAGING STYLE ANNOTATION			
                }
                // ReferenceEquals tests for null without going through any overloaded equality
                // operator. The identifier is attached only to a node that exists and is enabled.
                if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    // IDENTIFIER
                    MVCViewElementNodeIdentifier grdCustomQueryResultGridIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    // The identifier's name matches the grid's Id.
                    grdCustomQueryResultGridIdentifier.Name = "grdCustomQueryResultGrid";
				
                    // Storing the identifier on the model node as NodeId lets the node carry the
                    // grid's name.
                    Model.CustomQueryResult.NodeId = grdCustomQueryResultGridIdentifier;
                }
            }
        }
		
        #endregion
    }
}
