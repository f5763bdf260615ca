/*
 * Builds, once per controller instance, the view-element tree for the results grid of the
 * evaluation system management page and stores it in a controller field. The grid is bound to the
 * model's MatchingResult node. When results exist it gets a numbered and a gradual-bind paginator,
 * both posting back to ResultListGoToPage. Seven header columns are added, and four of them get an
 * order-by button that calls ResultListOrderBy over Ajax with a snapshot of the current search
 * criteria. A row-creator delegate builds one row per result item and hands each cell's content to
 * a per-column initializer, and the last step sets each sortable button's CSS class from the
 * current order parameter.
 */
using System;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Services.Contracts.ApplicationContexts;
using Fenlalio.CommonLibrary.MvcLib.SessionManagement;
using Fenlalio.Services.DataStore.Contracts.NamedFiles;
using Fenlalio.CommonLibrary.MvcLib.ApplicationContexts;
using Fenlalio.Services.Automation.Contracts.Scheduling;
using Fenlalio.Services.Automation.Contracts.AsyncOperation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.HtmlElements;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Enumerations.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Specialized;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BICustomization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Custom;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib.Expressions.String;
using Fenlalio.CommonLibrary.MvcLib.Expressions.TemporalValues;
using Fenlalio.CommonLibrary.MvcLib.Expressions.DataFormatting;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Decimal;
using Fenlalio.CommonLibrary.MvcLib.Expressions.StructuralValues;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Enumerations.UIControls;
using Fenlalio.CommonLibrary.MvcLib.FilterCriteria;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using AlneDex.Services.Community.Contracts.Members;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.Infrastructure;
using Fenlalio.BI.Services.Contracts.BIReader;
using Fenlalio.BI.MvcLib.BIFilter;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.BIView;
using Fenlalio.BI.MvcLib.TableInfra;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Controls.CORAdmin.Localization;
using Fenlalio.ReferenceData.Mvc.Client.Controls.Preferences;
using AlneDex.ReferenceData.Mvc.Client.Controls.Directory.Markets;
using Fenlalio.ReferenceData.Mvc.Client.Controls.Users;
using Fenlalio.BI.Common;
using Fenlalio.BI.Infrastructure.Structures;
using Fenlalio.BI.MvcLib.BIView.Html;
using Fenlalio.BI.MvcLib.BIView.Html.Renderer;
using Fenlalio.BI.MvcLib.BIView.Html.Renderer.Chart;
using Fenlalio.BI.MvcLib.BIView.Html.Renderer.HtmlFilterRenderers;
using Fenlalio.BI.MvcLib.BIView.MapProvider;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Navigation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Resources;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
        /// <summary>
        /// Lazily creates the result-list grid and everything under it. The whole body sits inside
        /// a null check on the grid field, so a second call on the same controller does nothing,
        /// and the model values read here are the ones present on the first call. The parent cell
        /// field _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 is assigned as the grid's
        /// parent as it stands, so the cell's initializer has to run before this method if the grid
        /// is to be attached to a built cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            StringValueWrapper helpTextTitleWrapper;
            MVCViewGrid resultListGridComponent;
            MVCViewNumberedPaginatorGrid mvcViewNumberedPaginatorGrid;
            MVCViewGradualBindPaginatorGrid mvcViewGradualBindPaginatorGrid;
            MVCViewGridHeaderColumn nameColHeaderColumn;
            MVCViewElementCallActionTrigger nameColOrderCallAction;
            MVCViewGridHeaderColumn descriptionColHeaderColumn;
            MVCViewElementCallActionTrigger descriptionColOrderCallAction;
            MVCViewGridHeaderColumn typeColHeaderColumn;
            MVCViewElementCallActionTrigger typeColOrderCallAction;
            MVCViewGridHeaderColumn associatedMarketsColHeaderColumn;
            MVCViewGridHeaderColumn activationStateColHeaderColumn;
            MVCViewElementCallActionTrigger activationStateColOrderCallAction;
            MVCViewGridHeaderColumn editColHeaderColumn;
            MVCViewGridHeaderColumn viewColHeaderColumn;
            // Starts as null so the check further down builds the per-row delegate inside this
            // method; the delegate is then handed to the collection rows creator.
            MVCViewGridRowCreator<EvaluationSystemSearchQueryResultSetModelValueNode> rowCreator = null;
            // These fourteen argument locals are reused for each sortable column. Each column
            // assigns new instances to them before building its trigger's argument array, so no
            // argument object is shared between two triggers.
            MVCViewArgument columnIdArgument;
            MVCViewArgument allWords2SearchArgument;
            MVCViewArgument pageNumberArgument;
            MVCViewArgument startIdxArgument;
            MVCViewArgument endIdxArgument;
            MVCViewArgument currentPagingStyleArgument;
            MVCViewArgument displayAdvancedParamsArgument;
            MVCViewArgument orderParamArgument;
            MVCViewArgument searchExecutedArgument;
            MVCViewArgument templateNameArgument;
            MVCViewArgument descriptionArgument;
            MVCViewArgument templateSharingTypeArgument;
            MVCViewArgument associatedMarketCodeArgument;
            MVCViewArgument stateArgument;
            // Each order trigger is kept in its own local because the sort argument and the button
            // CSS class are added near the end of the method, after all columns exist.
            MVCViewElementCallActionTrigger nameColOrderTrigger;
            MVCViewElementCallActionTrigger descriptionColOrderTrigger;
            MVCViewElementCallActionTrigger typeColOrderTrigger;
            MVCViewElementCallActionTrigger activationStateColOrderTrigger;
            // Holds the current order parameter for the ASC/DESC comparisons at the end. It is
            // nullable, so a missing order makes both comparisons false and the button falls back
            // to the neutral class.
            EvaluationSystemSearchOrderParamDataContract? orderParamValue;
            // Guard that makes the build happen only once; every statement below depends on the
            // grid field being unset on entry.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList is null)
            {
                // One empty wrapper instance serves as both the help text and the title of the
                // grid.
                helpTextTitleWrapper = new StringValueWrapper("");
                // Alias of this, used only to store the new grid in the controller field.
                EvaluationSystemManagementControllerGenerated currentController = this;
                // The string passed to the constructor is the grid's resource key; the Id set
                // below is the client-side identifier that the header and cell HeaderId values
                // build on.
                resultListGridComponent = new MVCViewGrid(@"EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                (resultListGridComponent as MVCViewElement).Controller = this;
                (resultListGridComponent as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                (resultListGridComponent as MVCViewElement).ValueNode = () => Model.MatchingResult;
                (resultListGridComponent as MVCViewElement).IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                (resultListGridComponent as MVCViewElement).ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                (resultListGridComponent as MVCViewElement).HelpText = helpTextTitleWrapper;
                (resultListGridComponent as MVCViewElement).Title = helpTextTitleWrapper;
                // CSS class put on the rendered table; the row selection feature is turned off on
                // the next line.
                resultListGridComponent.TableCssClass = @"FenlalioGrid";
                resultListGridComponent.IsSelectable = false;
                // Stored in the field before the paginators, header columns and row creator are
                // added, because everything below reaches the grid through this field rather than
                // through the local.
                currentController._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = resultListGridComponent;
                // Paginators are only added when the result node holds a value, since both
                // constructors read ChildNodesCount and HasMoreChildNodes from it. With no value
                // the grid has no paginator and no change-paging-style button.
                if (Model.MatchingResult.Value != null)
                {
                    // The numbered paginator is built from the same count and more-nodes flag as
                    // the gradual one, and is linked back to the grid element it pages.
                    mvcViewNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, resultListGridComponent as MVCViewElement);
                    // Changing page is a postback (not an Ajax call) to the ResultListGoToPage
                    // action on this controller in this area.
                    mvcViewNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    mvcViewNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    mvcViewNumberedPaginatorGrid.PostBackTrigger.ActionName = @"ResultListGoToPage";
                    mvcViewNumberedPaginatorGrid.PostBackTrigger.ControllerName = @"EvaluationSystemManagement";
                    // The argument set comes from GetAllMvcViewArguments, read at this point; the
                    // gradual paginator below asks for its own set with a second call.
                    mvcViewNumberedPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewNumberedPaginatorGrid);
                    // Second paginator over the same result counts, wired to the same page-change
                    // action.
                    mvcViewGradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, resultListGridComponent as MVCViewElement);
                    mvcViewGradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    mvcViewGradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    mvcViewGradualBindPaginatorGrid.PostBackTrigger.ActionName = @"ResultListGoToPage";
                    mvcViewGradualBindPaginatorGrid.PostBackTrigger.ControllerName = @"EvaluationSystemManagement";
                    mvcViewGradualBindPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // Both paginators sit in the grid's collection; only the one assigned on the
                    // next line is active.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewGradualBindPaginatorGrid);
                    // The gradual-bind paginator is made the active one when the grid is built,
                    // whatever the CurrentPagingStyle value is at this point.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mvcViewGradualBindPaginatorGrid;
                    // Must run before the next line, which reads the
                    // _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle
                    // field right after this call.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The link from the previous call becomes the grid's button for switching
                    // between the two paging styles.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // First sortable column, for the template name. Its resource key uses the
                // EvaluationSystemManagementBulkAction prefix as it stands, and its Id on the next
                // line is the one that each row's name cell points to through HeaderId.
                nameColHeaderColumn = new MVCViewGridHeaderColumn(@"EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                (nameColHeaderColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                // The header caption is a fixed string given directly; the order-by button gets a
                // non-breaking space as text, so it renders as a styled icon-like button whose
                // look comes from the CSS class set at the end.
                nameColHeaderColumn.Text = new StringValueWrapper("Name");
                // Turns on the order-by button for this header; associatedMarketsCol, editCol and
                // viewCol leave it off and get no button.
                nameColHeaderColumn.DisplayOrderBy = true;
                // The button gets the controller so it can resolve its trigger against this
                // controller.
                nameColHeaderColumn.OrderByButton = new MVCViewButton();
                (nameColHeaderColumn.OrderByButton as MVCViewElement).Controller = this;
                nameColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking the name button calls ResultListOrderBy on this controller over Ajax;
                // the four sortable columns all call this same action and differ only in the
                // columnId and sort arguments.
                nameColOrderCallAction = new MVCViewElementCallActionTrigger();
                nameColOrderCallAction.AreaName = AREA_NAME;
                nameColOrderCallAction.ControllerName = @"EvaluationSystemManagement";
                nameColOrderCallAction.ActionName = @"ResultListOrderBy";
                nameColOrderCallAction.UseAjax = true;
                // Same object as the call-action trigger; kept under the trigger variable that
                // gets the arguments, the click hook and later the sort argument.
                nameColOrderTrigger = nameColOrderCallAction;
                // columnId tells ResultListOrderBy which header was clicked, here NameCol; the
                // other sortable columns send DescriptionCol, TypeCol and ActivationStateCol.
                columnIdArgument = new MVCViewArgument();
                columnIdArgument.Name = @"columnId";
                columnIdArgument.Value = new MVCViewLiteralArgumentValue() { Value = @"NameCol" };
                // The remaining thirteen arguments copy the page state (free-text words, page
                // number, start and end indexes, paging style, advanced-params flag, order
                // parameter, search-executed flag and the four filter fields) so the order action
                // can rerun the same search.
                allWords2SearchArgument = new MVCViewArgument();
                allWords2SearchArgument.Name = @"AllWords2Search";
                // Literal values are read from the model now, when the grid is built, so the call
                // sends the criteria present at build time.
                allWords2SearchArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search };
                pageNumberArgument = new MVCViewArgument();
                pageNumberArgument.Name = @"PageNumber";
                // PageNumber comes straight from the model, while StartIdx and EndIdx come from
                // the search criteria.
                pageNumberArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber };
                startIdxArgument = new MVCViewArgument();
                startIdxArgument.Name = @"StartIdx";
                startIdxArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx };
                endIdxArgument = new MVCViewArgument();
                endIdxArgument.Name = @"EndIdx";
                endIdxArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx };
                currentPagingStyleArgument = new MVCViewArgument();
                currentPagingStyleArgument.Name = @"CurrentPagingStyle";
                // The paging style is passed so the order action can keep whichever paginator
                // style the user had chosen.
                currentPagingStyleArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle };
                displayAdvancedParamsArgument = new MVCViewArgument();
                displayAdvancedParamsArgument.Name = @"DisplayAdvancedParams";
                displayAdvancedParamsArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams };
                orderParamArgument = new MVCViewArgument();
                orderParamArgument.Name = @"OrderParam";
                // OrderParam is the current order before the click; the separate sort argument
                // added at the end carries the requested one.
                orderParamArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam };
                searchExecutedArgument = new MVCViewArgument();
                searchExecutedArgument.Name = @"SearchExecuted";
                searchExecutedArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted };
                templateNameArgument = new MVCViewArgument();
                templateNameArgument.Name = @"TemplateName";
                templateNameArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.TemplateName };
                descriptionArgument = new MVCViewArgument();
                descriptionArgument.Name = @"Description";
                descriptionArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Description };
                templateSharingTypeArgument = new MVCViewArgument();
                templateSharingTypeArgument.Name = @"TemplateSharingType";
                templateSharingTypeArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.TemplateSharingType };
                associatedMarketCodeArgument = new MVCViewArgument();
                associatedMarketCodeArgument.Name = @"AssociatedMarketCode";
                associatedMarketCodeArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AssociatedMarketCode };
                stateArgument = new MVCViewArgument();
                stateArgument.Name = @"State";
                // State is the last of the fourteen; the array below lists them in a fixed order,
                // columnId first.
                stateArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State };
                (nameColOrderTrigger as MVCViewActionBaseTrigger).Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    columnIdArgument, 
                    allWords2SearchArgument, 
                    pageNumberArgument, 
                    startIdxArgument, 
                    endIdxArgument, 
                    currentPagingStyleArgument, 
                    displayAdvancedParamsArgument, 
                    orderParamArgument, 
                    searchExecutedArgument, 
                    templateNameArgument, 
                    descriptionArgument, 
                    templateSharingTypeArgument, 
                    associatedMarketCodeArgument, 
                    stateArgument
                    });
                (nameColHeaderColumn.OrderByButton as MVCViewElement).OnClick.Add(nameColOrderTrigger as MVCViewElementTrigger);
                (nameColHeaderColumn as MVCViewElement).Width = new Unit(@"30%");
                // Header columns render in the order they are added: name, description, sharing
                // type, associated markets, activation state, edit and view. Each row adds its
                // cells in that same order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(nameColHeaderColumn);
                // Second sortable column, for the description, built the same way as the name
                // column with columnId DescriptionCol.
                descriptionColHeaderColumn = new MVCViewGridHeaderColumn(@"EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
                (descriptionColHeaderColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                // Fixed caption; the button text is again a non-breaking space.
                descriptionColHeaderColumn.Text = new StringValueWrapper("Description");
                descriptionColHeaderColumn.DisplayOrderBy = true;
                descriptionColHeaderColumn.OrderByButton = new MVCViewButton();
                (descriptionColHeaderColumn.OrderByButton as MVCViewElement).Controller = this;
                descriptionColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Same action as the name column; only the arguments tell them apart.
                descriptionColOrderCallAction = new MVCViewElementCallActionTrigger();
                descriptionColOrderCallAction.AreaName = AREA_NAME;
                descriptionColOrderCallAction.ControllerName = @"EvaluationSystemManagement";
                descriptionColOrderCallAction.ActionName = @"ResultListOrderBy";
                descriptionColOrderCallAction.UseAjax = true;
                descriptionColOrderTrigger = descriptionColOrderCallAction;
                // New argument instances for this column, so the name trigger's collection keeps
                // its own objects with columnId NameCol.
                columnIdArgument = new MVCViewArgument();
                columnIdArgument.Name = @"columnId";
                // Identifies the description header to the order action.
                columnIdArgument.Value = new MVCViewLiteralArgumentValue() { Value = @"DescriptionCol" };
                allWords2SearchArgument = new MVCViewArgument();
                allWords2SearchArgument.Name = @"AllWords2Search";
                // The criteria values are read again from the model, giving the same values the
                // name column got in this same call.
                allWords2SearchArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search };
                pageNumberArgument = new MVCViewArgument();
                pageNumberArgument.Name = @"PageNumber";
                pageNumberArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber };
                startIdxArgument = new MVCViewArgument();
                startIdxArgument.Name = @"StartIdx";
                startIdxArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx };
                endIdxArgument = new MVCViewArgument();
                endIdxArgument.Name = @"EndIdx";
                endIdxArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx };
                currentPagingStyleArgument = new MVCViewArgument();
                currentPagingStyleArgument.Name = @"CurrentPagingStyle";
                currentPagingStyleArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle };
                displayAdvancedParamsArgument = new MVCViewArgument();
                displayAdvancedParamsArgument.Name = @"DisplayAdvancedParams";
                displayAdvancedParamsArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams };
                orderParamArgument = new MVCViewArgument();
                orderParamArgument.Name = @"OrderParam";
                orderParamArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam };
                searchExecutedArgument = new MVCViewArgument();
                searchExecutedArgument.Name = @"SearchExecuted";
                searchExecutedArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted };
                templateNameArgument = new MVCViewArgument();
                templateNameArgument.Name = @"TemplateName";
                templateNameArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.TemplateName };
                descriptionArgument = new MVCViewArgument();
                descriptionArgument.Name = @"Description";
                descriptionArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Description };
                templateSharingTypeArgument = new MVCViewArgument();
                templateSharingTypeArgument.Name = @"TemplateSharingType";
                templateSharingTypeArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.TemplateSharingType };
                associatedMarketCodeArgument = new MVCViewArgument();
                associatedMarketCodeArgument.Name = @"AssociatedMarketCode";
                associatedMarketCodeArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AssociatedMarketCode };
                stateArgument = new MVCViewArgument();
                stateArgument.Name = @"State";
                stateArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State };
                (descriptionColOrderTrigger as MVCViewActionBaseTrigger).Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    columnIdArgument, 
                    allWords2SearchArgument, 
                    pageNumberArgument, 
                    startIdxArgument, 
                    endIdxArgument, 
                    currentPagingStyleArgument, 
                    displayAdvancedParamsArgument, 
                    orderParamArgument, 
                    searchExecutedArgument, 
                    templateNameArgument, 
                    descriptionArgument, 
                    templateSharingTypeArgument, 
                    associatedMarketCodeArgument, 
                    stateArgument
                    });
                (descriptionColHeaderColumn.OrderByButton as MVCViewElement).OnClick.Add(descriptionColOrderTrigger as MVCViewElementTrigger);
                (descriptionColHeaderColumn as MVCViewElement).Width = new Unit(@"20%");
                // Adds the description header after the name header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(descriptionColHeaderColumn);
                // Third sortable column. Its caption is Sharing Type and its columnId is TypeCol,
                // and its sort argument at the end uses the TemplateSharingType key.
                typeColHeaderColumn = new MVCViewGridHeaderColumn(@"EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol");
                (typeColHeaderColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
                // The caption differs from the column key: rows show the template sharing type
                // here.
                typeColHeaderColumn.Text = new StringValueWrapper("Sharing Type");
                typeColHeaderColumn.DisplayOrderBy = true;
                typeColHeaderColumn.OrderByButton = new MVCViewButton();
                (typeColHeaderColumn.OrderByButton as MVCViewElement).Controller = this;
                typeColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Same ResultListOrderBy Ajax call as the other sortable columns.
                typeColOrderCallAction = new MVCViewElementCallActionTrigger();
                typeColOrderCallAction.AreaName = AREA_NAME;
                typeColOrderCallAction.ControllerName = @"EvaluationSystemManagement";
                typeColOrderCallAction.ActionName = @"ResultListOrderBy";
                typeColOrderCallAction.UseAjax = true;
                typeColOrderTrigger = typeColOrderCallAction;
                // Fresh argument set for the type column.
                columnIdArgument = new MVCViewArgument();
                columnIdArgument.Name = @"columnId";
                // columnId value TypeCol is what the order action receives for this header.
                columnIdArgument.Value = new MVCViewLiteralArgumentValue() { Value = @"TypeCol" };
                allWords2SearchArgument = new MVCViewArgument();
                allWords2SearchArgument.Name = @"AllWords2Search";
                allWords2SearchArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search };
                pageNumberArgument = new MVCViewArgument();
                pageNumberArgument.Name = @"PageNumber";
                pageNumberArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber };
                startIdxArgument = new MVCViewArgument();
                startIdxArgument.Name = @"StartIdx";
                startIdxArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx };
                endIdxArgument = new MVCViewArgument();
                endIdxArgument.Name = @"EndIdx";
                endIdxArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx };
                currentPagingStyleArgument = new MVCViewArgument();
                currentPagingStyleArgument.Name = @"CurrentPagingStyle";
                currentPagingStyleArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle };
                displayAdvancedParamsArgument = new MVCViewArgument();
                displayAdvancedParamsArgument.Name = @"DisplayAdvancedParams";
                displayAdvancedParamsArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams };
                orderParamArgument = new MVCViewArgument();
                orderParamArgument.Name = @"OrderParam";
                orderParamArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam };
                searchExecutedArgument = new MVCViewArgument();
                searchExecutedArgument.Name = @"SearchExecuted";
                searchExecutedArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted };
                templateNameArgument = new MVCViewArgument();
                templateNameArgument.Name = @"TemplateName";
                templateNameArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.TemplateName };
                descriptionArgument = new MVCViewArgument();
                descriptionArgument.Name = @"Description";
                descriptionArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Description };
                templateSharingTypeArgument = new MVCViewArgument();
                templateSharingTypeArgument.Name = @"TemplateSharingType";
                templateSharingTypeArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.TemplateSharingType };
                associatedMarketCodeArgument = new MVCViewArgument();
                associatedMarketCodeArgument.Name = @"AssociatedMarketCode";
                associatedMarketCodeArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AssociatedMarketCode };
                stateArgument = new MVCViewArgument();
                stateArgument.Name = @"State";
                stateArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State };
                (typeColOrderTrigger as MVCViewActionBaseTrigger).Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    columnIdArgument, 
                    allWords2SearchArgument, 
                    pageNumberArgument, 
                    startIdxArgument, 
                    endIdxArgument, 
                    currentPagingStyleArgument, 
                    displayAdvancedParamsArgument, 
                    orderParamArgument, 
                    searchExecutedArgument, 
                    templateNameArgument, 
                    descriptionArgument, 
                    templateSharingTypeArgument, 
                    associatedMarketCodeArgument, 
                    stateArgument
                    });
                (typeColHeaderColumn.OrderByButton as MVCViewElement).OnClick.Add(typeColOrderTrigger as MVCViewElementTrigger);
                (typeColHeaderColumn as MVCViewElement).Width = new Unit(@"20%");
                // Adds the sharing type header as the third column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(typeColHeaderColumn);
                // Associated markets column: it has a caption and width but no order-by button,
                // trigger or sort argument, so it cannot be sorted from the header.
                associatedMarketsColHeaderColumn = new MVCViewGridHeaderColumn(@"EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAssociatedMarketsCol");
                (associatedMarketsColHeaderColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAssociatedMarketsCol";
                associatedMarketsColHeaderColumn.Text = new StringValueWrapper("Associated Markets");
                // With ordering off, no OrderByButton is created for this header, and the CSS step
                // at the end does not touch it.
                associatedMarketsColHeaderColumn.DisplayOrderBy = false;
                (associatedMarketsColHeaderColumn as MVCViewElement).Width = new Unit(@"20%");
                // Fourth header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(associatedMarketsColHeaderColumn);
                // Fourth sortable column, for the activation state, built like the other sortable
                // ones with columnId ActivationStateCol.
                activationStateColHeaderColumn = new MVCViewGridHeaderColumn(@"EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol");
                (activationStateColHeaderColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
                activationStateColHeaderColumn.Text = new StringValueWrapper("Activation State");
                // Sortable, so it gets a button and trigger and a CSS class at the end.
                activationStateColHeaderColumn.DisplayOrderBy = true;
                activationStateColHeaderColumn.OrderByButton = new MVCViewButton();
                (activationStateColHeaderColumn.OrderByButton as MVCViewElement).Controller = this;
                activationStateColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Same order action, sent over Ajax.
                activationStateColOrderCallAction = new MVCViewElementCallActionTrigger();
                activationStateColOrderCallAction.AreaName = AREA_NAME;
                activationStateColOrderCallAction.ControllerName = @"EvaluationSystemManagement";
                activationStateColOrderCallAction.ActionName = @"ResultListOrderBy";
                activationStateColOrderCallAction.UseAjax = true;
                activationStateColOrderTrigger = activationStateColOrderCallAction;
                // Last fresh argument set; after this the argument locals are not reassigned.
                columnIdArgument = new MVCViewArgument();
                columnIdArgument.Name = @"columnId";
                // Identifies the activation state header.
                columnIdArgument.Value = new MVCViewLiteralArgumentValue() { Value = @"ActivationStateCol" };
                allWords2SearchArgument = new MVCViewArgument();
                allWords2SearchArgument.Name = @"AllWords2Search";
                // Criteria snapshot repeated for this trigger.
                allWords2SearchArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search };
                pageNumberArgument = new MVCViewArgument();
                pageNumberArgument.Name = @"PageNumber";
                pageNumberArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber };
                startIdxArgument = new MVCViewArgument();
                startIdxArgument.Name = @"StartIdx";
                startIdxArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx };
                endIdxArgument = new MVCViewArgument();
                endIdxArgument.Name = @"EndIdx";
                endIdxArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx };
                currentPagingStyleArgument = new MVCViewArgument();
                currentPagingStyleArgument.Name = @"CurrentPagingStyle";
                currentPagingStyleArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle };
                displayAdvancedParamsArgument = new MVCViewArgument();
                displayAdvancedParamsArgument.Name = @"DisplayAdvancedParams";
                displayAdvancedParamsArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams };
                orderParamArgument = new MVCViewArgument();
                orderParamArgument.Name = @"OrderParam";
                orderParamArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam };
                searchExecutedArgument = new MVCViewArgument();
                searchExecutedArgument.Name = @"SearchExecuted";
                searchExecutedArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted };
                templateNameArgument = new MVCViewArgument();
                templateNameArgument.Name = @"TemplateName";
                templateNameArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.TemplateName };
                descriptionArgument = new MVCViewArgument();
                descriptionArgument.Name = @"Description";
                descriptionArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Description };
                templateSharingTypeArgument = new MVCViewArgument();
                templateSharingTypeArgument.Name = @"TemplateSharingType";
                templateSharingTypeArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.TemplateSharingType };
                associatedMarketCodeArgument = new MVCViewArgument();
                associatedMarketCodeArgument.Name = @"AssociatedMarketCode";
                associatedMarketCodeArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AssociatedMarketCode };
                stateArgument = new MVCViewArgument();
                stateArgument.Name = @"State";
                stateArgument.Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State };
                (activationStateColOrderTrigger as MVCViewActionBaseTrigger).Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    columnIdArgument, 
                    allWords2SearchArgument, 
                    pageNumberArgument, 
                    startIdxArgument, 
                    endIdxArgument, 
                    currentPagingStyleArgument, 
                    displayAdvancedParamsArgument, 
                    orderParamArgument, 
                    searchExecutedArgument, 
                    templateNameArgument, 
                    descriptionArgument, 
                    templateSharingTypeArgument, 
                    associatedMarketCodeArgument, 
                    stateArgument
                    });
                (activationStateColHeaderColumn.OrderByButton as MVCViewElement).OnClick.Add(activationStateColOrderTrigger as MVCViewElementTrigger);
                (activationStateColHeaderColumn as MVCViewElement).Width = new Unit(@"20%");
                // Fifth header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(activationStateColHeaderColumn);
                // Edit column header: no resource key, empty caption, no ordering, and a 1% width,
                // so it stays a narrow column for the per-row edit link.
                editColHeaderColumn = new MVCViewGridHeaderColumn(null);
                (editColHeaderColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                // Empty caption text, so the header cell is blank.
                editColHeaderColumn.Text = new StringValueWrapper("");
                editColHeaderColumn.DisplayOrderBy = false;
                (editColHeaderColumn as MVCViewElement).Width = new Unit(@"1%");
                // Sixth header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(editColHeaderColumn);
                // View column header, set up the same way as the edit header for the per-row view
                // link.
                viewColHeaderColumn = new MVCViewGridHeaderColumn(null);
                (viewColHeaderColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                viewColHeaderColumn.Text = new StringValueWrapper("");
                viewColHeaderColumn.DisplayOrderBy = false;
                (viewColHeaderColumn as MVCViewElement).Width = new Unit(@"1%");
                // Seventh and last header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(viewColHeaderColumn);
                // rowCreator is a local set to null above, so the delegate is created here.
                if (rowCreator is null)
                {
                    // The delegate receives the zero-based row index and the result item, and
                    // returns one grid row whose cells match the seven headers.
                    rowCreator = new MVCViewGridRowCreator<EvaluationSystemSearchQueryResultSetModelValueNode>(delegate (Int32 rowIdxResultList, EvaluationSystemSearchQueryResultSetModelValueNode item)
                    {
                        // The row is tied to the grid field and carries its index, which is also
                        // passed to each cell initializer.
                        MVCViewGridRow gridRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                        (gridRow as MVCViewElement).Controller = this;
                        // Shares the grid's visibility wrapper, so rows are hidden together with
                        // the grid while custom search mode is on.
                        gridRow.IsVisible = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList as MVCViewElement).IsVisible;
                        // The cell is created with the row as its owner; the second argument is
                        // null for every cell.
                        MVCViewGridColumn nameColGridColumn = new MVCViewGridColumn(gridRow, null);
                        (nameColGridColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                        // HeaderId must equal the header column Id set above for the name column;
                        // renaming one without the other breaks the link between cell and header.
                        nameColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                        (nameColGridColumn as MVCViewElement).Width = new Unit(@"30%");
                        // Cells are added in header order so each cell sits under its header.
                        gridRow.Columns.Add(nameColGridColumn);
                        // Content comes from a separate initializer given the cell, the item and
                        // the row index; the returned span is placed in the cell on the next line.
                        MVCViewSpan nameColMatchingResultTemplateNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultTemplateNameElement(nameColGridColumn, item, rowIdxResultList);
                        nameColGridColumn.Elements.Add(nameColMatchingResultTemplateNameElement);
                        // Description cell, linked to the description header through HeaderId.
                        MVCViewGridColumn descriptionColGridColumn = new MVCViewGridColumn(gridRow, null);
                        (descriptionColGridColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                        descriptionColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                        (descriptionColGridColumn as MVCViewElement).Width = new Unit(@"20%");
                        gridRow.Columns.Add(descriptionColGridColumn);
                        // Span built from the item's description by its own initializer.
                        MVCViewSpan descriptionColMatchingResultDescriptionElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(descriptionColGridColumn, item, rowIdxResultList);
                        descriptionColGridColumn.Elements.Add(descriptionColMatchingResultDescriptionElement);
                        // Sharing type cell, under the header captioned Sharing Type.
                        MVCViewGridColumn typeColGridColumn = new MVCViewGridColumn(gridRow, null);
                        (typeColGridColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol";
                        typeColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
                        (typeColGridColumn as MVCViewElement).Width = new Unit(@"20%");
                        gridRow.Columns.Add(typeColGridColumn);
                        // Span for the item's template sharing type.
                        MVCViewSpan typeColMatchingResultTemplateSharingTypeElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTemplateSharingTypeElement(typeColGridColumn, item, rowIdxResultList);
                        typeColGridColumn.Elements.Add(typeColMatchingResultTemplateSharingTypeElement);
                        // Associated markets cell; it has content even though its header has no
                        // sort control.
                        MVCViewGridColumn associatedMarketsColGridColumn = new MVCViewGridColumn(gridRow, null);
                        (associatedMarketsColGridColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAssociatedMarketsCol";
                        associatedMarketsColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAssociatedMarketsCol";
                        (associatedMarketsColGridColumn as MVCViewElement).Width = new Unit(@"20%");
                        gridRow.Columns.Add(associatedMarketsColGridColumn);
                        // Span for the item's associated markets.
                        MVCViewSpan associatedMarketsColMatchingResultAssociatedMarketsElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAssociatedMarketsColMatchingResultAssociatedMarketsElement(associatedMarketsColGridColumn, item, rowIdxResultList);
                        associatedMarketsColGridColumn.Elements.Add(associatedMarketsColMatchingResultAssociatedMarketsElement);
                        // Activation state cell, linked to the fourth sortable header.
                        MVCViewGridColumn activationStateColGridColumn = new MVCViewGridColumn(gridRow, null);
                        (activationStateColGridColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol";
                        activationStateColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
                        (activationStateColGridColumn as MVCViewElement).Width = new Unit(@"20%");
                        gridRow.Columns.Add(activationStateColGridColumn);
                        // Span for the item's activation state.
                        MVCViewSpan activationStateColMatchingResultActivationStateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(activationStateColGridColumn, item, rowIdxResultList);
                        activationStateColGridColumn.Elements.Add(activationStateColMatchingResultActivationStateElement);
                        // Edit cell, holding a link rather than a span.
                        MVCViewGridColumn editColGridColumn = new MVCViewGridColumn(gridRow, null);
                        (editColGridColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                        editColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                        (editColGridColumn as MVCViewElement).Width = new Unit(@"1%");
                        gridRow.Columns.Add(editColGridColumn);
                        // The edit link is built per item, so it can carry that row's data.
                        MVCViewLink editColEditColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(editColGridColumn, item, rowIdxResultList);
                        editColGridColumn.Elements.Add(editColEditColLinkElement);
                        // View cell, the last of the seven.
                        MVCViewGridColumn viewColGridColumn = new MVCViewGridColumn(gridRow, null);
                        (viewColGridColumn as MVCViewElement).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                        viewColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                        (viewColGridColumn as MVCViewElement).Width = new Unit(@"1%");
                        gridRow.Columns.Add(viewColGridColumn);
                        // View link built per item like the edit link.
                        MVCViewLink viewColViewColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(viewColGridColumn, item, rowIdxResultList);
                        viewColGridColumn.Elements.Add(viewColViewColLinkElement);
                        // The finished row with seven cells goes back to the rows creator.
                        return gridRow;
                    });
                }
                // The delegate is copied into a local and passed to the collection rows creator
                // together with the result node.
                MVCViewGridRowCreator<EvaluationSystemSearchQueryResultSetModelValueNode> rowCreatorLocal = rowCreator;
                // The grid gets its rows through this creator, which is given the MatchingResult
                // node and the per-row delegate; rows are therefore built from the node's items
                // rather than here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EvaluationSystemSearchQueryResultSetModelValueNode, EvaluationSystemSearchQueryResultSetModel>(Model.MatchingResult, rowCreatorLocal);
                // The node identifier is only attached when the result node exists and is enabled;
                // otherwise the node keeps whatever NodeId it had.
                if (!(Model.MatchingResult is null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the result node and is named with the grid's own Id,
                    // linking the node to the grid element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // Same string as the grid Id assigned at the top; changing one without the
                    // other would break that link.
                    nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    Model.MatchingResult.NodeId = nodeIdentifier;
                }
                // The sort value is the column key TemplateName followed by whatever SwapSortOrder
                // returns for the current order parameter, and it is appended after the fourteen
                // earlier arguments. The description, type and activation state triggers get the
                // same treatment below with their own keys.
                nameColOrderTrigger.Arguments.Add(new MVCViewArgument()
                { 
                    Name = @"sort", 
                    Value = new MVCViewLiteralArgumentValue() { Value = @"TemplateName" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }});
                {
                    // Button CSS for the name column: TemplateNameASC gives OrderByButtonASC,
                    // TemplateNameDESC gives OrderByButtonDESC, and any other order gives the
                    // neutral OrderByButton.
                    orderParamValue = Model.SearchCriteria.Value.OrderParam.Value;
                    // Example: with the order parameter at TemplateNameDESC this test fails, the
                    // nested test matches, and the name button gets OrderByButtonDESC.
                    if (orderParamValue == EvaluationSystemSearchOrderParamDataContract.TemplateNameASC)
                    {
                        (nameColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        // The order parameter is read again before the second comparison; the
                        // value is the same as the first read in this call.
                        orderParamValue = Model.SearchCriteria.Value.OrderParam.Value;
                        // Only the exact descending value for this column marks it; another
                        // column's order (say DescriptionASC) falls through to OrderByButton.
                        if (orderParamValue == EvaluationSystemSearchOrderParamDataContract.TemplateNameDESC)
                        {
                            (nameColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            (nameColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButton";
                        }
                    }
                    // Description sort key Description plus the SwapSortOrder result for the
                    // current order.
                    descriptionColOrderTrigger.Arguments.Add(new MVCViewArgument()
                    { 
                        Name = @"sort", 
                        Value = new MVCViewLiteralArgumentValue() { Value = @"Description" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }});
                    // Description button CSS follows the same three-way rule with DescriptionASC
                    // and DescriptionDESC.
                    orderParamValue = Model.SearchCriteria.Value.OrderParam.Value;
                    // Example: with DescriptionASC the description button gets OrderByButtonASC
                    // while the name button above got OrderByButton, so only one header shows a
                    // direction.
                    if (orderParamValue == EvaluationSystemSearchOrderParamDataContract.DescriptionASC)
                    {
                        (descriptionColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        orderParamValue = Model.SearchCriteria.Value.OrderParam.Value;
                        if (orderParamValue == EvaluationSystemSearchOrderParamDataContract.DescriptionDESC)
                        {
                            (descriptionColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            (descriptionColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButton";
                        }
                    }
                    // The type column's sort key is TemplateSharingType, matching the item
                    // property its cells show rather than its TypeCol id.
                    typeColOrderTrigger.Arguments.Add(new MVCViewArgument()
                    { 
                        Name = @"sort", 
                        Value = new MVCViewLiteralArgumentValue() { Value = @"TemplateSharingType" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }});
                    // Sharing type button CSS from TemplateSharingTypeASC and
                    // TemplateSharingTypeDESC.
                    orderParamValue = Model.SearchCriteria.Value.OrderParam.Value;
                    // Any order on another column leaves this button with the neutral class.
                    if (orderParamValue == EvaluationSystemSearchOrderParamDataContract.TemplateSharingTypeASC)
                    {
                        (typeColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        orderParamValue = Model.SearchCriteria.Value.OrderParam.Value;
                        if (orderParamValue == EvaluationSystemSearchOrderParamDataContract.TemplateSharingTypeDESC)
                        {
                            (typeColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            (typeColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButton";
                        }
                    }
                    // Activation state sort key ActivationState plus the SwapSortOrder result.
                    activationStateColOrderTrigger.Arguments.Add(new MVCViewArgument()
                    { 
                        Name = @"sort", 
                        Value = new MVCViewLiteralArgumentValue() { Value = @"ActivationState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }});
                    // The last three-way check, for the activation state button.
                    orderParamValue = Model.SearchCriteria.Value.OrderParam.Value;
                    // ActivationStateASC gives OrderByButtonASC; the nested check below handles
                    // ActivationStateDESC.
                    if (orderParamValue == EvaluationSystemSearchOrderParamDataContract.ActivationStateASC)
                    {
                        (activationStateColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        orderParamValue = Model.SearchCriteria.Value.OrderParam.Value;
                        // With no matching order, including a null order parameter, the button
                        // gets the neutral OrderByButton class.
                        if (orderParamValue == EvaluationSystemSearchOrderParamDataContract.ActivationStateDESC)
                        {
                            (activationStateColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            (activationStateColHeaderColumn.OrderByButton as MVCViewElement).CssClass = "OrderByButton";
                        }
                    }
                }
            }
        }
    }
}
