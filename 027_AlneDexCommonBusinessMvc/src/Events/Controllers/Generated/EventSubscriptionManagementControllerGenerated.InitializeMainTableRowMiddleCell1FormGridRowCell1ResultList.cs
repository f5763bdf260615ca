/*
 * Builds the event subscription search result grid and stores it in a controller field. The grid
 * is bound to the model's MatchingResult node and gets two paginators when a result set exists. It
 * has nine header columns, five of them with Ajax sort buttons, and a row creator that fills each
 * row through per-cell initializer methods. The build sits behind a null check on that field, so
 * it runs once per controller instance, and every search value copied into the sort requests is
 * the one present then. Headers come first because the later "sort" arguments and button classes
 * reach back into their triggers.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.DataModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Web.UI.WebControls;
using System.Web;
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
  public abstract partial class EventSubscriptionManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel>
  {
    /// <summary>
    /// Builds the result grid once, with its paginators, sortable headers and a row factory. The
    /// null check makes repeat calls on the same controller do nothing, so every model value copied
    /// in below is read only on the first call.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
    {
      // The grid is built only while this field is null. Clearing the field is the only way to
      // have it rebuilt from the current model.
      if( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
      {
        // Title and HelpText share this one wrapper, so changing it later changes both.
        var cssWrapper = new StringValueWrapper("");
        // The constructor argument is the resource key: the screen code
        // "CommonBusiness.Events.EventSubscriptionManagement", a dot, then the grid Id. Each
        // header below builds its own key the same way. ValueNode and IsVisible are given as code
        // that reads the model, not as values copied now, unlike the literal sort arguments
        // further down. The visibility delegate negates CustomSearchMode, so the grid shows only
        // outside custom search mode, and it expects that flag to carry a value whenever it is
        // read.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
          ValueNode = () => Model.MatchingResult,
          IsVisible = new DelegateValueWrapper<bool?>(delegate() { return !Model.CustomSearchMode.Value.Value; }),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
          HelpText = cssWrapper,
          Title = cssWrapper,
          TableCssClass = "FenlalioGrid",
          IsSelectable = false
        };
        // Paging needs a result set for its counts. With no result set the grid gets no paginators
        // and no paging style link.
        if (Model.MatchingResult.Value != null)
        {
          // The numbered paginator is registered first but is not the active one. The counts are
          // taken now, so a later change to the result set does not reach either paginator.
          var paginatorBasedOnNum = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
          // The numbered paginator uses a postback trigger type. The sort buttons further down use
          // a call-action trigger with Ajax switched on, so changing page and changing sort go
          // through different trigger kinds.
          paginatorBasedOnNum.PostBackTrigger = new MVCViewElementPostBackTrigger();
          // AREA_NAME, the controller name and the action name together form the target of the
          // page request, so all three have to match how this controller is reached.
          paginatorBasedOnNum.PostBackTrigger.AreaName = AREA_NAME;
          // This string must match the name of the paging action. Renaming that action means
          // changing it here and on the gradual paginator below.
          paginatorBasedOnNum.PostBackTrigger.ActionName = "ResultListGoToPage";
          // The controller name is a literal rather than one derived from the type, so it stays as
          // written even in a subclass of this abstract controller.
          paginatorBasedOnNum.PostBackTrigger.ControllerName = "EventSubscriptionManagement";
          // Each paginator gets the collection returned by its own call here. The two are not
          // given one shared object.
          paginatorBasedOnNum.PostBackTrigger.Arguments = GetAllMvcViewArguments();
          // Added first, so the numbered paginator sits at index 0 of Paginators and the gradual
          // one at index 1. Order alone does not decide which one is in use.
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorBasedOnNum);
          // Both paginators post to the same ResultListGoToPage action. Only the paging style
          // differs between them.
          var paginatorBasedOnBind = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
          // Each paginator gets its own trigger object, so changing one paginator's route or
          // arguments later leaves the other one as it is.
          paginatorBasedOnBind.PostBackTrigger = new MVCViewElementPostBackTrigger();
          // The area, controller and action values repeat the numbered paginator's values one for
          // one.
          paginatorBasedOnBind.PostBackTrigger.AreaName = AREA_NAME;
          paginatorBasedOnBind.PostBackTrigger.ActionName = "ResultListGoToPage";
          paginatorBasedOnBind.PostBackTrigger.ControllerName = "EventSubscriptionManagement";
          paginatorBasedOnBind.PostBackTrigger.Arguments = GetAllMvcViewArguments();
          // After this the grid holds two paginators, but only inside this branch. With a null
          // result set, Paginators stays as the grid constructor left it.
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorBasedOnBind);
          // Gradual paging is what shows by default. The change-style link is how the user reaches
          // the numbered paginator.
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorBasedOnBind;
          // The link field is filled by this call, so it must run before the assignment that reads
          // the field.
          InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
          // Assigned only inside the result-set branch, so a grid built while
          // Model.MatchingResult.Value is null gets no change-style button and no paginators at
          // all.
          this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        }
        // Header columns render in the order they are added. The row cells added in the row
        // creator follow the same order, and each cell's HeaderId must equal the header Id set
        // here.
        MVCViewGridHeaderColumn tdEventColCell;
        // The header object is assigned to its local inside the Add call, so the block that
        // follows configures the instance already in HeaderColumns. The braces after the call are
        // a plain scope block, not an object initializer.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdEventColCell = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol"));
        {
          // The header Id uses "th" while the resource key above uses "td". Row cells point to the
          // "th" form.
          tdEventColCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEventCol";
          // A fixed English label is set next to the resource key given to the constructor. This
          // first column's cells come from the initializer that shows each row's Name value.
          tdEventColCell.Text = new StringValueWrapper("Subscription Name");
          // Event is not sortable, so this header gets no order-by button or trigger.
          tdEventColCell.DisplayOrderBy = false;
          // 15% matches eventColReturnCell's Width in the row creator. Changing one without the
          // other makes the header and its cells disagree.
          tdEventColCell.Width = new Unit("15%");
        }
        // Each sortable header declares its trigger local next to the header local, at method
        // scope, because the trigger's arguments are used again after every header is built. Event
        // and Target declare only the header local.
        MVCViewGridHeaderColumn tdNameColCell;
        MVCViewElementCallActionTrigger nameColOrderByTrigger;
        // The resource key ends in tdNameCol, while the Id set next ends in thNameCol.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdNameColCell = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol"));
        {
          // nameColReturnCell.HeaderId in the row creator repeats this exact string, and that is
          // how the row cell is tied to this header.
          tdNameColCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
          // Labelled Event Name. This column's cells are filled by the initializer that shows each
          // row's EventName.
          tdNameColCell.Text = new StringValueWrapper("Event Name");
          // Every header in this method that sets DisplayOrderBy to true also gets an
          // OrderByButton. The Event, Target, edit and detail headers set it to false and get
          // none.
          tdNameColCell.DisplayOrderBy = true;
          // The button text is a non-breaking space entity, so it shows no label. Its look comes
          // from the CSS class picked in the switch further down.
          tdNameColCell.OrderByButton = new MVCViewButton(null);
          // The button is created outside an object initializer, so its Controller and Text are
          // assigned by separate statements.
          tdNameColCell.OrderByButton.Controller = this;
          tdNameColCell.OrderByButton.Text = new StringValueWrapper("&nbsp;");
          // The trigger variable is kept outside this block because its argument list gets a
          // "sort" entry appended after all headers are built.
          tdNameColCell.OrderByButton.OnClick.Add(nameColOrderByTrigger = new MVCViewElementCallActionTrigger());
          // Area, controller and action are set one by one on the trigger. The five sortable
          // headers in this method all use these same three values.
          nameColOrderByTrigger.AreaName = AREA_NAME;
          nameColOrderByTrigger.ControllerName = "EventSubscriptionManagement";
          nameColOrderByTrigger.ActionName = "ResultListOrderBy";
          // Sorting is requested through Ajax rather than a full postback.
          nameColOrderByTrigger.UseAjax = true;
          // Every value here is a literal copied from the model at build time. Because the grid is
          // built only once, a search criterion changed later is not reflected in what the sort
          // request sends.
          nameColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument()
          {
            // columnId names the sortable column. The same action receives every header's request
            // and tells them apart only by this value.
            Name = "columnId",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = "NameCol"
            }
          }, new MVCViewArgument()
          {
            Name = "AllWords2Search",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.AllWords2Search
            }
          }, new MVCViewArgument()
          {
            Name = "PageNumber",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.PageNumber
            }
          }, new MVCViewArgument()
          {
            Name = "StartIdx",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.StartIdx
            }
          }, new MVCViewArgument()
          {
            Name = "EndIdx",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EndIdx
            }
          }, new MVCViewArgument()
          {
            Name = "CurrentPagingStyle",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.CurrentPagingStyle
            }
          }, new MVCViewArgument()
          {
            Name = "DisplayAdvancedParams",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.DisplayAdvancedParams
            }
          }, new MVCViewArgument()
          {
            Name = "OrderParam",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.OrderParam
            }
          }, new MVCViewArgument()
          {
            Name = "SearchExecuted",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchExecuted
            }
          }, new MVCViewArgument()
          {
            Name = "Name",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.Name
            }
          }, new MVCViewArgument()
          {
            Name = "EventName",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EventName
            }
          }, new MVCViewArgument()
          {
            Name = "Description",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.Description
            }
          }, new MVCViewArgument()
          {
            Name = "JobType",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.JobType
            }
          }, new MVCViewArgument()
          {
            Name = "BeginDate",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.BeginDate
            }
          }, new MVCViewArgument()
          {
            Name = "EndDate",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EndDate
            }
          }, new MVCViewArgument()
          {
            Name = "State",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.State
            }
          }});
          // This width must match the width of the Name row cell in the row creator.
          tdNameColCell.Width = new Unit("20%");
        }
        // Same shape as the Name header: a header local, plus a trigger local kept at method scope
        // for the "sort" argument appended later.
        MVCViewGridHeaderColumn tdJobTypeColCell;
        MVCViewElementCallActionTrigger jobTypeColOrderByTrigger;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdJobTypeColCell = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol"));
        {
          tdJobTypeColCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thJobTypeCol";
          // Labelled Subscription Type. Its cells show the job type through a translated label,
          // looked up under the EventSubscriptionJobType screen code.
          tdJobTypeColCell.Text = new StringValueWrapper("Subscription Type");
          // Sortable, so the button and trigger are built in the lines that follow.
          tdJobTypeColCell.DisplayOrderBy = true;
          tdJobTypeColCell.OrderByButton = new MVCViewButton(null);
          tdJobTypeColCell.OrderByButton.Controller = this;
          tdJobTypeColCell.OrderByButton.Text = new StringValueWrapper("&nbsp;");
          // The trigger is created inside the Add call and captured in jobTypeColOrderByTrigger in
          // the same expression. The later "sort" append goes through this local.
          tdJobTypeColCell.OrderByButton.OnClick.Add(jobTypeColOrderByTrigger = new MVCViewElementCallActionTrigger());
          jobTypeColOrderByTrigger.AreaName = AREA_NAME;
          jobTypeColOrderByTrigger.ControllerName = "EventSubscriptionManagement";
          // Same action as the Name header's trigger, so the request is told apart only by its
          // arguments.
          jobTypeColOrderByTrigger.ActionName = "ResultListOrderBy";
          jobTypeColOrderByTrigger.UseAjax = true;
          // This uses the same argument set as the Name column, apart from columnId. A new search
          // criterion has to be added to every sortable header's list.
          jobTypeColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument()
          {
            // "JobTypeCol" is the header Id with the grid path and the "th" prefix removed. The
            // Name header's "NameCol" follows the same rule.
            Name = "columnId",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = "JobTypeCol"
            }
          }, new MVCViewArgument()
          {
            Name = "AllWords2Search",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.AllWords2Search
            }
          }, new MVCViewArgument()
          {
            Name = "PageNumber",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.PageNumber
            }
          }, new MVCViewArgument()
          {
            Name = "StartIdx",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.StartIdx
            }
          }, new MVCViewArgument()
          {
            Name = "EndIdx",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EndIdx
            }
          }, new MVCViewArgument()
          {
            Name = "CurrentPagingStyle",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.CurrentPagingStyle
            }
          }, new MVCViewArgument()
          {
            Name = "DisplayAdvancedParams",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.DisplayAdvancedParams
            }
          }, new MVCViewArgument()
          {
            Name = "OrderParam",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.OrderParam
            }
          }, new MVCViewArgument()
          {
            Name = "SearchExecuted",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchExecuted
            }
          }, new MVCViewArgument()
          {
            Name = "Name",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.Name
            }
          }, new MVCViewArgument()
          {
            Name = "EventName",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EventName
            }
          }, new MVCViewArgument()
          {
            Name = "Description",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.Description
            }
          }, new MVCViewArgument()
          {
            Name = "JobType",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.JobType
            }
          }, new MVCViewArgument()
          {
            Name = "BeginDate",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.BeginDate
            }
          }, new MVCViewArgument()
          {
            Name = "EndDate",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EndDate
            }
          }, new MVCViewArgument()
          {
            Name = "State",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.State
            }
          }});
          // This width must match the width of the JobType row cell.
          tdJobTypeColCell.Width = new Unit("10%");
        }
        // Target has only this header local. The sort-argument and CSS steps after the headers
        // cover five columns and pass this one by.
        MVCViewGridHeaderColumn tdTargetColCell;
        // Target is not sortable, so it has no trigger or button.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdTargetColCell = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol"));
        {
          // targetColReturnCell.HeaderId in the row creator repeats this string.
          tdTargetColCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCol";
          // Labelled Target. Its cells come from the initializer that shows each row's Target
          // value, with no translation key.
          tdTargetColCell.Text = new StringValueWrapper("Target");
          tdTargetColCell.DisplayOrderBy = false;
          // 15% as in targetColReturnCell, so the header and cell widths stay the same.
          tdTargetColCell.Width = new Unit("15%");
        }
        // The Begin date header follows the sortable pattern: a header local and a trigger local,
        // both used again after the headers.
        MVCViewGridHeaderColumn tdBeginDateColCell;
        MVCViewElementCallActionTrigger beginDateColOrderByTrigger;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdBeginDateColCell = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol"));
        {
          // beginDateColReturnCell.HeaderId repeats this string.
          tdBeginDateColCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBeginDateCol";
          // Labelled Start Date, while the Id, columnId and sort prefix use BeginDate.
          tdBeginDateColCell.Text = new StringValueWrapper("Start Date");
          tdBeginDateColCell.DisplayOrderBy = true;
          tdBeginDateColCell.OrderByButton = new MVCViewButton(null);
          tdBeginDateColCell.OrderByButton.Controller = this;
          tdBeginDateColCell.OrderByButton.Text = new StringValueWrapper("&nbsp;");
          // The trigger local is captured in the same expression that adds it to OnClick, as for
          // the other sortable headers.
          tdBeginDateColCell.OrderByButton.OnClick.Add(beginDateColOrderByTrigger = new MVCViewElementCallActionTrigger());
          beginDateColOrderByTrigger.AreaName = AREA_NAME;
          beginDateColOrderByTrigger.ControllerName = "EventSubscriptionManagement";
          beginDateColOrderByTrigger.ActionName = "ResultListOrderBy";
          // Sorting by this column also goes through Ajax.
          beginDateColOrderByTrigger.UseAjax = true;
          // This uses the same argument set as the other sortable headers, apart from columnId.
          beginDateColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument()
          {
            // "BeginDateCol" follows the rule of the header Id without the grid path and the "th"
            // prefix.
            Name = "columnId",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = "BeginDateCol"
            }
          }, new MVCViewArgument()
          {
            Name = "AllWords2Search",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.AllWords2Search
            }
          }, new MVCViewArgument()
          {
            Name = "PageNumber",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.PageNumber
            }
          }, new MVCViewArgument()
          {
            Name = "StartIdx",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.StartIdx
            }
          }, new MVCViewArgument()
          {
            Name = "EndIdx",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EndIdx
            }
          }, new MVCViewArgument()
          {
            Name = "CurrentPagingStyle",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.CurrentPagingStyle
            }
          }, new MVCViewArgument()
          {
            Name = "DisplayAdvancedParams",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.DisplayAdvancedParams
            }
          }, new MVCViewArgument()
          {
            Name = "OrderParam",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.OrderParam
            }
          }, new MVCViewArgument()
          {
            Name = "SearchExecuted",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchExecuted
            }
          }, new MVCViewArgument()
          {
            Name = "Name",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.Name
            }
          }, new MVCViewArgument()
          {
            Name = "EventName",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EventName
            }
          }, new MVCViewArgument()
          {
            Name = "Description",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.Description
            }
          }, new MVCViewArgument()
          {
            Name = "JobType",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.JobType
            }
          }, new MVCViewArgument()
          {
            Name = "BeginDate",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.BeginDate
            }
          }, new MVCViewArgument()
          {
            Name = "EndDate",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EndDate
            }
          }, new MVCViewArgument()
          {
            Name = "State",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.State
            }
          }});
          // This width must match the width of the BeginDate row cell.
          tdBeginDateColCell.Width = new Unit("15%");
        }
        // The End date header uses the same sortable pattern as the Begin date one.
        MVCViewGridHeaderColumn tdEndDateColCell;
        MVCViewElementCallActionTrigger endDateColOrderByTrigger;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdEndDateColCell = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol"));
        {
          // endDateColReturnCell.HeaderId repeats this string.
          tdEndDateColCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol";
          // Labelled End Date, and the Id, columnId and sort prefix use EndDate.
          tdEndDateColCell.Text = new StringValueWrapper("End Date");
          tdEndDateColCell.DisplayOrderBy = true;
          tdEndDateColCell.OrderByButton = new MVCViewButton(null);
          tdEndDateColCell.OrderByButton.Controller = this;
          tdEndDateColCell.OrderByButton.Text = new StringValueWrapper("&nbsp;");
          // The trigger is captured in endDateColOrderByTrigger for the "sort" argument appended
          // after the headers.
          tdEndDateColCell.OrderByButton.OnClick.Add(endDateColOrderByTrigger = new MVCViewElementCallActionTrigger());
          endDateColOrderByTrigger.AreaName = AREA_NAME;
          endDateColOrderByTrigger.ControllerName = "EventSubscriptionManagement";
          endDateColOrderByTrigger.ActionName = "ResultListOrderBy";
          endDateColOrderByTrigger.UseAjax = true;
          // This uses the same argument set as the other sortable headers, apart from columnId.
          endDateColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument()
          {
            // The columnId values in this method are NameCol, JobTypeCol, BeginDateCol, EndDateCol
            // and StateCol, one for each sortable header.
            Name = "columnId",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = "EndDateCol"
            }
          }, new MVCViewArgument()
          {
            Name = "AllWords2Search",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.AllWords2Search
            }
          }, new MVCViewArgument()
          {
            Name = "PageNumber",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.PageNumber
            }
          }, new MVCViewArgument()
          {
            Name = "StartIdx",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.StartIdx
            }
          }, new MVCViewArgument()
          {
            Name = "EndIdx",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EndIdx
            }
          }, new MVCViewArgument()
          {
            Name = "CurrentPagingStyle",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.CurrentPagingStyle
            }
          }, new MVCViewArgument()
          {
            Name = "DisplayAdvancedParams",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.DisplayAdvancedParams
            }
          }, new MVCViewArgument()
          {
            Name = "OrderParam",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.OrderParam
            }
          }, new MVCViewArgument()
          {
            Name = "SearchExecuted",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchExecuted
            }
          }, new MVCViewArgument()
          {
            Name = "Name",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.Name
            }
          }, new MVCViewArgument()
          {
            Name = "EventName",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EventName
            }
          }, new MVCViewArgument()
          {
            Name = "Description",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.Description
            }
          }, new MVCViewArgument()
          {
            Name = "JobType",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.JobType
            }
          }, new MVCViewArgument()
          {
            Name = "BeginDate",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.BeginDate
            }
          }, new MVCViewArgument()
          {
            Name = "EndDate",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EndDate
            }
          }, new MVCViewArgument()
          {
            Name = "State",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.State
            }
          }});
          // 15% as in endDateColReturnCell in the row creator.
          tdEndDateColCell.Width = new Unit("15%");
        }
        // The State header is the last of the five sortable headers.
        MVCViewGridHeaderColumn tdStateColCell;
        MVCViewElementCallActionTrigger stateColOrderByTrigger;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdStateColCell = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol"));
        {
          // stateColReturnCell.HeaderId repeats this string.
          tdStateColCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
          // Labelled Status, while its Id and columnId use State.
          tdStateColCell.Text = new StringValueWrapper("Status");
          tdStateColCell.DisplayOrderBy = true;
          tdStateColCell.OrderByButton = new MVCViewButton(null);
          tdStateColCell.OrderByButton.Controller = this;
          tdStateColCell.OrderByButton.Text = new StringValueWrapper("&nbsp;");
          // The trigger is captured in stateColOrderByTrigger, which is read again when the "sort"
          // argument is appended.
          tdStateColCell.OrderByButton.OnClick.Add(stateColOrderByTrigger = new MVCViewElementCallActionTrigger());
          stateColOrderByTrigger.AreaName = AREA_NAME;
          stateColOrderByTrigger.ControllerName = "EventSubscriptionManagement";
          stateColOrderByTrigger.ActionName = "ResultListOrderBy";
          stateColOrderByTrigger.UseAjax = true;
          // This uses the same argument set as the other sortable headers, apart from columnId.
          stateColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument()
          {
            // "StateCol" is the last columnId. Each sortable header's argument list has 16 entries
            // before "sort" is added: columnId, followed by 15 values. Four of them, PageNumber,
            // CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted, come from the model
            // directly, and the rest come from Model.SearchCriteria.Value, which must be present
            // when the grid is built.
            Name = "columnId",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = "StateCol"
            }
          }, new MVCViewArgument()
          {
            Name = "AllWords2Search",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.AllWords2Search
            }
          }, new MVCViewArgument()
          {
            Name = "PageNumber",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.PageNumber
            }
          }, new MVCViewArgument()
          {
            Name = "StartIdx",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.StartIdx
            }
          }, new MVCViewArgument()
          {
            Name = "EndIdx",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EndIdx
            }
          }, new MVCViewArgument()
          {
            Name = "CurrentPagingStyle",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.CurrentPagingStyle
            }
          }, new MVCViewArgument()
          {
            Name = "DisplayAdvancedParams",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.DisplayAdvancedParams
            }
          }, new MVCViewArgument()
          {
            Name = "OrderParam",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.OrderParam
            }
          }, new MVCViewArgument()
          {
            Name = "SearchExecuted",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchExecuted
            }
          }, new MVCViewArgument()
          {
            Name = "Name",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.Name
            }
          }, new MVCViewArgument()
          {
            Name = "EventName",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EventName
            }
          }, new MVCViewArgument()
          {
            Name = "Description",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.Description
            }
          }, new MVCViewArgument()
          {
            Name = "JobType",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.JobType
            }
          }, new MVCViewArgument()
          {
            Name = "BeginDate",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.BeginDate
            }
          }, new MVCViewArgument()
          {
            Name = "EndDate",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.EndDate
            }
          }, new MVCViewArgument()
          {
            Name = "State",
            Value = new MVCViewLiteralArgumentValue()
            {
              Value = Model.SearchCriteria.Value.State
            }
          }});
          // 10% as in stateColReturnCell.
          tdStateColCell.Width = new Unit("10%");
        }
        // The edit and detail headers have no resource key and no text. Their Ids are what the
        // edit and detail row cells point to.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn(null)
        {
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
          Text = new StringValueWrapper(""),
          DisplayOrderBy = false,
          Width = new Unit("1%")
        });
        // The detail header is added last, so it is the ninth header. It matches
        // detailColReturnCell, the ninth cell added in the row creator.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn(null)
        {
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
          Text = new StringValueWrapper(""),
          DisplayOrderBy = false,
          Width = new Unit("1%")
        });
        // The "sort" argument is appended after the literal list, so it always comes last. Its
        // value is a field prefix joined to whatever SwapSortOrder returns for the current order.
        var trigger = nameColOrderByTrigger.Arguments;
        // The prefix "Name" is different from the columnId value "NameCol". The two are separate
        // arguments and must not be swapped.
        trigger.Add(new MVCViewArgument()
        {
          Name = "sort",
          Value = new MVCViewLiteralArgumentValue()
          {
            Value = ("Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
          }
        });
        // Only the column whose enum value matches the current order shows a direction. Every
        // other order value, including other columns' orders, falls to the neutral class.
        switch(Model.SearchCriteria.Value.OrderParam.Value)
        {
          // Worked case: with OrderParam at NameASC, only the Name button gets "OrderByButtonASC".
          // The four later switches each take their default, so those buttons get "OrderByButton".
          case EventSubscriptionIndexedSearchOrderParamDataContract.NameASC:
          {
            tdNameColCell.OrderByButton.CssClass = "OrderByButtonASC";
            break;
          }
          // NameDESC gives the Name button the descending class.
          case EventSubscriptionIndexedSearchOrderParamDataContract.NameDESC:
          {
            tdNameColCell.OrderByButton.CssClass = "OrderByButtonDESC";
            break;
          }
          default:
          {
            tdNameColCell.OrderByButton.CssClass = "OrderByButton";
            break;
          }
        }
        // trigger0 is the collection read from the job type trigger's Arguments. After the Add
        // below it holds 17 entries: the 16 literals and then "sort".
        var trigger0 = jobTypeColOrderByTrigger.Arguments;
        // The prefix "JobType" is the same word used in the JobTypeASC and JobTypeDESC order
        // values checked below.
        trigger0.Add(new MVCViewArgument()
        {
          Name = "sort",
          Value = new MVCViewLiteralArgumentValue()
          {
            Value = ("JobType" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
          }
        });
        // Each switch rereads OrderParam.Value. There are five switches, one for each sortable
        // header, and each one sets only its own button's class.
        switch(Model.SearchCriteria.Value.OrderParam.Value)
        {
          // JobTypeASC gives the job type button the ascending class, and JobTypeDESC gives it the
          // descending one.
          case EventSubscriptionIndexedSearchOrderParamDataContract.JobTypeASC:
          {
            tdJobTypeColCell.OrderByButton.CssClass = "OrderByButtonASC";
            break;
          }
          case EventSubscriptionIndexedSearchOrderParamDataContract.JobTypeDESC:
          {
            tdJobTypeColCell.OrderByButton.CssClass = "OrderByButtonDESC";
            break;
          }
          default:
          {
            tdJobTypeColCell.OrderByButton.CssClass = "OrderByButton";
            break;
          }
        }
        // The prefix here is "BeginDate", while the matching order values below are StartDateAsc
        // and StartDateDesc.
        var trigger1 = beginDateColOrderByTrigger.Arguments;
        // The Begin date trigger gets its "sort" entry last, like the others.
        trigger1.Add(new MVCViewArgument()
        {
          Name = "sort",
          Value = new MVCViewLiteralArgumentValue()
          {
            Value = ("BeginDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
          }
        });
        // Only StartDate order values mark this column with a direction.
        switch(Model.SearchCriteria.Value.OrderParam.Value)
        {
          // Worked case: with OrderParam at StartDateDescending, this switch picks
          // "OrderByButtonDESC" for the Start Date button. The Name, JobType, EndDate and State
          // switches pick "OrderByButton".
          case EventSubscriptionIndexedSearchOrderParamDataContract.StartDateAscending:
          {
            tdBeginDateColCell.OrderByButton.CssClass = "OrderByButtonASC";
            break;
          }
          case EventSubscriptionIndexedSearchOrderParamDataContract.StartDateDescending:
          {
            tdBeginDateColCell.OrderByButton.CssClass = "OrderByButtonDESC";
            break;
          }
          default:
          {
            tdBeginDateColCell.OrderByButton.CssClass = "OrderByButton";
            break;
          }
        }
        // trigger2 is the End date trigger's argument collection.
        var trigger2 = endDateColOrderByTrigger.Arguments;
        // The prefix "EndDate" matches the EndDateASC and EndDateDESC order values below.
        trigger2.Add(new MVCViewArgument()
        {
          Name = "sort",
          Value = new MVCViewLiteralArgumentValue()
          {
            Value = ("EndDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
          }
        });
        switch(Model.SearchCriteria.Value.OrderParam.Value)
        {
          // EndDateASC gives the End Date button the ascending class.
          case EventSubscriptionIndexedSearchOrderParamDataContract.EndDateASC:
          {
            tdEndDateColCell.OrderByButton.CssClass = "OrderByButtonASC";
            break;
          }
          case EventSubscriptionIndexedSearchOrderParamDataContract.EndDateDESC:
          {
            tdEndDateColCell.OrderByButton.CssClass = "OrderByButtonDESC";
            break;
          }
          default:
          {
            tdEndDateColCell.OrderByButton.CssClass = "OrderByButton";
            break;
          }
        }
        // The prefix here is "ActivationState", not "State". The highlight below keys on
        // ActivationState order values.
        var trigger3 = stateColOrderByTrigger.Arguments;
        trigger3.Add(new MVCViewArgument()
        {
          Name = "sort",
          Value = new MVCViewLiteralArgumentValue()
          {
            Value = ("ActivationState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
          }
        });
        // This is the last switch. After it, every sortable button has exactly one of the three
        // classes OrderByButtonASC, OrderByButtonDESC or OrderByButton.
        switch(Model.SearchCriteria.Value.OrderParam.Value)
        {
          // ActivationStateASC gives the Status button the ascending class, and
          // ActivationStateDESC gives it the descending one.
          case EventSubscriptionIndexedSearchOrderParamDataContract.ActivationStateASC:
          {
            tdStateColCell.OrderByButton.CssClass = "OrderByButtonASC";
            break;
          }
          case EventSubscriptionIndexedSearchOrderParamDataContract.ActivationStateDESC:
          {
            tdStateColCell.OrderByButton.CssClass = "OrderByButtonDESC";
            break;
          }
          default:
          {
            tdStateColCell.OrderByButton.CssClass = "OrderByButton";
            break;
          }
        }
        // This delegate is called once per result item, with that item's row index. It builds one
        // row whose cells are added in header order.
        var rowCreator = new MVCViewGridRowCreator<EventSubscriptionIndexedSearchQueryResultSetModelValueNode>(delegate(int rowIdxResultList, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item)
        {
          // The row shares the grid's visibility wrapper, so rows hide exactly when the grid does.
          var resultList = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,rowIdxResultList, null)
          {
            Controller = this,
            IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
          };
          // This cell Id inserts "td" before "_th". HeaderId ties the cell back to the Event
          // header.
          var eventColReturnCell = new MVCViewGridColumn(resultList, null)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEventCol",
            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEventCol",
            Width = new Unit("15%")
          };
          // The cell is added to the row before its content is built. The initializer then
          // receives the cell and sets it as the ParentElement of the span it returns.
          resultList.Columns.Add(eventColReturnCell);
          // Each cell's content comes from a per-column initializer that is given the cell, the
          // item and the row index.
          var MatchingResultEventElementReturnCell = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultNameElement(eventColReturnCell,item, rowIdxResultList);
          // The initializer sets the span's parent but does not add the span to the cell. This Add
          // is what places the span inside the cell. Cell Ids carry no row index; the per-row
          // names are carried by the span Ids built from rowIdxResultList.
          eventColReturnCell.Elements.Add(MatchingResultEventElementReturnCell);
          // The Name column cell is 20% wide, like its header.
          var nameColReturnCell = new MVCViewGridColumn(resultList, null)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
            Width = new Unit("20%")
          };
          resultList.Columns.Add(nameColReturnCell);
          // The Name column cell gets the EventName span. For row 2, its Id ends in
          // "_spnMatchingResultEventName_2".
          var NameColMatchingResultEventNameElementReturnCell = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement(nameColReturnCell,item, rowIdxResultList);
          nameColReturnCell.Elements.Add(NameColMatchingResultEventNameElementReturnCell);
          var jobTypeColReturnCell = new MVCViewGridColumn(resultList, null)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thJobTypeCol",
            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thJobTypeCol",
            Width = new Unit("10%")
          };
          // The job type cell is added before its content is built, as for the other cells.
          resultList.Columns.Add(jobTypeColReturnCell);
          // Each time this initializer runs, it also tries to register the
          // EventSubscriptionJobType screen code, once per row, and AddIfNew keeps a single entry.
          var JobTypeColMatchingResultJobTypeElementReturnCell = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobTypeElement(jobTypeColReturnCell,item, rowIdxResultList);
          jobTypeColReturnCell.Elements.Add(JobTypeColMatchingResultJobTypeElementReturnCell);
          var targetColReturnCell = new MVCViewGridColumn(resultList, null)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTargetCol",
            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCol",
            Width = new Unit("15%")
          };
          resultList.Columns.Add(targetColReturnCell);
          // The Target span carries no translation key, so the target value is shown as it comes.
          var TargetColMatchingResultTargetElementReturnCell = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement(targetColReturnCell,item, rowIdxResultList);
          targetColReturnCell.Elements.Add(TargetColMatchingResultTargetElementReturnCell);
          var beginDateColReturnCell = new MVCViewGridColumn(resultList, null)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBeginDateCol",
            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBeginDateCol",
            Width = new Unit("15%")
          };
          resultList.Columns.Add(beginDateColReturnCell);
          // The Begin date cell's content comes from its own initializer, with the same three
          // arguments as the others.
          var BeginDateColMatchingResultBeginDateElementReturnCell = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDateElement(beginDateColReturnCell,item, rowIdxResultList);
          beginDateColReturnCell.Elements.Add(BeginDateColMatchingResultBeginDateElementReturnCell);
          var endDateColReturnCell = new MVCViewGridColumn(resultList, null)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEndDateCol",
            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol",
            Width = new Unit("15%")
          };
          resultList.Columns.Add(endDateColReturnCell);
          // The End date cell gets its span from its initializer and the row index, the same way.
          var EndDateColMatchingResultEndDateElementReturnCell = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(endDateColReturnCell,item, rowIdxResultList);
          endDateColReturnCell.Elements.Add(EndDateColMatchingResultEndDateElementReturnCell);
          var stateColReturnCell = new MVCViewGridColumn(resultList, null)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
            Width = new Unit("10%")
          };
          resultList.Columns.Add(stateColReturnCell);
          // The State cell is the seventh cell, under the Status header.
          var StateColMatchingResultStateElementReturnCell = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(stateColReturnCell,item, rowIdxResultList);
          stateColReturnCell.Elements.Add(StateColMatchingResultStateElementReturnCell);
          // The edit and detail cells take 1% each, matching their headers.
          var editColReturnCell = new MVCViewGridColumn(resultList, null)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
            Width = new Unit("1%")
          };
          resultList.Columns.Add(editColReturnCell);
          // The edit cell's content is a link built by its own initializer from the item and the
          // row index.
          var EditColEditColLinkElementReturnCell = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(editColReturnCell,item, rowIdxResultList);
          editColReturnCell.Elements.Add(EditColEditColLinkElementReturnCell);
          var detailColReturnCell = new MVCViewGridColumn(resultList, null)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
            Width = new Unit("1%")
          };
          resultList.Columns.Add(detailColReturnCell);
          // The detail cell is the last one added, matching the last header.
          var DetailColDetailColLinkElementReturnCell = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColReturnCell,item, rowIdxResultList);
          detailColReturnCell.Elements.Add(DetailColDetailColLinkElementReturnCell);
          // The row has nine cells, one for each header added above.
          return resultList;
        }
        );
        // The row creator is held in a second local only to be passed to the rows creator below.
        var __creatorSearchResult = rowCreator;
        // The rows creator is bound to the MatchingResult node present now. A node swapped in
        // later is not picked up by it.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EventSubscriptionIndexedSearchQueryResultSetModelValueNode,EventSubscriptionIndexedSearchQueryResultSetModel>(Model.MatchingResult, __creatorSearchResult);
        // The node identifier is set only for an existing, enabled result node. Its name equals
        // the grid Id, which ties the node to this grid.
        if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
        {
          // The identifier wraps the MatchingResult node itself.
          var Model_MatchingResultMVCViewEIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
          Model_MatchingResultMVCViewEIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
          // Assigning NodeId replaces any identifier the node already held. The span initializers
          // do the same for each row's own nodes, using per-row names.
          Model.MatchingResult.NodeId = Model_MatchingResultMVCViewEIdentifier;
        }
      }
    }
  }
}
