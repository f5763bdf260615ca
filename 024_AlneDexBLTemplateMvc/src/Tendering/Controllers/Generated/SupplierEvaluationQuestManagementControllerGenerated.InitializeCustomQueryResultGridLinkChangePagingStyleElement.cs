/*
 * Builds part of the supplier evaluation quest management screen as a tree of view elements: a
 * grid link that posts a paging style change, a separator row in the middle form table, and the
 * bottom row that holds the links container. Each Initialize method builds its element only once,
 * stores it in its field, and then calls the Initialize methods of its children and adds the
 * results to its own Cells or ChildElements. Each parent field is assigned before its children are
 * built, because every child reads that field as its ParentElement. A parent's Initialize method
 * therefore builds its whole branch in one call.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FilterAttributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Provides management services meta data instanceation - generated code
    /// </summary>
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel> {
        
        /// <summary>
        /// Initializes element grdCustomQueryResultGrid_lnkLinkChangePagingStyle.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement() {
            // Lazy guard: once the field is set, later calls do nothing, so calling the method
            // again neither rebuilds the link nor adds a second click trigger.
            if(this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null) {
                // One wrapper instance is shared by the help text, title and visible text, so all
                // three always show the same caption.
                StringValueWrapper wrapper = new StringValueWrapper(@"Change paging style");
                SupplierEvaluationQuestManagementControllerGenerated controller = this;
                
                MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
                link.Controller = this;
                link.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
                // Visibility and the new-window flag are fixed delegates, so this link is always
                // shown and always opens in the current window.
                link.IsVisible = (new DelegateValueWrapper<bool?>(() => { return true; }));
                // Takes whatever the grid field holds right now; if the grid has not been
                // initialized yet, the link's parent stays null.
                link.ParentElement = this._grdCustomQueryResultGrid;
                link.HelpText = wrapper;
                link.Title = wrapper;
                link.Text = wrapper;
                link.OpenInNewWindow = (new DelegateValueWrapper<bool>(() => { return false; }));
                // The field is assigned before the text check and the trigger setup below, which
                // both read the link back through this field.
                controller._grdCustomQueryResultGridLnkLinkChangePagingStyle = link;
                // Runs only when the caption is a StringFormatValueWrapper; the plain
                // StringValueWrapper assigned above is used as it stands.
                if(this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {
                    List<object> objectList = new List<object>();
                    var stringWrapper = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Builds one entry per format value, each with an empty BeforeValue; a value
                    // without HasValue becomes an empty string, so the list has exactly one entry
                    // per format value and no nulls.
                    foreach(var textElem in stringWrapper.Values) {
                        objectList.Add(new {
                            BeforeValue = String.Empty,
                            Value = textElem.HasValue ? textElem.Value : String.Empty
                        });
                    }
                    // The list is serialized as JSON suitable for an HTML attribute and stored in
                    // data-sentencevalues on the link.
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objectList);
                }
                // The click trigger calls the ChangePagingStyle action of the
                // SupplierEvaluationQuestManagement controller in the current area, as an AJAX
                // POST with the form blocked during the call.
                MVCViewElementCallActionTrigger actionTrigger1 = new MVCViewElementCallActionTrigger();
                actionTrigger1.AreaName = AREA_NAME;
                actionTrigger1.ControllerName = @"SupplierEvaluationQuestManagement";
                actionTrigger1.ActionName = @"ChangePagingStyle";
                actionTrigger1.UseAjax = true;
                actionTrigger1.BlockForm = true;
                actionTrigger1.Method = global::System.Web.Mvc.HttpVerbs.Post;
                // Two kinds of argument are mixed here. Model-based values such as perspective,
                // pageNumber, startIndex, endIndex, currentPagingStyle, orderParam and
                // searchExecuted are turned into strings now, at initialization, so they hold the
                // model state of this moment. The search fields are passed as Func delegates that
                // read their element fields only when invoked, so they find those elements even if
                // the fields are assigned after this method has run. Model and its members must be
                // non-null here, or the ToString calls throw.
                actionTrigger1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                new MVCViewArgument {
                                    // displayAdvancedParams is sent as a literal script expression
                                    // that tests whether trAdvancedSearchParams is visible, with
                                    // AvoidCommas and AvoidEncode set so the expression is not
                                    // treated as a plain encoded string.
                                    Name = @"perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                },
                                new MVCViewArgument {
                                    Name = @"initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                },
                                new MVCViewArgument {
                                    Name = @"allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = (new Func<MVCViewElement>(() => { return this._txtAllWords2SearchAdvanced; }))
                                    }
                                },
                                new MVCViewArgument {
                                    Name = @"pageNumber",
                                    Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                                },
                                new MVCViewArgument {
                                    Name = @"startIndex",
                                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                                },
                                new MVCViewArgument {
                                    Name = @"endIndex",
                                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                                },
                                new MVCViewArgument {
                                    Name = @"currentPagingStyle",
                                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                                },
                                new MVCViewArgument {
                                    Name = @"displayAdvancedParams",
                                    Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                                    AvoidEncode = true
                                },
                                new MVCViewArgument {
                                    Name = @"orderParam",
                                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                                },
                                new MVCViewArgument {
                                    Name = @"searchExecuted",
                                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                                },
                                new MVCViewArgument {
                                    Name = @"uniqueIdentifier",
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = (new Func<MVCViewElement>(() => { return this._txtUniqueIdentifier; }))
                                    }
                                },
                                new MVCViewArgument {
                                    Name = @"reference",
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = (new Func<MVCViewElement>(() => { return this._txtReference; }))
                                    }
                                },
                                new MVCViewArgument {
                                    Name = @"description",
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = (new Func<MVCViewElement>(() => { return this._txtDescription; }))
                                    }
                                },
                                new MVCViewArgument {
                                    Name = @"createDateFrom",
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = (new Func<MVCViewElement>(() => { return this._dtmbCreateDateFrom; }))
                                    }
                                },
                                new MVCViewArgument {
                                    Name = @"createDateTo",
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = (new Func<MVCViewElement>(() => { return this._dtmbCreateDateTo; }))
                                    }
                                }});
                // The trigger is added inside the guard, so the link gets it exactly once.
                link.OnClick.Add(actionTrigger1);
                // The service action configuration is applied to the link under the key
                // SupplierEvaluationQuestManagement.ChangePagingStyle, after the link is fully
                // built.
                GetServiceActionConfiguration(new String[] {@"SupplierEvaluationQuestManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Initializes element tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
            // Separator row of the middle form table; like the other methods here, it does nothing
            // once its field is set.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null) {
                SupplierEvaluationQuestManagementControllerGenerated controller = this;
                MVCViewTableRow row = new MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                row.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // The row must be stored before its cell is built, because the cell initializer
                // reads this field as its ParentElement; in the reverse order the cell's parent
                // would be null.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = row;
                // A fresh cell collection is created only here, inside the guard, so the single
                // cell added below is never added twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // After the call above the cell field is set, either just now or by an earlier
                // call, so a non-null cell is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes element tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null) {
                SupplierEvaluationQuestManagementControllerGenerated controller = this;
                MVCViewTableCell cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                // The FormSeparator CSS class gives the cell its look; the cell has no children or
                // content of its own.
                cell.CssClass = @"FormSeparator";
                cell.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = cell;
            }
        }
        
        /// <summary>
        /// Initializes element tblMainTable_trRowBottom.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement() {
            // Bottom row of the main table, with _tblMainTable as its parent; it holds one cell.
            if(this._tblMainTableTrRowBottom == null) {
                SupplierEvaluationQuestManagementControllerGenerated controller = this;
                MVCViewTableRow row = new MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "tblMainTable_trRowBottom";
                row.ParentElement = this._tblMainTable;
                controller._tblMainTableTrRowBottom = row;
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // Builds the whole bottom branch in one call: cell, then links table, then boxes
                // row with its five cells.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes element tblMainTable_trRowBottom_tdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() {
            // The cell uses a child element collection instead of cells, because its content is a
            // nested table.
            if(this._tblMainTableTrRowBottomTdCell1 == null) {
                SupplierEvaluationQuestManagementControllerGenerated controller = this;
                MVCViewTableCell cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "tblMainTable_trRowBottom_tdCell1";
                cell.ParentElement = this._tblMainTableTrRowBottom;
                controller._tblMainTableTrRowBottomTdCell1 = cell;
                // The collection exists before the table initializer runs, so the add that follows
                // has a collection to go into.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Initializes element tblMainTable_trRowBottom_tdCell1_tblForm.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement() {
            // The nested table, with its parent taken from the bottom cell field set just before
            // this call.
            if(this._tblMainTableTrRowBottomTdCell1TblForm == null) {
                SupplierEvaluationQuestManagementControllerGenerated controller = this;
                MVCViewTable table = new MVCViewTable(null);
                table.Controller = this;
                table.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
                // LinksContainer is the CSS class of the table that holds the option, folder and
                // tool boxes.
                table.CssClass = @"LinksContainer";
                table.ParentElement = this._tblMainTableTrRowBottomTdCell1;
                controller._tblMainTableTrRowBottomTdCell1TblForm = table;
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        
        /// <summary>
        /// Initializes element tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement() {
            // The boxes row lays out its cells in a fixed order: options, separator, folders,
            // separator, tools.
            if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null) {
                SupplierEvaluationQuestManagementControllerGenerated controller = this;
                MVCViewTableRow row = new MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
                row.ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm;
                controller._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = row;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each build call comes right before the add of the same cell, so the field being
                // added has just been set.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                // The two separator cells have their own fields and initializers, so each is a
                // separate element and not the same one added twice.
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                // The tools cell is the last of the five, so it is rendered at the end of the row.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
    }
}
