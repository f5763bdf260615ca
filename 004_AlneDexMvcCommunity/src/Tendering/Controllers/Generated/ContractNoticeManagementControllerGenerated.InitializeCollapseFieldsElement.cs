/*
 * Lazily builds part of the contract notice management page's element tree: two links that switch
 * between the quick and advanced search rows, a separator row, and a row whose single cell holds a
 * div with a procedure type dropdown. Each Initialize method checks its backing field for null and
 * creates the element only once. Container methods first assign their own field, then call the
 * child's initializer and add the child, so calling a parent builds its whole subtree and each
 * child's ParentElement can read the parent field. The rows read
 * _tblMainTableTrRowMiddleTdCell1TblForm as their parent when created, so that field must already
 * be set for the link to be non-null. The dropdown is bound to
 * Model.SearchCriteria.Value.ProcedureType, gets its options from Model.ProcedureProfiles and
 * posts an Ajax request when changed.
 */
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Services.Archive.Contracts;
using Fenlalio.CommonLibrary.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Request;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.General;
using AlneDex.Services.Community.Contracts;
using System.Collections.Concurrent;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// Class is a base layout model controller for 
    /// Contract Notice Management functionality.
    /// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementModel> {

		#region Methods
		/// <summary>
		/// Method containing all initialization of collapse fields element.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement() {
			// The null guard makes repeated calls do nothing; without it a second call would build
			// a new link and add another pair of click triggers.
			if(_lnkCollapseFields == null) {
				// One wrapper instance serves as help text, title and visible text, so the tooltip
				// always shows the same words as the link.
				var clickableTextCollapseTooltip = new StringValueWrapper("(Back to simple search)");
				_lnkCollapseFields = new MVCViewLink("Community.Tendering.ContractNoticeManagement.lnkCollapseFields") {
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = clickableTextCollapseTooltip,
					Title = clickableTextCollapseTooltip,
                    Text = clickableTextCollapseTooltip,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Only when the text is a format wrapper are its format values written to the
				// data-sentencevalues attribute. Each value becomes a pair with an empty value1
				// and value2 set to the value, or to an empty string if it has none. For example,
				// values "A" and one with no value give
				// [{value1:"",value2:"A"},{value1:"",value2:""}].
				if(_lnkCollapseFields.Text is StringFormatValueWrapper) {
                    var sentencelist = new List<object>();
                    var stringFormatValueWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;

                    foreach (var stringWrapper in stringFormatValueWrapper.Values) {
                        sentencelist.Add(new {
                            value1 = "",
                            value2 = stringWrapper.HasValue ? stringWrapper.Value : string.Empty
                        });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencelist);
                }
                // Two toggleVisibility calls, one per search row, run on the same click. If one
                // row starts hidden and the other visible, a click swaps them.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")})
				});
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Value=new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")})
				});
                // Registered under the same "toggleadvancedsearch" key that the advanced search
                // link uses, so both links share one service action configuration entry.
                GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch" }, _lnkCollapseFields);
				// The ViewData key equals the element Id, which the view uses to look the link up.
				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}
		/// <summary>
		/// Method containing all initialization of advanced search element.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement() {
			// Same construction as the collapse link, except for the text and the
			// "AdvancedSearchText" CSS class. Both links toggle the same two rows.
			if(_lnkAdvancedSearch == null) {
				var clickableTextTooltip = new StringValueWrapper("(Advanced search)");
				_lnkAdvancedSearch = new MVCViewLink("Community.Tendering.ContractNoticeManagement.lnkAdvancedSearch") {
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = clickableTextTooltip,
					Title = clickableTextTooltip,
                    Text = clickableTextTooltip,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Same data-sentencevalues serialization as for the collapse link. It applies only
				// when the text is a format wrapper.
				if(_lnkAdvancedSearch.Text is StringFormatValueWrapper) {
                    var sentencelist = new List<object>();
                    var stringFormatValueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;

                    foreach (var stringWrapper in stringFormatValueWrapper.Values) {
                        sentencelist.Add(new {
                            value1 = "",
                            value2 = stringWrapper.HasValue ? stringWrapper.Value : string.Empty
                        });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencelist);
                }
                // The click toggles the quick and advanced search rows in the same order as the
                // collapse link, so either link reverses the other's effect.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")})
				});
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Value=new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")})
				});
                // Shares the "toggleadvancedsearch" key with the collapse link.
                GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch" }, _lnkAdvancedSearch);
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		/// <summary>
		/// Method containing all initialization for element "_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() {
			// Separator row under the form table. Its parent reference is taken from
			// _tblMainTableTrRowMiddleTdCell1TblForm at this moment.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The Cells collection must exist before the Add below. The row field is already
				// assigned, so the cell initializer can point its ParentElement at this row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
			
		}
		/// <summary>
		/// Method containing all initialization for element "_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() {
			// Leaf cell with no children. It relies on the row field being set first; if this is
			// called on its own before the row initializer, its ParentElement is whatever that
			// field holds, possibly null.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null) {
			
				// The "FormSeparator" CSS class is the only visual content of this row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};
				
			}
			
		}
		/// <summary>
		/// Method containing all initialization for element "_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement() {
			// Row placed between the search widget and the results grid. Like the separator row,
			// it takes its parent from the form table field.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow == null) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = new MVCViewTableRow() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection is created, then the cell is built and added in that order, so
				// the cell sees the already-assigned row as its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell);
			}
			
		}
		/// <summary>
		/// Method containing all initialization for element "_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement() {
			// The cell holds child elements rather than text, so it gets a ChildElements
			// collection instead of content.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell == null) {
			
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow
				};
				// The collection must exist before the div is added. The div initializer reads
				// this cell's field as its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeVatsTagDivElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Add(_divVatsTagDiv);
			}
			
		}
		/// <summary>
		/// Method containing all initialization for element "_divVatsTagDiv".
		/// </summary>
		public virtual void InitializeVatsTagDivElement() {
			// The div only wraps the procedure type select. It is assigned before the select is
			// built so the select's ParentElement refers to it.
			if(_divVatsTagDiv == null) {
			
				_divVatsTagDiv = new MVCViewDiv() {
					Controller = this,
					Id = "divVatsTagDiv",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell
				};
				_divVatsTagDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeProcedureTypeElement();
				_divVatsTagDiv.ChildElements.Add(_selProcedureType);
			}
			
		}
		/// <summary>
		/// Method containing all initialization for element "_selProcedureType".
		/// </summary>
		public virtual void InitializeProcedureTypeElement() {
			if(_selProcedureType == null) {
				// An empty wrapper is used for both the help text and the title of the select.
				StringValueWrapper clickableTextTooltip1 = new StringValueWrapper("");
				// ValueNode is a lambda, so the binding reads the current model each time rather
				// than a value captured now. ItemCreator makes one option per ProcedureProfiles
				// entry. The option's Text is the translated Name and its Value is the raw Name.
				// Selected is true only when ProcedureType has a value equal to the Name node's
				// Value. For example, with ProcedureType "Open" and entries "Open" and
				// "Restricted", only "Open" is selected.
				_selProcedureType = new MVCViewSelect("Community.Tendering.ContractNoticeManagement.selProcedureType") {
					Controller = this,
					Id = "selProcedureType",
					Name = "selProcedureType",
		            ValueNode = () => Model.SearchCriteria.Value.ProcedureType,
					ParentElement = _divVatsTagDiv,
					HelpText = clickableTextTooltip1,
					Title = clickableTextTooltip1,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PPCatalogNamesDistinctQueryResultSetModelValueNode,PPCatalogNamesDistinctQueryResultSetModel>(
                                Model.ProcedureProfiles, new MVCViewOptionValueNodeCreator<PPCatalogNamesDistinctQueryResultSetModelValueNode,PPCatalogNamesDistinctQueryResultSetModel>(
                                          item => new MVCViewOption() {
                                                Text = GetTranslatedProcedureLabel(((ValueNodeBase<PPCatalogNamesDistinctQueryResultSetModel, INode>)item).Value.Name),
                                                Value = ((ValueNodeBase<PPCatalogNamesDistinctQueryResultSetModel, INode>)item).Value.Name,
                                                Selected = Model.SearchCriteria.Value.ProcedureType.HasValue && Model.SearchCriteria.Value.ProcedureType.Value.Equals(((ValueNodeBase<string, INode>)((ValueNodeBase<PPCatalogNamesDistinctQueryResultSetModel, INode>)item).Value.Name).Value),
		                                  })
                                        )
				};
				// A change posts by Ajax to ContractNoticeManagement/ProcedureTypeChange in
				// AREA_NAME and blocks the form while the request runs. The "name" argument is the
				// select's current form value. The select is resolved through a lambda when the
				// trigger fires, not when it is added.
				_selProcedureType.OnChange.Add(new MVCViewElementCallActionTrigger {
		            AreaName = AREA_NAME,
		            ControllerName = "ContractNoticeManagement",
		            ActionName = "ProcedureTypeChange",
		            UseAjax = true,
		            BlockForm = true,
		            Method = HttpVerbs.Post,
		            Arguments =  new MVCViewArgumentCollection(
				    	new MVCViewArgument {
					    	Name = "name",
					    	Value = new MVCViewFormElementArgumentValue(){Element = () => _selProcedureType}
					    }
			    	)
				});
		        // Gives the model node the identifier name "selProcedureType", the same string as
		        // the select's Name, which ties the model node to this form field.
		        Model.SearchCriteria.Value.ProcedureType.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcedureType) {Name = "selProcedureType"};
		        // The label is stored on the model node and reused as the label element's text, so
		        // both refer to the same wrapper.
		        Model.SearchCriteria.Value.ProcedureType.Label = new StringValueWrapper("Procedure Type");
		        // The label uses the same resource key as the select but has its own Id,
		        // "ProcedureTypeLabel".
		        var selProcedureTypeLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagement.selProcedureType") {
		            Id = "ProcedureTypeLabel",
		            Controller = this,
		            Text = Model.SearchCriteria.Value.ProcedureType.Label
		        };

		        // The label is attached to the select rather than added as a child element of the
		        // div.
		        _selProcedureType.AssociatedLabel = selProcedureTypeLabel;
                // The configuration key combines the controller and action names of the change
                // trigger above.
                GetServiceActionConfiguration(new List<string>{"ContractNoticeManagement.ProcedureTypeChange"}, _selProcedureType);
			}
		}
		#endregion
    }
}
