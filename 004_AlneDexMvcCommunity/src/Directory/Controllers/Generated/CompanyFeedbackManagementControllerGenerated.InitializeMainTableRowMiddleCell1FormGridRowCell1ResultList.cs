/*
 * Builds, once per controller instance, the result grid of the company feedback search. The grid's
 * rows come from the model's MatchingResult node. It has a numbered and a gradual paginator when a
 * result exists, twelve header columns, and Ajax sort buttons on the Issue Date and Valid Until
 * Date headers. A row factory fills each row's cells by calling one initialiser method per cell
 * element. Model values are used in two ways: the grid's value node and visibility are lambdas,
 * read each time they are invoked, while paginator counts, sort-button arguments and button CSS
 * classes are copied from the model when the grid is first built. Order matters: the grid field is
 * assigned before anything refers to it, headers are in place before their sort arguments and
 * classes are patched, and the row cells follow the header sequence and HeaderIds.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Directory.Models;
    using AlneDex.Services.Community.Contracts.Directory;

    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its result is the grid left in the field, which
        /// other code reads after calling it. Any non-null value already in that field makes it
        /// return at once, whatever state that grid is in, so every model-derived setting below is
        /// fixed by whichever call comes first. The method is virtual, so a subclass that overrides
        /// it skips all of these steps unless the override calls this base method.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The grid is built once per controller instance; later calls reuse the cached grid,
            // so model changes after the first call do not reach its settings.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null) return;
              // The same empty wrapper serves as both help text and title, so the grid shows no
              // tooltip.
              var tooltip = new StringValueWrapper("");
              // The field is assigned here, before paginators and headers are set up. Any
              // initialiser called later in this method that reads the field therefore gets this
              // grid rather than null, and the paginators below receive it as their grid argument.
              // ValueNode and IsVisible are lambdas, so they read Model.MatchingResult and
              // CustomSearchMode whenever they are invoked; for example, CustomSearchMode true
              // yields IsVisible false. ParentElement takes whatever the parent cell field holds
              // right now, so if that field is still null the grid gets a null parent.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid(@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                  {
                      Controller = this, 
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", 
                      ValueNode = () => (INode) (this.Model.MatchingResult), 
                      IsVisible = new DelegateValueWrapper<bool?>(() => (bool?) (!this.Model.CustomSearchMode.Value.Value)), 
                      ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
                      HelpText = tooltip, 
                      Title = tooltip, 
                      TableCssClass = "FenlalioGrid", 
                      IsSelectable = false
                  }
                  ;
              // Paginators need the result's child count and its more-rows flag. With no result
              // yet, the grid gets no paginators and no paging-style button.
              if (this.Model.MatchingResult.Value != null)
              {
                  // The numbered paginator is registered so the paging-style button can switch to
                  // it, but it is not the one active at first.
                  var _pagingGridView = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                      {
                          PostBackTrigger = new MVCViewElementPostBackTrigger()
                          {
                              AreaName = AREA_NAME, 
                              ActionName = @"ResultListGoToPage", 
                              ControllerName = "CompanyFeedbackManagement", 
                              Arguments = GetAllMvcViewArguments(), 
                          }
                      }
                      ;

                  // Both paginators are added to the same grid; the order of adding does not
                  // choose the active one.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(_pagingGridView);

                  // Built with the same child count, more-rows flag, grid and ResultListGoToPage
                  // action as the numbered paginator. GetAllMvcViewArguments is called again here,
                  // once for each paginator, so each trigger holds what its own call returned at
                  // build time rather than anything read at click time.
                  var _gradualPagingGridView = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                      {
                          PostBackTrigger = new MVCViewElementPostBackTrigger()
                          {
                              AreaName = AREA_NAME, 
                              ActionName = @"ResultListGoToPage", 
                              ControllerName = "CompanyFeedbackManagement", 
                              Arguments = GetAllMvcViewArguments(), 
                          }
                      }
                      ;

                  // After this line Paginators holds two entries, numbered first and gradual
                  // second. The choice of active paginator made next does not read
                  // Model.CurrentPagingStyle, so every freshly built grid starts in gradual mode
                  // whatever that property holds.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(_gradualPagingGridView);
                  // Gradual binding is the starting paging mode. This line must come after both
                  // paginators are added.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _gradualPagingGridView;

                  // The link element must be initialised before its field is read on the next
                  // line; otherwise the grid would get a null button.
                  InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                  // Everything in this branch runs only on the first call. A grid first built
                  // while MatchingResult.Value was null therefore keeps no paginators and no
                  // paging-style button, even if a result is loaded before a later call. In the
                  // same way, the child count and more-rows flag given to both paginators are the
                  // values seen on that first call.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
              }
      
              // Each header Id here must match, character for character, the HeaderId of its row
              // cell further down, or the cells lose their header.
              var typeCol = new MVCViewGridHeaderColumn((@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol"))
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol", 
                      Text = new StringValueWrapper("Type"), 
                      DisplayOrderBy = false
                  }
                  ;
              // Column widths add up to 101% in all: 10+10+15+10+10+15+15+15+10 for the data
              // columns and 1+1 for edit and detail. The cancel column has no width.
              typeCol.Width = new Unit(@"10%");

              // Headers are added one at a time in display order: Type, Company Author, Company
              // Target, Sanction Act, Procedure Reference, Contract Agreement Number, Issue Date,
              // Valid Until Date, State, then the blank Cancel, Edit and Detail headers. The row
              // creator below repeats this same sequence for its cells.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(typeCol);
              // Company Author header, non-sortable and built on the same pattern as Type. The
              // constructor string ends in _tdCompanyAuthorCol while Id ends in
              // _thCompanyAuthorCol; the row cell's HeaderId copies the _th form, not the
              // constructor string.
              var companyAuthorCol = new MVCViewGridHeaderColumn((@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyAuthorCol"))
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyAuthorCol", 
                      Text = new StringValueWrapper("Company Author"), 
                      DisplayOrderBy = false
                  }
                  ;
              // Widths use the System.Web Unit constructor that takes a string and parses "10%" as
              // a percentage unit. A malformed string would throw when this line runs, before the
              // header is added to the grid.
              companyAuthorCol.Width = new Unit(@"10%");

              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(companyAuthorCol);
              // Company Target header, 15% wide and unsortable. Its row cell is filled further
              // down by the span initialiser named for SelectedCompanyName.
              var companyTargetCol = new MVCViewGridHeaderColumn((@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTargetCol"))
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyTargetCol", 
                      Text = new StringValueWrapper("Company Target"), 
                      DisplayOrderBy = false
                  }
                  ;
              // This 15% and the 15% on the matching row cell are two separate settings, so a
              // width change has to be made in both places to keep header and cells equal.
              companyTargetCol.Width = new Unit(@"15%");

              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(companyTargetCol);
              // The variable is named actNumberCol, but its Id and constructor string use
              // InabilityActNumberCol and its text reads Sanction Act. Only the Id string is
              // repeated in the row cell's HeaderId, so the variable can be renamed freely but the
              // Id cannot.
              var actNumberCol = new MVCViewGridHeaderColumn((@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdInabilityActNumberCol"))
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thInabilityActNumberCol", 
                      Text = new StringValueWrapper("Sanction Act"), 
                      DisplayOrderBy = false
                  }
                  ;
              actNumberCol.Width = new Unit(@"10%");

              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(actNumberCol);
              // Procedure Reference header. The filter argument sent with sort clicks and the
              // cell's two label initialisers all use the name ProcedureRequest, so the header's
              // naming and the field's naming differ here.
              var procedureReferenceCol = new MVCViewGridHeaderColumn((@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureReferenceCol"))
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureReferenceCol", 
                      Text = new StringValueWrapper("Procedure Reference"), 
                      DisplayOrderBy = false
                  }
                  ;
              procedureReferenceCol.Width = new Unit(@"10%");

              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(procedureReferenceCol);
              // Contract header, shown as Contract Agreement Number and 15% wide. The matching
              // filter argument and the cell's label initialisers are named ProcurementContract.
              var procurementContractCol = new MVCViewGridHeaderColumn((@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcurementContractCol"))
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcurementContractCol", 
                      Text = new StringValueWrapper("Contract Agreement Number"), 
                      DisplayOrderBy = false
                  }
                  ;
              procurementContractCol.Width = new Unit(@"15%");

              // DisplayOrderBy is false on the six headers added so far and none of them is given
              // an OrderByButton, so none of them can start a sort.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(procurementContractCol);
              // Issue Date is one of only two sortable columns. Its button posts by Ajax to
              // ResultListOrderBy with the full search state, so sorting keeps the filters and the
              // page.
              var issueDateCol = new MVCViewGridHeaderColumn((@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIssueDateCol"))
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIssueDateCol", 
                      Text = new StringValueWrapper("Issue Date"), 
                      DisplayOrderBy = true, 
                      OrderByButton = new MVCViewButton()
                      {
                          Controller = this, 
                          Text = new StringValueWrapper("&nbsp;"), 
                          OnClick =
                          {
                              new MVCViewElementCallActionTrigger()
                              {
                                  // This argument list has the same fields, in the same order, as
                                  // the one for Valid Until Date. A filter field added to the
                                  // search must be added to both lists.
                                  AreaName = AREA_NAME, 
                                  ControllerName = "CompanyFeedbackManagement", 
                                  ActionName = @"ResultListOrderBy", 
                                  UseAjax = true, 
                                  Arguments = new MVCViewArgumentCollection()
                                  {
                                      new MVCViewArgument()
                                      {
                                          // The columnId literal names the column without the grid
                                          // prefix. The action receives this short form.
                                          Name = "columnId", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = @"IssueDateCol"
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "AllWords2Search", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.AllWords2Search
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "PageNumber", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.PageNumber
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "StartIdx", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.StartIdx
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "EndIdx", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.EndIdx
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "CurrentPagingStyle", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.CurrentPagingStyle
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "DisplayAdvancedParams", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.DisplayAdvancedParams
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "OrderParam", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.OrderParam
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "SearchExecuted", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchExecuted
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "CompanyAuthorCode", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.CompanyAuthorCode
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "CompanyAuthorCodeText", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.CompanyAuthorCodeText
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "SelectedCompany", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.SelectedCompany
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "SelectedCompanyText", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SelectedCompanyText
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "ActNumber", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.ActNumber
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "ProcedureRequest", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.ProcedureRequest
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "ProcurementContract", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.ProcurementContract
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "State", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.State
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "Type", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.Type
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "IssueDateFrom", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.IssueDateFrom
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "IssueDateTo", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.IssueDateTo
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "ValidUntilDateFrom", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.ValidUntilDateFrom
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "ValidUntilDateTo", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.ValidUntilDateTo
                                          }
                                      }, 
                                  }
                              }
                          }
                      }
                  }
                  // The sort argument is left out here and added after all header columns exist,
                  // because its value depends on the current OrderParam.
                  ;
              // Every literal argument above copied its model value when this initializer ran. A
              // sort click therefore sends the search state as it stood at the first call of this
              // method, not as it is later. The PageNumber, StartIdx and EndIdx values sent on a
              // sort are likewise those first-call values.
              issueDateCol.Width = new Unit(@"15%");

              // The Issue Date header goes in while its trigger still lacks the sort argument. The
              // trigger stays reachable through issueDateCol.OrderByButton, which is how the later
              // patching step finds it.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(issueDateCol);
              // Same as Issue Date, except for columnId and the sort prefix added later.
              var validUntilDateCol = new MVCViewGridHeaderColumn((@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdValidUntilDateCol"))
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thValidUntilDateCol", 
                      Text = new StringValueWrapper("Valid Until Date"), 
                      DisplayOrderBy = true, 
                      OrderByButton = new MVCViewButton()
                      {
                          Controller = this, 
                          Text = new StringValueWrapper("&nbsp;"), 
                          OnClick =
                          {
                              new MVCViewElementCallActionTrigger()
                              {
                                  // The controller name is written as a literal here, in the Issue
                                  // Date trigger and in both paginator triggers. All four have to
                                  // change together if the controller that handles these actions
                                  // is renamed.
                                  AreaName = AREA_NAME, 
                                  ControllerName = "CompanyFeedbackManagement", 
                                  ActionName = @"ResultListOrderBy", 
                                  UseAjax = true, 
                                  Arguments = new MVCViewArgumentCollection()
                                  {
                                      new MVCViewArgument()
                                      {
                                          // The literal ValidUntilDateCol differs from the sort
                                          // prefix EndDate that is added for this column further
                                          // down.
                                          Name = "columnId", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = @"ValidUntilDateCol"
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "AllWords2Search", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.AllWords2Search
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "PageNumber", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.PageNumber
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "StartIdx", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.StartIdx
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "EndIdx", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.EndIdx
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "CurrentPagingStyle", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.CurrentPagingStyle
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "DisplayAdvancedParams", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.DisplayAdvancedParams
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "OrderParam", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.OrderParam
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "SearchExecuted", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchExecuted
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "CompanyAuthorCode", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.CompanyAuthorCode
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "CompanyAuthorCodeText", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.CompanyAuthorCodeText
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "SelectedCompany", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.SelectedCompany
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "SelectedCompanyText", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SelectedCompanyText
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "ActNumber", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.ActNumber
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "ProcedureRequest", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.ProcedureRequest
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "ProcurementContract", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.ProcurementContract
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "State", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.State
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "Type", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.Type
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "IssueDateFrom", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.IssueDateFrom
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "IssueDateTo", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.IssueDateTo
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "ValidUntilDateFrom", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.ValidUntilDateFrom
                                          }
                                      }, 
                                      new MVCViewArgument()
                                      {
                                          Name = "ValidUntilDateTo", 
                                          Value = new MVCViewLiteralArgumentValue()
                                          {
                                              Value = this.Model.SearchCriteria.Value.ValidUntilDateTo
                                          }
                                      }, 
                                  }
                              }
                          }
                      }
                  }
                  ;
              // Valid Until Date is 15% wide like Issue Date. The two sortable headers share
              // width, argument list and CSS class scheme. They differ only in the columnId
              // literal, the sort prefix and the enum values tested below.
              validUntilDateCol.Width = new Unit(@"15%");

              // Added as the eighth header, so its row cell also has to be the eighth one the row
              // creator adds.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(validUntilDateCol);
              // State header, 10% wide and non-sortable. Its row cell is a span filled by the
              // State initialiser, while the State value sent with sort clicks comes from
              // SearchCriteria.
              var stateCol = new MVCViewGridHeaderColumn((@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol"))
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", 
                      Text = new StringValueWrapper("State"), 
                      DisplayOrderBy = false
                  }
                  ;
              stateCol.Width = new Unit(@"10%");

              // State is the last data header; the three that follow carry per-row action links
              // and no visible header text.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(stateCol);
              // Cancel, edit and detail headers pass a null resource key and empty text, so their
              // header cells stay blank.
              var cancelCol = new MVCViewGridHeaderColumn(null)
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCancelCol", 
                      Text = new StringValueWrapper(""), 
                      DisplayOrderBy = false
                  }
                  ;

              // The Cancel header is added with no Width set, unlike Edit and Detail, so no width
              // is given for it here.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(cancelCol);
              // The Edit header differs from Cancel only in its Id and its 1% width; its row cell
              // holds a per-row link built by its own initialiser.
              var editCol = new MVCViewGridHeaderColumn(null)
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol", 
                      Text = new StringValueWrapper(""), 
                      DisplayOrderBy = false
                  }
                  ;
              // Edit and Detail are given 1% each, the same as their row cells below.
              editCol.Width = new Unit(@"1%");

              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(editCol);
              // Detail is the twelfth and last header, and its row cell is likewise the last one
              // each row adds.
              var detailCol = new MVCViewGridHeaderColumn(null)
                  {
                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", 
                      Text = new StringValueWrapper(""), 
                      DisplayOrderBy = false
                  }
                  ;
              // The sort patches that follow cast OnClick[0] to MVCViewElementCallActionTrigger.
              // This relies on the trigger set in each initializer being the first OnClick entry;
              // an entry of another type at that index would make the cast throw
              // InvalidCastException. Each patch adds a sort argument as the 23rd entry, after the
              // 22 literal arguments set in the initializer.
              detailCol.Width = new Unit(@"1%");

              // Every header has to be in the grid before the sort arguments and CSS classes are
              // set below; those steps only change existing objects.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(detailCol);
              ((MVCViewElementCallActionTrigger)issueDateCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
                  {
                      Name = "sort", 
                      Value = new MVCViewLiteralArgumentValue()
                      {
                          Value = @"IssueDate" + SwapSortOrder<CompanyFeedbackSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)
                      }
                  })
                  ;
              // The CSS class follows the current order. IssueDateDESC gives OrderByButtonASC,
              // IssueDateASC gives OrderByButtonDESC, and any other order, including a sort on the
              // other column, gives the neutral class.
              if (this.Model.SearchCriteria.Value.OrderParam.Value == CompanyFeedbackSearchOrderParamDataContract.IssueDateDESC)
              {
                  // Reached when the current order is IssueDateDESC. Both date columns pass the
                  // same current OrderParam to SwapSortOrder, so their sort arguments share one
                  // suffix and differ only in the IssueDate or EndDate prefix.
                  issueDateCol.OrderByButton.CssClass = @"OrderByButtonASC";
              }
              else if (this.Model.SearchCriteria.Value.OrderParam.Value == CompanyFeedbackSearchOrderParamDataContract.IssueDateASC)
              {
                  // Reached for IssueDateASC; the class names the opposite direction to the
                  // current one, mirroring the DESC branch above.
                  issueDateCol.OrderByButton.CssClass = @"OrderByButtonDESC";
              }
              else
              {
                  // Reached for every other order value, including EndDateASC and EndDateDESC.
                  // Because OrderParam holds one value at a time, at most one of the two date
                  // buttons can have a directional class.
                  issueDateCol.OrderByButton.CssClass = @"OrderByButton";
              }
              ((MVCViewElementCallActionTrigger)validUntilDateCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
                  {
                      Name = "sort", 
                      Value = new MVCViewLiteralArgumentValue()
                      {
                          Value = @"EndDate" + SwapSortOrder<CompanyFeedbackSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)
                      }
                  })
                  ;
              // The same class mapping as Issue Date, based on EndDateDESC and EndDateASC.
              if (this.Model.SearchCriteria.Value.OrderParam.Value == CompanyFeedbackSearchOrderParamDataContract.EndDateDESC)
              {
                  // Example: with OrderParam EndDateDESC this button gets OrderByButtonASC, while
                  // the Issue Date button, checked just above, fell through to the neutral
                  // OrderByButton class.
                  validUntilDateCol.OrderByButton.CssClass = @"OrderByButtonASC";
              }
              else if (this.Model.SearchCriteria.Value.OrderParam.Value == CompanyFeedbackSearchOrderParamDataContract.EndDateASC)
              {
                  // Reached for EndDateASC, so this button gets the DESC class.
                  validUntilDateCol.OrderByButton.CssClass = @"OrderByButtonDESC";
              }
              else
              {
                  // Reached for IssueDateASC, IssueDateDESC and any other order value, so the
                  // Valid Until button shows neutral whenever the list is not sorted by EndDate.
                  validUntilDateCol.OrderByButton.CssClass = @"OrderByButton";
              }

              // This runs once per result item. rowIdxResultList is passed to every cell
              // initialiser so each per-row element gets a distinct identity.
              var rowCreator = new MVCViewGridRowCreator<CompanyFeedbackSearchQueryResultSetModelValueNode>((int rowIdxResultList, CompanyFeedbackSearchQueryResultSetModelValueNode item) => 
                      {
                          // Each row is built with the grid and its row index. IsVisible is copied
                          // from the grid rather than computed per row, so rows have no visibility
                          // rule of their own. The lambda reads the grid field when it runs, not a
                          // captured local; by then the field holds this grid.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
                              {
                                  Controller = this, 
                                  IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                              }
                              ;

                          // Cell Ids use the prefix grdResultListtd_ while HeaderId uses the
                          // header's exact Id. Only HeaderId links the cell to its header.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol"
                              }
                              ;
                          // Cell widths mirror the header widths one for one; here 10%, as on the
                          // Type header.
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol.Width = new Unit(@"10%");

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol);
                          // Every per-cell initialiser receives the cell it will sit in, the
                          // current item and its row index, and returns the element that the next
                          // line adds. That return value is all that is kept from the call here.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeColMatchingResultTypeSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTypeElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeColMatchingResultTypeSpan);
                          // Company Author cell, second in the row to match the second header; its
                          // span is built from the item by its own initialiser.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyAuthorCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCompanyAuthorCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyAuthorCol"
                              }
                              ;
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyAuthorCol.Width = new Unit(@"10%");

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyAuthorCol);
                          // The author span initialiser gets the same item and row index as every
                          // other cell in this row, so all elements of one row describe the same
                          // result entry.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyAuthorColMatchingResultCompanyAuthorNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyAuthorColMatchingResultCompanyAuthorNameElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyAuthorCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyAuthorCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyAuthorColMatchingResultCompanyAuthorNameSpan);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyTargetCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCompanyTargetCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyTargetCol"
                              }
                              ;
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyTargetCol.Width = new Unit(@"15%");

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyTargetCol);
                          // The Company Target cell's content comes from the SelectedCompanyName
                          // initialiser, the counterpart of the Company Target header above.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyTargetColMatchingResultSelectedCompanyNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyTargetColMatchingResultSelectedCompanyNameElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyTargetCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyTargetCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyTargetColMatchingResultSelectedCompanyNameSpan);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thInabilityActNumberCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thInabilityActNumberCol"
                              }
                              ;
                          // 10% here matches the Sanction Act header, whose Id this cell's
                          // HeaderId repeats.
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberCol.Width = new Unit(@"10%");

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberCol);
                          // The act number cell gets two labels, an empty-value label and a value
                          // label, added in that order. Which one shows is decided inside their
                          // initialisers.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberColEmptyActNumberLbl = InitializeEmptyActNumberLblElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberCol, item, rowIdxResultList);
                          // The empty-value label is added to Elements before the value label is
                          // even created; the cell's element order follows the order of these Add
                          // calls.
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberColEmptyActNumberLbl);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberColActNumberLbl = InitializeActNumberLblElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdInabilityActNumberColActNumberLbl);
                          // Procedure Reference cell, fifth in the row, matching the fifth header.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProcedureReferenceCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureReferenceCol"
                              }
                              ;
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceCol.Width = new Unit(@"10%");

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceCol);
                          // Procedure, contract, issue date and valid-until cells follow the same
                          // pattern: the empty-value label is added first, then the value element.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceColEmptyProcedureRequestLbl = InitializeEmptyProcedureRequestLblElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceColEmptyProcedureRequestLbl);
                          // The ProcedureRequest value label is created only after its empty-value
                          // label has been added to the cell.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceColProcedureRequestLbl = InitializeProcedureRequestLblElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcedureReferenceColProcedureRequestLbl);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProcurementContractCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcurementContractCol"
                              }
                              ;
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractCol.Width = new Unit(@"15%");

                          // Contract cell, sixth in the row, 15% wide like its header.
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractCol);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractColEmptyProcurementContractLbl = InitializeEmptyProcurementContractLblElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractColEmptyProcurementContractLbl);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractColProcurementContractLbl = InitializeProcurementContractLblElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdProcurementContractColProcurementContractLbl);
                          // Issue Date cell, seventh in the row and matching the first sortable
                          // header; sorting happens through the header button, not through this
                          // cell.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIssueDateCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIssueDateCol"
                              }
                              ;
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateCol.Width = new Unit(@"15%");

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateCol);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateColEmptyIssueDateLbl = InitializeEmptyIssueDateLblElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateColEmptyIssueDateLbl);
                          // Issue Date uses a Box initialiser for its value rather than a label,
                          // unlike the text columns before it; it still gets its empty-value label
                          // first.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateColIssueDateBox = InitializeIssueDateBoxElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIssueDateColIssueDateBox);
                          // Valid Until Date cell, eighth in the row, matching the eighth header.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thValidUntilDateCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thValidUntilDateCol"
                              }
                              ;
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateCol.Width = new Unit(@"15%");

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateCol);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateColEmptyValidUntilLbl = InitializeEmptyValidUntilLblElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateColEmptyValidUntilLbl);
                          // Like Issue Date, the value element here comes from a Box initialiser.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateColValidUntilDateBox = InitializeValidUntilDateBoxElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdValidUntilDateColValidUntilDateBox);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol"
                              }
                              ;
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.Width = new Unit(@"10%");

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol);
                          // The State cell holds a single span and no empty-value label, like the
                          // Type, Company Author and Company Target cells.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColMatchingResultStateSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColMatchingResultStateSpan);
                          // The cancel cell has no width, like its header.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCancelCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCancelCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCancelCol"
                              }
                              ;

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCancelCol);
                          // The cancel link is built from this row's item and index, so each row
                          // gets its own link for its own entry.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCancelColCancelLink = InitializeCancelLinkElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCancelCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCancelCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCancelColCancelLink);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol"
                              }
                              ;
                          // Edit cell, 1% wide to match its header.
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol.Width = new Unit(@"1%");

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol);
                          // The edit link initialiser gets the same item and row index as the
                          // other cells in this row.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColEditColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColEditColLink);
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol = new MVCViewGridColumn(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr)
                              {
                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol", 
                                  HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol"
                              }
                              ;
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol.Width = new Unit(@"1%");

                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr.Columns.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol);
                          // The detail link is the last element of the row; the row then holds
                          // twelve cells, one per header.
                          var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailColDetailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol, item, rowIdxResultList);
                          tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol.Elements.Add(tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailColDetailColLink);
                          // Cells are added in the same order as the header columns. Changing the
                          // order on only one side would misalign columns.
                          return tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr;
                      }
              );

              // The rows creator is given the MatchingResult node itself, so rows are built from
              // its children when the grid renders.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyFeedbackSearchQueryResultSetModelValueNode,CompanyFeedbackSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
              // The node identifier is set only when a result node exists and is enabled. Without
              // it, the node keeps whatever NodeId it already had.
              if(!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier is built from the MatchingResult node itself, not from its
                    // Value, so it refers to the same node passed to the rows creator above.
                    var tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The identifier name matches the grid Id, which ties the posted node data
                    // back to this grid.
                    tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNodeId.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // NodeId is assigned only on the call that builds the grid, since every later
                    // call returns at the top. A MatchingResult that becomes enabled after that
                    // first call does not get this identifier from here.
                    Model.MatchingResult.NodeId = tableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNodeId;
                }
          }
    }
}
