/*
 * Builds the result grid of the email template search screen, caches it in a controller field, and
 * places it in a nested table cell of the view tree. The grid reads its value node and its
 * visibility from the model through delegates. It gets two paginators and a paging-style toggle
 * only when a result set exists. It defines seven header columns, three of which carry ajax
 * order-by buttons. It also supplies a row creator that turns each result item into seven cells,
 * whose content comes from sibling initializer methods. The grid takes its parent from the
 * enclosing cell's field, so that field should hold the cell before this runs.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events;
using Fenlalio.DocumentsManager.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Documents;


namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{

    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {
        /// <summary>
        /// Builds the result grid once and caches it in the field; later calls return at once, so
        /// the headers, sort buttons and paginators reflect the model state of the first call only.
        /// The grid is stored in the field before the paginators and columns are attached, so code
        /// that reads the field during the rest of this method sees the grid that is being built.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // These locals are declared before the guard and assigned only inside it. The three
            // triggers stay in locals because each one gets its sort argument after all seven
            // headers have been built.
            StringValueWrapper stringValueWrapper1;
            // Description and the three action columns have no trigger, because they have no
            // order-by button.
            MVCViewElementCallActionTrigger nameColCallActionTrigger;
            MVCViewElementCallActionTrigger createDateColCallActionTrigger;
            MVCViewElementCallActionTrigger versionDateColCallActionTrigger;
            
            // Lazy guard: the grid is built only while the field is null. Clear the field first if
            // a rebuild after a model change is wanted.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One shared empty wrapper serves as both the help text and the title, so the grid
                // shows neither.
                stringValueWrapper1 = new StringValueWrapper("");
                // This alias refers to the same object as this, and it is used only once, to
                // publish the grid to its field.
                EmailTemplateManagementControllerGenerated thisLocalGenerateGrdResultList = this;
                // The constructor argument puts the Community.Events.EmailTemplateManagement
                // prefix in front of the element path. The Id set below is the same path without
                // that prefix, and every header Id and cell Id further down extends it.
                MVCViewGrid grdResultListLocal = new MVCViewGrid("Community.Events.EmailTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");

                // The grid, each order-by button and each row created later all get this
                // controller as their Controller.
                grdResultListLocal.Controller = this;
                // The header Ids, the cells' HeaderId values and the node identifier name near the
                // end all start with this string, so changing it means changing all of them.
                grdResultListLocal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The value node is read through a delegate, so the grid picks up the current
                // result set when it renders rather than the one present at build time.
                grdResultListLocal.ValueNode = () =>
                {
                    // The delegate returns the MatchingResult node itself, not its Value. The
                    // paginator block below is what reads Value and checks it for null.
                    return Model.MatchingResult;
                    
                };
                // The grid is shown only when custom search mode is off. This reads
                // CustomSearchMode.Value.Value, so the wrapper and its inner value must both be
                // set before render, or the read throws.
                grdResultListLocal.IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                {
                    // Trace: with CustomSearchMode.Value.Value true the wrapper yields false and
                    // the grid is hidden; with it false the wrapper yields true. The delegate
                    // never yields null, although the wrapper type is nullable.
                    return !Model.CustomSearchMode.Value.Value;
                    
                });
                // If the parent cell field is still null when this runs, the grid is built with a
                // null parent.
                grdResultListLocal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                grdResultListLocal.HelpText = stringValueWrapper1;
                grdResultListLocal.Title = stringValueWrapper1;
                // Only the table's CSS class is set here; the header and button classes are set
                // per column further down.
                grdResultListLocal.TableCssClass = "FenlalioGrid";
                // Rows of this grid are not selectable; the Edit and Detail link columns serve as
                // the row actions instead.
                grdResultListLocal.IsSelectable = false;
                // The grid is published to the field here because the paginator constructors and
                // the rest of this method reach it through the field, not the local.
                thisLocalGenerateGrdResultList._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grdResultListLocal;                 
  
                // Paginators need a result set to take a child count and a more-children flag
                // from; with no result yet the grid has no paginator and no paging-style button.
                if (Model.MatchingResult.Value != null)
                {
                    /* 
                     * NumberedPaginatorGrid 
                     */
                    MVCViewNumberedPaginatorGrid grdResultList_NumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes,  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Both paginators post back to the same ResultListGoToPage action with the
                    // full set of view arguments, so switching pages keeps the current criteria.
                    grdResultList_NumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // AREA_NAME comes from the class hierarchy and is used by both paginator
                    // triggers and all three sort triggers, so every request stays in the same
                    // area.
                    grdResultList_NumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators post to ResultListGoToPage, while the header buttons call
                    // ResultListOrderBy, so paging and sorting reach different actions.
                    grdResultList_NumberedPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    grdResultList_NumberedPaginatorGrid.PostBackTrigger.ControllerName = "EmailTemplateManagement";
                    // GetAllMvcViewArguments is called once here and again for the slider, so each
                    // paginator trigger holds the result of its own call, taken at build time.
                    grdResultList_NumberedPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();                   
                    // The numbered paginator is added first, so it comes first in Paginators,
                    // ahead of the slider added below.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultList_NumberedPaginatorGrid);/* 
                     * SliderPaginatorGrid 
                     */
                    MVCViewGradualBindPaginatorGrid grdResultList_SliderPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes,  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // The slider paginator is built from the same child count, the same
                    // more-children flag and the same grid as the numbered one. Only its type
                    // differs.
                    grdResultList_SliderPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdResultList_SliderPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    grdResultList_SliderPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    grdResultList_SliderPaginatorGrid.PostBackTrigger.ControllerName = "EmailTemplateManagement";
                    // These arguments are captured when the grid is first built and are not
                    // refreshed on later calls, because the field guard skips this block from then
                    // on.
                    grdResultList_SliderPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();                   
                    // Both paginators are registered, but the slider is the active one, so it is
                    // the default style until the change-paging-style button switches it.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultList_SliderPaginatorGrid);                    // sets the active paginator
                    // Setting ActivePaginator after both Add calls keeps the slider as the active
                    // paginator, even though the numbered paginator sits first in the list.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = grdResultList_SliderPaginatorGrid;

                    // The change-paging-style link must be initialized before it is read from its
                    // field and attached as the grid's toggle button.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

                }
                
              
                // HeaderCol Name - NameCol

                MVCViewGridHeaderColumn grdResultListNameColHeaderColumn = new MVCViewGridHeaderColumn("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                // The header Id has the form grid Id plus _thNameCol. The Name cell's HeaderId in
                // the row creator repeats this exact string.
                grdResultListNameColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                // The header captions are fixed English strings wrapped in StringValueWrapper,
                // unlike the empty captions of the three action columns.
                grdResultListNameColHeaderColumn.Text = new StringValueWrapper("Template Name");                
                // Only Name, CreateDate and VersionDate get an order-by button; the other columns
                // leave DisplayOrderBy false and have no trigger.
                grdResultListNameColHeaderColumn.DisplayOrderBy= true;
                                
                // The order-by button is a separate MVCViewButton owned by the header column. The
                // code builds it only for columns with DisplayOrderBy set to true.
                grdResultListNameColHeaderColumn.OrderByButton = new MVCViewButton();
                grdResultListNameColHeaderColumn.OrderByButton.Controller = this;
                // The button text is the HTML non-breaking space entity, so the button shows no
                // caption. Its look comes from the CssClass chosen after all headers are built.
                grdResultListNameColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                

                //HEADER COLUMN BUTTON CALL TRIGGER NAME COL
                nameColCallActionTrigger = new MVCViewElementCallActionTrigger();
                // The sort triggers take the same area, controller and action as each other and
                // differ only in their columnId and sort arguments.
                nameColCallActionTrigger.AreaName = AREA_NAME;
                nameColCallActionTrigger.ControllerName = "EmailTemplateManagement";
                nameColCallActionTrigger.ActionName = "ResultListOrderBy";
                // With UseAjax true, a sort click calls the action by ajax, while the paginators
                // use a post-back trigger. In the list below, each literal reads the model now, so
                // Model.SearchCriteria.Value must already hold a value or building the list fails.
                nameColCallActionTrigger.UseAjax = true;
                // The sort argument is added further down, after all headers exist, together with
                // the CSS class that shows the current direction.
                nameColCallActionTrigger.Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value="NameCol" } },
                    new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search} },
                    new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } },
                    new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } },
                    new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } },
                    new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } },
                    new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } },
                    new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } },
                    new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } },
                    new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } },
                    new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } },
                    new MVCViewArgument { Name = "HTMLCode", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.HTMLCode } },
                    new MVCViewArgument { Name = "Language", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Language } },
                    new MVCViewArgument { Name = "CreateDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDate } },
                    new MVCViewArgument { Name = "VersionDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.VersionDate } },
                };

                // The click trigger is attached while its argument list is still incomplete; the
                // sort argument added later lands in the same collection, so the button still
                // sends it.
                grdResultListNameColHeaderColumn.OrderByButton.OnClick.Add(nameColCallActionTrigger);

               
                // Header columns are added in this order: Name, Description, CreateDate,
                // VersionDate, SendSampleEmail, Edit, Detail. The row creator adds its cells in
                // the same order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListNameColHeaderColumn);                
              
                // HeaderCol Description - DescriptionCol

                MVCViewGridHeaderColumn grdResultListDescriptionColHeaderColumn = new MVCViewGridHeaderColumn("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
                // Like Name, the Description header keeps the _th form of the Id that its cell's
                // HeaderId repeats.
                grdResultListDescriptionColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                grdResultListDescriptionColHeaderColumn.Text = new StringValueWrapper("Template Description");                
                // With DisplayOrderBy false, the Description header gets no OrderByButton and no
                // trigger, so sorting by description is not offered from the grid.
                grdResultListDescriptionColHeaderColumn.DisplayOrderBy= false;
                                
                // Description is the second header column, so its cell is the second one added to
                // each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListDescriptionColHeaderColumn);                
              
                // HeaderCol CreateDate - CreateDateCol

                MVCViewGridHeaderColumn grdResultListCreateDateColHeaderColumn = new MVCViewGridHeaderColumn("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol");
                // The CreateDate header is built the same way as the Name header: same Id pattern,
                // a visible order-by button and its own sort trigger.
                grdResultListCreateDateColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
                grdResultListCreateDateColHeaderColumn.Text = new StringValueWrapper("Create Date");                
                // CreateDate is the second of the three sortable columns; its CSS class and sort
                // argument are set after the last header is added.
                grdResultListCreateDateColHeaderColumn.DisplayOrderBy= true;
                                
                // A fresh button is made for this column, so each sortable header owns its own
                // button and click trigger.
                grdResultListCreateDateColHeaderColumn.OrderByButton = new MVCViewButton();
                grdResultListCreateDateColHeaderColumn.OrderByButton.Controller = this;
                // This is the same empty non-breaking-space caption as the Name button.
                grdResultListCreateDateColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                

                //HEADER COLUMN BUTTON CALL TRIGGER CREATEDATE COL
                createDateColCallActionTrigger = new MVCViewElementCallActionTrigger();
                // The CreateDate trigger points at the same ResultListOrderBy action in the same
                // area as the Name trigger.
                createDateColCallActionTrigger.AreaName = AREA_NAME;
                createDateColCallActionTrigger.ControllerName = "EmailTemplateManagement";
                createDateColCallActionTrigger.ActionName = "ResultListOrderBy";
                // Like the Name trigger, this one uses ajax and not a post-back.
                createDateColCallActionTrigger.UseAjax = true;
                // The list below differs from the Name trigger's only in its columnId literal,
                // CreateDateCol. All the other values read the same model fields at build time.
                createDateColCallActionTrigger.Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value="CreateDateCol" } },
                    new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search} },
                    new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } },
                    new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } },
                    new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } },
                    new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } },
                    new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } },
                    new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } },
                    new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } },
                    new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } },
                    new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } },
                    new MVCViewArgument { Name = "HTMLCode", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.HTMLCode } },
                    new MVCViewArgument { Name = "Language", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Language } },
                    new MVCViewArgument { Name = "CreateDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDate } },
                    new MVCViewArgument { Name = "VersionDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.VersionDate } },
                };

                // The click trigger is attached before its sort argument is added. The later Add
                // on the same collection still reaches the button.
                grdResultListCreateDateColHeaderColumn.OrderByButton.OnClick.Add(createDateColCallActionTrigger);

               
                // CreateDate is the third header, matching the third cell added in each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListCreateDateColHeaderColumn);                
              
                // HeaderCol VersionDate - VersionDateCol

                MVCViewGridHeaderColumn grdResultListVersionDateColHeaderColumn = new MVCViewGridHeaderColumn("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol");
                // The VersionDate header follows the same Id pattern, and its cell's HeaderId
                // repeats it.
                grdResultListVersionDateColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
                // The caption reads Modified Date, while the column and its model field are named
                // VersionDate.
                grdResultListVersionDateColHeaderColumn.Text = new StringValueWrapper("Modified Date");                
                // VersionDate is the last of the three sortable columns.
                grdResultListVersionDateColHeaderColumn.DisplayOrderBy= true;
                                
                // This is the VersionDate column's own button; its CSS class is chosen after all
                // headers exist.
                grdResultListVersionDateColHeaderColumn.OrderByButton = new MVCViewButton();
                grdResultListVersionDateColHeaderColumn.OrderByButton.Controller = this;
                // Like the other sort buttons, it has the blank non-breaking-space caption.
                grdResultListVersionDateColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                

                //HEADER COLUMN BUTTON CALL TRIGGER VERSIONDATE COL
                versionDateColCallActionTrigger = new MVCViewElementCallActionTrigger();
                // The same area and action as the other sort triggers.
                versionDateColCallActionTrigger.AreaName = AREA_NAME;
                versionDateColCallActionTrigger.ControllerName = "EmailTemplateManagement";
                versionDateColCallActionTrigger.ActionName = "ResultListOrderBy";
                // Sorting by this column also goes through ajax.
                versionDateColCallActionTrigger.UseAjax = true;
                // The columnId literal VersionDateCol is the only argument that differs from the
                // other two sort triggers.
                versionDateColCallActionTrigger.Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value="VersionDateCol" } },
                    new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search} },
                    new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } },
                    new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } },
                    new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } },
                    new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } },
                    new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } },
                    new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } },
                    new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } },
                    new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } },
                    new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } },
                    new MVCViewArgument { Name = "HTMLCode", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.HTMLCode } },
                    new MVCViewArgument { Name = "Language", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Language } },
                    new MVCViewArgument { Name = "CreateDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDate } },
                    new MVCViewArgument { Name = "VersionDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.VersionDate } },
                };

                // This attaches the ajax sort call to the VersionDate button before the sort
                // argument is added.
                grdResultListVersionDateColHeaderColumn.OrderByButton.OnClick.Add(versionDateColCallActionTrigger);

                // In the header row only the VersionDate and action columns get fixed widths; the
                // data cells below repeat the same percentages so both rows line up.
                grdResultListVersionDateColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                // VersionDate is the fourth header and the last sortable one. It is also the first
                // header to carry a width.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListVersionDateColHeaderColumn);                
              
                // HeaderCol SendSampleEmail - SendSampleEmailCol

                MVCViewGridHeaderColumn grdResultListSendSampleEmailColHeaderColumn = new MVCViewGridHeaderColumn(null);
                // The three action columns pass null to the header constructor instead of a path
                // string like the text columns, and they get empty captions.
                grdResultListSendSampleEmailColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSendSampleEmailCol";
                grdResultListSendSampleEmailColHeaderColumn.Text = new StringValueWrapper("");                
                // The action columns are not sortable, so they have no button or trigger.
                grdResultListSendSampleEmailColHeaderColumn.DisplayOrderBy= false;
                
                // This 15% matches the SendSampleEmail cell width in the row creator. Together
                // with VersionDate, fixed widths in the header come to 15 + 15 + 1 + 1 = 32%.
                grdResultListSendSampleEmailColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                // SendSampleEmail is the fifth header, so its link cell is the fifth cell in each
                // row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListSendSampleEmailColHeaderColumn);                
              
                // HeaderCol Edit - EditCol

                MVCViewGridHeaderColumn grdResultListEditColHeaderColumn = new MVCViewGridHeaderColumn(null);
                // The Edit header Id is repeated by the Edit cell's HeaderId.
                grdResultListEditColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                grdResultListEditColHeaderColumn.Text = new StringValueWrapper("");                
                // Edit is an action column without sorting.
                grdResultListEditColHeaderColumn.DisplayOrderBy= false;
                
                // The 1% width keeps the Edit column narrow; the Edit cell uses the same value.
                grdResultListEditColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                // Edit is the sixth header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListEditColHeaderColumn);                
              
                // HeaderCol Detail - DetailCol

                MVCViewGridHeaderColumn grdResultListDetailColHeaderColumn = new MVCViewGridHeaderColumn(null);
                // The Detail header Id is repeated by the Detail cell's HeaderId.
                grdResultListDetailColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                grdResultListDetailColHeaderColumn.Text = new StringValueWrapper("");                
                // Detail is not sortable.
                grdResultListDetailColHeaderColumn.DisplayOrderBy= false;
                
                // This 1% matches the Detail cell width.
                grdResultListDetailColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                // Detail is the seventh and last header. The sort arguments and button classes
                // below are set only after all headers are in place.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListDetailColHeaderColumn);
                                
                // The sort value is the column name followed by SwapSortOrder of the current
                // order, so each click toggles the direction. All three columns swap from the same
                // current order, even when it belongs to another column.
                nameColCallActionTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Name" + base.SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
                // The button class marks the current direction only on the column that owns the
                // active order; every other sortable column gets the neutral OrderByButton class.
                if ( Model.SearchCriteria.Value.OrderParam.Value == EmailTemplateIndexedSearchOrderParamDataContract.NameASC ) {
                    // Trace: when the current order is NameASC, the Name button gets
                    // OrderByButtonASC, and the CreateDate and VersionDate buttons fall to their
                    // else branches.
                    grdResultListNameColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                } else if ( Model.SearchCriteria.Value.OrderParam.Value == EmailTemplateIndexedSearchOrderParamDataContract.NameDESC ) {
                    // When the order is NameDESC, the Name button shows the descending class.
                    grdResultListNameColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    // Any order not on Name, including the CreateDate and VersionDate orders,
                    // leaves the Name button neutral.
                    grdResultListNameColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }

                // The CreateDate sort value is CreateDate followed by the swap of the current
                // order, whatever column that order belongs to.
                createDateColCallActionTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "CreateDate" + base.SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
                // Trace: when the order is CreateDateASC, this button gets OrderByButtonASC, and
                // the Name and VersionDate buttons stay neutral.
                if ( Model.SearchCriteria.Value.OrderParam.Value == EmailTemplateIndexedSearchOrderParamDataContract.CreateDateASC ) {
                    grdResultListCreateDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                } else if ( Model.SearchCriteria.Value.OrderParam.Value == EmailTemplateIndexedSearchOrderParamDataContract.CreateDateDESC ) {
                    // CreateDateDESC marks this button as descending.
                    grdResultListCreateDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    // Any other order leaves the CreateDate button with the neutral class.
                    grdResultListCreateDateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }

                // The VersionDate sort value is built the same way from the same current order.
                versionDateColCallActionTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "VersionDate" + base.SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
                // VersionDateASC marks this button as ascending.
                if ( Model.SearchCriteria.Value.OrderParam.Value == EmailTemplateIndexedSearchOrderParamDataContract.VersionDateASC ) {
                    grdResultListVersionDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                } else if ( Model.SearchCriteria.Value.OrderParam.Value == EmailTemplateIndexedSearchOrderParamDataContract.VersionDateDESC ) {
                    // VersionDateDESC marks this button as descending.
                    grdResultListVersionDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    // Any other order leaves the VersionDate button with the neutral class. At
                    // most one of the three buttons carries a direction class at a time.
                    grdResultListVersionDateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }
                // Builds one row per result item. The cell Ids must keep matching the header Ids
                // in HeaderId, and the cells must be added in the same order as the header
                // columns, or cells and headers go out of line.
                MVCViewGridRowCreator<EmailTemplateIndexedSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<EmailTemplateIndexedSearchQueryResultSetModelValueNode>((int rowIdxResultList, EmailTemplateIndexedSearchQueryResultSetModelValueNode item) =>
                {
                    // Each row is bound to the grid through the field and gets the row index
                    // passed to the creator. It gets this controller as its Controller through the
                    // object initializer.
                    var rowResultList = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) {Controller = this};
                    // A row reuses the grid's visibility wrapper, so it hides together with the
                    // grid in custom search mode.
                    rowResultList.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

                    /*
                     * Name
                     */
                    var tdResultListNameCol = new MVCViewGridColumn(rowResultList);
                    // The cell Id is the grid Id followed by td_th and the column name, so it
                    // differs from the header Id. The header link is carried separately in
                    // HeaderId.
                    tdResultListNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                    // This must equal the Name header Id.
                    tdResultListNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    // The cell is added to the row before its content is built, so the initializer
                    // receives a cell that is already attached.
                    rowResultList.Columns.Add(tdResultListNameCol);
                    
                    // The initializer gets the cell, the current item and the row index, and
                    // returns the element. That element is then added to the cell here.
                    var spnMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tdResultListNameCol,item,rowIdxResultList);
                    // The Name cell holds this single element.
                    tdResultListNameCol.Elements.Add(spnMatchingResultName);                    
                    
                    /*
                     * Description
                     */
                    var tdResultListDescriptionCol = new MVCViewGridColumn(rowResultList);
                    // This follows the same td_th Id pattern as the Name cell.
                    tdResultListDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                    // This must equal the Description header Id.
                    tdResultListDescriptionCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                    // Description is the second cell, in line with the second header.
                    rowResultList.Columns.Add(tdResultListDescriptionCol);
                    
                    // This is built from the same three inputs as the Name element.
                    var spnMatchingResultDescription = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(tdResultListDescriptionCol,item,rowIdxResultList);
                    // The Description cell holds this single element.
                    tdResultListDescriptionCol.Elements.Add(spnMatchingResultDescription);                    
                    
                    /*
                     * Create Date
                     */
                    var tdResultListCreateDateCol = new MVCViewGridColumn(rowResultList);
                    // This follows the same Id pattern for the CreateDate cell.
                    tdResultListCreateDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreateDateCol";
                    // This must equal the CreateDate header Id.
                    tdResultListCreateDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
                    // CreateDate is the third cell, and no width is set on it, just as on its
                    // header.
                    rowResultList.Columns.Add(tdResultListCreateDateCol);
                    
                    // The CreateDate content element is built per item and per row index.
                    var dtpMatchingResultCreateDate = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(tdResultListCreateDateCol,item,rowIdxResultList);
                    // The CreateDate cell holds this single element.
                    tdResultListCreateDateCol.Elements.Add(dtpMatchingResultCreateDate);                    
                    
                    /*
                     * Modified Date
                     */
                    var tdResultListVersionDateCol = new MVCViewGridColumn(rowResultList);
                    // This follows the same Id pattern for the VersionDate cell.
                    tdResultListVersionDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDateCol";
                    // This must equal the VersionDate header Id.
                    tdResultListVersionDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
                    // This 15% repeats the VersionDate header width.
                    tdResultListVersionDateCol.Width = new System.Web.UI.WebControls.Unit("15%");
                    // VersionDate is the fourth cell.
                    rowResultList.Columns.Add(tdResultListVersionDateCol);
                    
                    // The VersionDate content element is built per item and per row index.
                    var dtpMatchingResultVersionDate = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(tdResultListVersionDateCol,item,rowIdxResultList);
                    // The VersionDate cell holds this single element.
                    tdResultListVersionDateCol.Elements.Add(dtpMatchingResultVersionDate);                    
                    
                    /*
                     * SendSampleEmail
                     */
                    var tdResultListSendSampleEmailCol = new MVCViewGridColumn(rowResultList);
                    // This follows the same Id pattern for the SendSampleEmail cell.
                    tdResultListSendSampleEmailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thSendSampleEmailCol";
                    // This must equal the SendSampleEmail header Id.
                    tdResultListSendSampleEmailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSendSampleEmailCol";
                    // This 15% repeats the SendSampleEmail header width.
                    tdResultListSendSampleEmailCol.Width = new System.Web.UI.WebControls.Unit("15%");
                    // SendSampleEmail is the fifth cell.
                    rowResultList.Columns.Add(tdResultListSendSampleEmailCol);
                    
                    // This link initializer follows a different naming pattern from its
                    // neighbours; it is called as it stands.
                    var lnkSendSampleEmail = InitializelnkSendSampleEmailElement(tdResultListSendSampleEmailCol, item, rowIdxResultList);
                    // The SendSampleEmail cell holds only the link returned above.
                    tdResultListSendSampleEmailCol.Elements.Add(lnkSendSampleEmail);
                        
                    /*
                     * Edit
                     */
                    var tdResultListEditCol = new MVCViewGridColumn(rowResultList);
                    // This follows the same Id pattern for the Edit cell.
                    tdResultListEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    // This must equal the Edit header Id.
                    tdResultListEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    // This 1% repeats the Edit header width.
                    tdResultListEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    // Edit is the sixth cell.
                    rowResultList.Columns.Add(tdResultListEditCol);
                    
                    // The Edit link is built per item and per row index, like the other cell
                    // contents.
                    var lnkEdit = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(tdResultListEditCol,item,rowIdxResultList);
                    // The Edit cell holds only this link.
                    tdResultListEditCol.Elements.Add(lnkEdit);
                        
                    /*
                     * Detail
                     */
                    var tdResultListDetailCol = new MVCViewGridColumn(rowResultList);
                    // This follows the same Id pattern for the Detail cell.
                    tdResultListDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                    // This must equal the Detail header Id.
                    tdResultListDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    // This 1% repeats the Detail header width.
                    tdResultListDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    // Detail is the seventh and last cell, matching the seventh header.
                    rowResultList.Columns.Add(tdResultListDetailCol);
                    
                    // The Detail link is built per item and per row index.
                    var lnkDetail = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tdResultListDetailCol,item,rowIdxResultList);
                    // The Detail cell holds only this link.
                    tdResultListDetailCol.Elements.Add(lnkDetail);
                                       
                    // The row now holds seven cells in header order.
                    return rowResultList;
                });
                // The rows creator is given the MatchingResult node itself, not its value, so the
                // rows come from whatever the node holds when the grid renders.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EmailTemplateIndexedSearchQueryResultSetModelValueNode, EmailTemplateIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);
                
                // Sets the element id if node is not null and it is enabled
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // This block runs only on the first build, and only when the MatchingResult
                    // node is not null and is enabled at that time. Otherwise the node's NodeId is
                    // left as it was.
                    MVCViewElementNodeIdentifier grdResultListNodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The identifier name repeats the grid Id, which ties the posted node back to
                    // this grid.
                    grdResultListNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // This writes the identifier onto the shared model node, so the change is
                    // visible to other code that reads Model.MatchingResult.NodeId.
                    Model.MatchingResult.NodeId = grdResultListNodeId;

                }
            }

        }

    }
}
