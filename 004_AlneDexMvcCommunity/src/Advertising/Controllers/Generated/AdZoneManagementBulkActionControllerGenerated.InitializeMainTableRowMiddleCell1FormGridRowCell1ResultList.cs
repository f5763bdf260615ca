/*
 * Builds, on first use, a selectable multi-row grid that lists ad zone search results and binds it
 * to the model's MatchingResult node. When results exist, the method adds a numbered and a
 * gradual-bind paginator. It then defines six header columns, with Ajax ordering triggers on Name
 * and Width only, and installs a row creator that turns each result item into a checkbox cell,
 * four value cells and a detail link. Paging clicks post back to ResultListGoToPage and ordering
 * clicks call ResultListOrderBy, carrying search criteria, page and selection state read from the
 * model while the grid is built. The grid is kept in a controller field, so later calls reuse it
 * as first built.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
	using System;
	using System.ServiceModel;
	using System.Linq;
	using System.Web;
	using System.Web.Caching;
	using System.Web.Security;
	using AlneDex.Mvc.Community.Advertising.Models;
	using AlneDex.Services.Community.Contracts.Advertising;
	using Fenlalio.ReferenceData.Services.Contracts;
	using global::Fenlalio.CommonLibrary.Common;
	
	using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
		
	using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
	
	using global::Fenlalio.CommonLibrary.MvcLib.Models;
	using global::Fenlalio.CommonLibrary.MvcLib.Security;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using global::Fenlalio.CommonLibrary.MvcLib.Validation;
	
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
	using global::Fenlalio.CommonLibrary.Collections;
	
    public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdZoneManagementBulkActionModel> {

		/// <summary>
		/// Creates the result grid in its backing field and configures it entirely from base.Model.
		/// Model.MatchingResult and Model.SearchCriteria.Value are read directly while the header
		/// triggers are built, so both must be populated before the first call. The method also
		/// relies on the parent cell field and on the element initializer methods it calls for the
		/// paging-style link and the per-row cell contents.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
			// This guard makes repeated calls cheap and side-effect free. Once the field is set,
			// nothing is rebuilt, so header arguments, paginators and the row creator keep the
			// model values seen on the first call even if the model changes afterwards.
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)) {
				// A single wrapper instance is assigned to both HelpText and Title below, so the
				// two properties start as the empty string and share the same object.
				StringValueWrapper inlineHelpWrapper = new StringValueWrapper("");
				// The dotted key passed to the constructor differs from the Id assigned next. The
				// header column Ids, the row column HeaderIds and the selection argument's GetId
				// call are all built on the shorter Id, so renaming it means changing those
				// strings too.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// ValueNode is a lambda rather than a stored node, so the grid reads
				// Model.MatchingResult whenever it evaluates the delegate instead of keeping the
				// node that existed at this moment.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = (() => {
					return base.Model.MatchingResult;
				});
				// The parent is read from its field at this point. If the enclosing cell has not
				// been built yet, the grid keeps a null parent, so the cell's initializer is
				// expected to run before this one.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = inlineHelpWrapper;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = inlineHelpWrapper;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
				// Selection is enabled together with multi-selection. This matches the checkbox
				// column added to every row and the MultiSelection = true flag sent in the
				// selection argument of each ordering trigger.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;
				// Paginators are attached only when the result node holds a value. With no search
				// result, the grid has no paginators, no active paginator and no
				// change-paging-style button, but headers and the row creator are still set up.
				if ((base.Model.MatchingResult.Value != null)) {
					// Both paginators take ChildNodesCount and HasMoreChildNodes from the same
					// result value, so they describe identical paging state and differ only in how
					// they present it.
					MVCViewNumberedPaginatorGrid numberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					// Each paginator gets its own post-back trigger aimed at the
					// ResultListGoToPage action of this controller within AREA_NAME.
					numberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					numberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
					numberedPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
					numberedPaginatorGrid.PostBackTrigger.ControllerName = "AdZoneManagementBulkAction";
					// GetAllMvcViewArguments is called once per trigger here and again for the
					// second paginator, so each trigger holds the argument set returned at its own
					// call.
					numberedPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginatorGrid);
					// The gradual-bind paginator is built with the same count, more-nodes flag and
					// grid as the numbered one, and it posts to the same action.
					MVCViewGradualBindPaginatorGrid ajaxPaginatorGrid = new MVCViewGradualBindPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					ajaxPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					ajaxPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
					ajaxPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
					ajaxPaginatorGrid.PostBackTrigger.ControllerName = "AdZoneManagementBulkAction";
					ajaxPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(ajaxPaginatorGrid);
					// The gradual-bind paginator is made active unconditionally on first build.
					// Model.CurrentPagingStyle is not consulted here; it is only forwarded as an
					// argument of the ordering triggers.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = ajaxPaginatorGrid;
                    // This call must run before the next line, because it fills the link field
                    // that is read there. Reversing the two would assign whatever the field held
                    // before, which is null on a first build.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// The header columns are added in the same order as the row creator adds row
				// columns: check, Name, Width, Height, ActivationState, AdZoneDetail. Each row
				// column's HeaderId points at the matching header Id, so reordering one side
				// requires reordering the other.
				MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
				checkHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
				// The selection header has empty text, no ordering button and a fixed 5% width.
				checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
				checkHeaderColumn.DisplayOrderBy = false;
				checkHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkHeaderColumn);
				// Name is one of only two orderable columns. Its button, trigger and CSS state are
				// configured here and, further down, after all headers are added.
				MVCViewGridHeaderColumn NameCol = new MVCViewGridHeaderColumn("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				NameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				NameCol.Text = new StringValueWrapper("Type Name");
				NameCol.DisplayOrderBy = true;
				// The ordering button is created with a null key and given non-breaking-space
				// text, so it has content to render. Its CSS class, chosen later from the current
				// sort order, carries the visible ascending or descending state.
				NameCol.OrderByButton = new MVCViewButton(null);
				NameCol.OrderByButton.Controller = this;
				NameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// Clicking the Name button calls ResultListOrderBy on this controller through Ajax
				// instead of a full post-back.
				MVCViewElementCallActionTrigger resultListHeaderButtonClick = new MVCViewElementCallActionTrigger();
				resultListHeaderButtonClick.AreaName = AREA_NAME;
				resultListHeaderButtonClick.ControllerName = "AdZoneManagementBulkAction";
				resultListHeaderButtonClick.ActionName = "ResultListOrderBy";
				resultListHeaderButtonClick.UseAjax = true;
				// The collection holds 17 arguments. They are a columnId naming the clicked
				// column, fifteen search and view-state values, and the grid's multi-selection
				// state. Every literal is evaluated now, so the trigger sends the values the model
				// held when the grid was built, not the values at click time.
				resultListHeaderButtonClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[17] {
                                                      new MVCViewArgument() {
                                                          // The literal "NameCol" lets the shared
                                                          // ResultListOrderBy action tell which header was
                                                          // clicked; the Width trigger sends "WidthCol" in the
                                                          // same slot.
                                                          Name = "columnId", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = "NameCol"
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "AllWords2Search", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.AllWords2Search
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "PageNumber", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.PageNumber
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "StartIdx", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.StartIdx
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "EndIdx", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.EndIdx
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "CurrentPagingStyle", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.CurrentPagingStyle
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "DisplayAdvancedParams", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.DisplayAdvancedParams
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "OrderParam", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.OrderParam
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "SearchExecuted", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchExecuted
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "Name", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.Name
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "MinimumWidth", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.MinimumWidth
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "MaximumWidth", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.MaximumWidth
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "MinimumHeight", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.MinimumHeight
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "MaximumHeight", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.MaximumHeight
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "AllowedTypes", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.AllowedTypes
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "Perspective", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.CurrentPerspective
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                                          Value = new MVCViewSelectionArgumentValue() {
                                                              GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                              MultiSelection = true
                                                          }
                                                      }});
				// The trigger object is attached before its "sort" argument is appended further
				// down. Because that Add call works on the same Arguments collection, the attached
				// trigger ends up with 18 arguments.
				NameCol.OrderByButton.OnClick.Add(resultListHeaderButtonClick);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(NameCol);
				// Width repeats the Name pattern: an orderable header whose button carries a
				// separate Ajax trigger to ResultListOrderBy.
				MVCViewGridHeaderColumn WidthCol = new MVCViewGridHeaderColumn("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdWidthCol");
				WidthCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thWidthCol";
				WidthCol.Text = new StringValueWrapper("Width");
				WidthCol.DisplayOrderBy = true;
				WidthCol.OrderByButton = new MVCViewButton(null);
				WidthCol.OrderByButton.Controller = this;
				WidthCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// A distinct trigger instance is required here. Reusing the Name trigger would
				// make both buttons send the same columnId and the same sort value.
				MVCViewElementCallActionTrigger elementCallActionTrigger = new MVCViewElementCallActionTrigger();
				elementCallActionTrigger.AreaName = AREA_NAME;
				elementCallActionTrigger.ControllerName = "AdZoneManagementBulkAction";
				elementCallActionTrigger.ActionName = "ResultListOrderBy";
				elementCallActionTrigger.UseAjax = true;
				// These are the same 17 arguments as the Name trigger, read from the model at the
				// same moment. Only the columnId literal differs.
				elementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[17] {
                                                      new MVCViewArgument() {
                                                          Name = "columnId", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = "WidthCol"
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "AllWords2Search", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.AllWords2Search
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "PageNumber", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.PageNumber
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "StartIdx", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.StartIdx
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "EndIdx", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.EndIdx
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "CurrentPagingStyle", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.CurrentPagingStyle
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "DisplayAdvancedParams", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.DisplayAdvancedParams
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "OrderParam", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.OrderParam
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "SearchExecuted", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchExecuted
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "Name", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.Name
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "MinimumWidth", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.MinimumWidth
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "MaximumWidth", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.MaximumWidth
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "MinimumHeight", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.MinimumHeight
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "MaximumHeight", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.MaximumHeight
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "AllowedTypes", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.SearchCriteria.Value.AllowedTypes
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "Perspective", 
                                                          Value = new MVCViewLiteralArgumentValue() {
                                                              Value = base.Model.CurrentPerspective
                                                          }
                                                      }, 
                                                      new MVCViewArgument() {
                                                          Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                                          Value = new MVCViewSelectionArgumentValue() {
                                                              GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                              MultiSelection = true
                                                          }
                                                      }});
				// As with Name, the "sort" argument is appended to this collection after the
				// trigger is attached.
				WidthCol.OrderByButton.OnClick.Add(elementCallActionTrigger);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(WidthCol);
				// Height has DisplayOrderBy set to false and gets no button or trigger, so no sort
				// CSS is computed for it below.
				MVCViewGridHeaderColumn HeightCol = new MVCViewGridHeaderColumn("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdHeightCol");
				HeightCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thHeightCol";
				HeightCol.Text = new StringValueWrapper("Height");
				HeightCol.DisplayOrderBy = false;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(HeightCol);
				// Activation State is also display-only, with no ordering button.
				MVCViewGridHeaderColumn ActivationStateCol = new MVCViewGridHeaderColumn("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol");
				ActivationStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
				ActivationStateCol.Text = new StringValueWrapper("Activation State");
				ActivationStateCol.DisplayOrderBy = false;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(ActivationStateCol);
				// The detail column has a null key and empty text, and its 1% width matches the
				// width set on the row column that holds each row's detail link.
				MVCViewGridHeaderColumn AdZoneDetailCol = new MVCViewGridHeaderColumn(null);
				AdZoneDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAdZoneDetailCol";
				AdZoneDetailCol.Text = new StringValueWrapper("");
				AdZoneDetailCol.DisplayOrderBy = false;
				AdZoneDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(AdZoneDetailCol);
				// The 18th argument combines the literal "Name" with whatever SwapSortOrder
				// returns for the current order value. It is evaluated once here, like the other
				// literals.
				resultListHeaderButtonClick.Arguments.Add(new MVCViewArgument() {
                                                      Name = "sort", 
                                                      Value = new MVCViewLiteralArgumentValue() {
                                                          Value = "Name" + this.SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value)
                                                      }
                                                  });
				// The button class reflects the current sort. Name_ASC gives OrderByButtonASC and
				// Name_DESC gives OrderByButtonDESC. Any other value gives the plain OrderByButton
				// class; for example, Width_ASC styles Name as plain.
				if ((base.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract.Name_ASC)) {
					NameCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else {
					if ((base.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract.Name_DESC)) {
						NameCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else {
						NameCol.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// The Width trigger gets its own sort argument, built from the literal "Width" and
				// the same SwapSortOrder call on the current order value.
				elementCallActionTrigger.Arguments.Add(new MVCViewArgument() {
                                                   Name = "sort", 
                                                   Value = new MVCViewLiteralArgumentValue() {
                                                       Value = "Width" + this.SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value)
                                                   }
                                               });
				// The same three-way choice applies to Width. For example, with OrderParam set to
				// Name_DESC, Width falls through both checks and gets the plain OrderByButton
				// class.
				if ((base.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract.Width_ASC)) {
					WidthCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else {
					if ((base.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract.Width_DESC)) {
						WidthCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else {
						WidthCol.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// The creator starts as null, so the following check always passes and the lambda
				// is assigned on every build of the grid.
				MVCViewGridRowCreator<AdZoneSearchQueryResultSetModelValueNode> resultListRowCreator = null;
				if ((resultListRowCreator == null)) {
					// The lambda receives a zero-based row index and one result item and returns a
					// complete row. It captures this, so it reads the grid field and base.Model
					// each time a row is created, not when the lambda is defined.
					resultListRowCreator = new MVCViewGridRowCreator<AdZoneSearchQueryResultSetModelValueNode>((int rowIdxResultList, AdZoneSearchQueryResultSetModelValueNode item) => {
						// Each row is bound to the grid and its index, and the index is also used
						// below to make the checkbox and hidden-field Ids unique.
						MVCViewGridRow row0 = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
						row0.Controller = this;
						// Visibility is copied from the grid when the row is created, so a later
						// change to the grid's IsVisible does not reach rows that already exist.
						row0.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
						// The first cell is the selection cell, and its HeaderId matches the 5%
						// check header.
						MVCViewGridColumn column0 = new MVCViewGridColumn(row0, null);
						column0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
						column0.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
						column0.CssClass = "GridSelectionCell";
						row0.Columns.Add(column0);
						MVCViewCheckBox checkCheck = new MVCViewCheckBox(null);
						// The Id is unique per row; for row index 3 it ends in "_chkCheck_3". The
						// Name is the same for every row, so all checkboxes post under one form
						// field.
						checkCheck.Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_" + rowIdxResultList);
						checkCheck.IsVisible = BooleanValueWrapper.TRUE;
						checkCheck.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
						// The box starts checked only when AdZonesSelected has a value and some
						// entry's Value equals this item's Id value. With no stored selection
						// every box is unchecked, and each row scans the whole selection list
						// once.
						checkCheck.IsChecked = (base.Model.AdZonesSelected.HasValue 
									&& base.Model.AdZonesSelected.Value.Any((obj) => (obj.Value.Equals(item.Value.Id.Value))));
						checkCheck.Controller = this;
						column0.Elements.Add(checkCheck);
						// The hidden field posts this row's Id under a Name shared by all rows.
						// Its Id combines the cell, the row index and the checkbox, so it stays
						// unique per row.
						MVCViewHidden hdfRowValue = new MVCViewHidden(null);
						hdfRowValue.Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_" + rowIdxResultList + "_chkCheck_hdfRowValue");
						hdfRowValue.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
						// The value is the item's Id node itself, the same Id node whose Value is
						// compared against the selection list above.
						hdfRowValue.Value = item.Value.Id;
						hdfRowValue.Controller = this;
						column0.Elements.Add(hdfRowValue);
						// This cell's HeaderId points at the Name header, so the cell lines up
						// with the orderable Name column.
						MVCViewGridColumn column1 = new MVCViewGridColumn(row0, null);
						column1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
						column1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
						row0.Columns.Add(column1);
						// The span's content comes from a dedicated initializer that receives the
						// cell, the item and the row index, and the span is then added to the
						// cell.
						MVCViewSpan NameColMatchingResultNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(column1, item, rowIdxResultList);
						column1.Elements.Add(NameColMatchingResultNameElement);
						MVCViewGridColumn column2 = new MVCViewGridColumn(row0, null);
						column2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thWidthCol";
						column2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thWidthCol";
						row0.Columns.Add(column2);
						// The Width cell follows the same pattern as Name, using its own
						// initializer for the item's width.
						MVCViewSpan WidthColMatchingResultWidthElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListWidthColMatchingResultWidthElement(column2, item, rowIdxResultList);
						column2.Elements.Add(WidthColMatchingResultWidthElement);
						MVCViewGridColumn column3 = new MVCViewGridColumn(row0, null);
						column3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thHeightCol";
						column3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thHeightCol";
						row0.Columns.Add(column3);
						// The Height cell is filled by its own initializer, even though its header
						// is not orderable.
						MVCViewSpan HeightColMatchingResultHeightElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListHeightColMatchingResultHeightElement(column3, item, rowIdxResultList);
						column3.Elements.Add(HeightColMatchingResultHeightElement);
						MVCViewGridColumn column4 = new MVCViewGridColumn(row0, null);
						column4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol";
						column4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
						row0.Columns.Add(column4);
						// The Activation State cell gets its span from a matching initializer with
						// the same three inputs.
						MVCViewSpan ActivationStateColMatchingResultActivationStateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(column4, item, rowIdxResultList);
						column4.Elements.Add(ActivationStateColMatchingResultActivationStateElement);
						MVCViewGridColumn column5 = new MVCViewGridColumn(row0, null);
						column5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAdZoneDetailCol";
						column5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAdZoneDetailCol";
						// The 1% width repeats the detail header's width, so the link column stays
						// narrow in both the header and the body.
						column5.Width = new System.Web.UI.WebControls.Unit("1%");
						row0.Columns.Add(column5);
						// The detail cell holds a link rather than a span, built by its own
						// initializer from the cell, the item and the row index.
						MVCViewLink AdZoneDetailColAdZoneDetailColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAdZoneDetailColAdZoneDetailColLinkElement(column5, item, rowIdxResultList);
						column5.Elements.Add(AdZoneDetailColAdZoneDetailColLinkElement);
						// The returned row contains six cells in header order; a row with a
						// different cell count would no longer line up with the headers.
						return row0;
					});
				}
				// The creator is copied to a local variable before being handed to the
				// collection-level creator below.
				MVCViewGridRowCreator<AdZoneSearchQueryResultSetModelValueNode> tmpResultListRowCreator = resultListRowCreator;
				// The grid's rows are produced by wrapping the MatchingResult node with the
				// per-item creator, which is invoked with each item and its row index to build
				// that item's row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdZoneSearchQueryResultSetModelValueNode, AdZoneSearchQueryResultSetModel>(base.Model.MatchingResult, tmpResultListRowCreator);
				// The node identifier is set only when MatchingResult exists and is enabled;
				// otherwise its NodeId is left as it was.
				if (((!object.ReferenceEquals(base.Model.MatchingResult, null)) 
							&& base.Model.MatchingResult.IsEnabled)) {
					MVCViewElementNodeIdentifier tmpResultListNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.MatchingResult);
					// The identifier's name equals the grid's Id, which ties the result node to
					// this grid element.
					tmpResultListNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					base.Model.MatchingResult.NodeId = tmpResultListNodeIdentifier;
				}
			}
		}
	}
}
