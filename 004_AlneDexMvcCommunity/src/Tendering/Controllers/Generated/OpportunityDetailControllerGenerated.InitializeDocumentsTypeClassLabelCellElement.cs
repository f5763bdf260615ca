/*
 * Builds, on first use, part of a view element tree for an opportunity detail page: the label,
 * field and validation cells of a documents-type-class row, and a row holding a fieldset whose
 * form table asks about minimal purchases from small producers. Each Initialize method creates its
 * element only while its backing field is null, sets Controller, Id, CSS classes and
 * ParentElement, then calls the child initializers and adds their results to its own collection,
 * so calling a parent builds its whole subtree. ParentElement is read from the parent's field at
 * creation time, so a child gets a parent only when the parent's initializer ran first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.FilterAttributes;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Filters;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Contract;
using AlneDex.Mvc.Community.Utils;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel> {

        /// <summary>
        /// Builds the label cell of the documents-type-class row and fills it with the label, in
        /// that order, so the label can point back to this cell.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassLabelCellElement() {
            // The null check makes later calls do nothing, so the cell and its children are built
            // once per controller instance and callers may invoke this freely.
            if (_tdDocumentsTypeClassLabelCell == null) {
                _tdDocumentsTypeClassLabelCell = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdDocumentsTypeClassLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trDocumentsTypeClassRow
                };
                // The collection must exist before the Add below; without it the Add would have
                // nothing to add to.
                this._tdDocumentsTypeClassLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer runs after this cell's field is assigned, so the label's
                // ParentElement is this cell; if the label had been built earlier, it keeps
                // whatever parent it got then and is still added here.
                this.InitializeDocumentsTypeClassLabelElement();
                this._tdDocumentsTypeClassLabelCell.ChildElements.Add(this._lblDocumentsTypeClassLabel);
            }
        }
        
        public virtual void InitializeDocumentsTypeClassLabelElement() {
            if (_lblDocumentsTypeClassLabel == null) {
                // One wrapper instance feeds HelpText, Title and Text, so all three show the same
                // string.
                IValueWrapper<string> _DocumentsTypeClassLabeltextWrapper = new StringValueWrapper("Documents Type Class:");
                // AssociatedElementId names the span built in
                // InitializeDocumentsTypeClassFieldElement, linking this label to that field by id
                // rather than by reference.
                _lblDocumentsTypeClassLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblDocumentsTypeClassLabel") {
                    Controller = this,
                    Id = "lblDocumentsTypeClassLabel",
                    ParentElement = this._tdDocumentsTypeClassLabelCell,
                    HelpText = _DocumentsTypeClassLabeltextWrapper,
                    Title = _DocumentsTypeClassLabeltextWrapper,
                    Text = _DocumentsTypeClassLabeltextWrapper,
                    AssociatedElementId = "spnDocumentsTypeClassField"
                };
                // Only a StringFormatValueWrapper text gets the extra attribute; any other
                // wrapper, or null, skips this block.
                if (_lblDocumentsTypeClassLabel.Text is StringFormatValueWrapper) {
                    var valuesList = new List<dynamic>();
                    StringFormatValueWrapper wrapper = _lblDocumentsTypeClassLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in wrapper.Values) {
                        // Each format value becomes an object with an empty key and its value, or
                        // an empty string when the value is missing; for values "A" and an empty
                        // wrapper the list is [{key:"",value:"A"},{key:"",value:""}].
                        valuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into a form meant for an HTML attribute
                    // and stored under data-sentencevalues.
                    this._lblDocumentsTypeClassLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell beside the label cell, same pattern: create the cell, then build
        /// and add its single span.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassFieldCellElement() {
            if (_tdDocumentsTypeClassFieldCell == null) {
                _tdDocumentsTypeClassFieldCell = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdDocumentsTypeClassFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trDocumentsTypeClassRow
                };
                this._tdDocumentsTypeClassFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDocumentsTypeClassFieldElement();
                this._tdDocumentsTypeClassFieldCell.ChildElements.Add(this._spnDocumentsTypeClassField);
            }
        }
        
        public virtual void InitializeDocumentsTypeClassFieldElement() {
            if (_spnDocumentsTypeClassField == null) {
                // InvisibleCssClass is set to the same "Field" class as CssClass.
                _spnDocumentsTypeClassField = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "spnDocumentsTypeClassField",
                    CssClass = "Field",
                    InvisibleCssClass = "Field",
                    ParentElement = this._tdDocumentsTypeClassFieldCell
                };
                // Text is the notice's DocumentsTypeClass only when both the current notice and
                // that property have values; otherwise it is null, and the check below then fails,
                // so no data-sentencevalues attribute is written.
                this._spnDocumentsTypeClassField.Text = ((this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.DocumentsTypeClass.HasValue) ? this.Model.CurrentNotice.Value.DocumentsTypeClass : null);
                // Same serialization of format values as for the labels, applied to the
                // model-driven text.
                if (_spnDocumentsTypeClassField.Text is StringFormatValueWrapper) {
                    var valuesList = new List<dynamic>();
                    StringFormatValueWrapper wrapper = _spnDocumentsTypeClassField.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in wrapper.Values) {
                        valuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._spnDocumentsTypeClassField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }

        /// <summary>
        /// The third cell of the row carries the "Validation" class and gets no child elements
        /// here.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowCell3Element() {
            if (_trDocumentsTypeClassRowTdCell3 == null) {
                _trDocumentsTypeClassRowTdCell3 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "trDocumentsTypeClassRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trDocumentsTypeClassRow
                };
            }
        }
        
        /// <summary>
        /// Builds the row that holds the minimal-purchase fieldset; its one cell is created and
        /// added after the row's Cells collection exists.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowComplyWithMinimalPurchaseElement() {
            if (_tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchase == null) {
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchase = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowComplyWithMinimalPurchase",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue; }),
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent
                };
                // Table rows keep their cells in a Cells collection, not in ChildElements as cells
                // and fieldsets do.
                _tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchase.Cells = new MVCViewTableCellCollection();
                this.InitializeContainerRowContentCell1TableContentRowComplyWithMinimalPurchaseCell1Element();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchase.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchaseTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of that row and places the fieldset inside it.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowComplyWithMinimalPurchaseCell1Element() {
            if (_tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchaseTdCell1 == null) {
                _tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchaseTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowComplyWithMinimalPurchase_tdCell1",
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchase
                };
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchaseTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplyWithMinimalPurchaseElement();
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchaseTdCell1.ChildElements.Add(this._fdsComplyWithMinimalPurchase);
            }
        }
        
        /// <summary>
        /// Builds the fieldset around the compliance questions, then its inner table.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseElement() {
            if (_fdsComplyWithMinimalPurchase == null) {
                // The constructor argument and SentenceCode carry the same key; Legend is a fixed
                // string wrapper.
                _fdsComplyWithMinimalPurchase = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsComplyWithMinimalPurchase") {
                    Controller = this,
                    Id = "fdsComplyWithMinimalPurchase",
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchaseTdCell1,
                    SentenceCode = "Community.Tendering.OpportunityDetail.fdsComplyWithMinimalPurchase",
                    Legend = new StringValueWrapper("Decree 248 of 2021")
                };
                this._fdsComplyWithMinimalPurchase.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplyWithMinimalPurchaseComplyWithMinimalPurchaseTableElement();
                this._fdsComplyWithMinimalPurchase.ChildElements.Add(this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable);
            }
        }
        
        /// <summary>
        /// Builds the form table inside the fieldset with two rows.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseComplyWithMinimalPurchaseTableElement() {
            if (_fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable == null) {
                _fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable = new MVCViewTable(null) {
                    Controller = this,
                    Id = "fdsComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable",
                    CssClass = "Form",
                    ParentElement = this._fdsComplyWithMinimalPurchase
                };
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in a fixed order, the compliance row first and the
                // items-not-related row second, which sets their order in ChildElements.
                this.InitializeComplyWithMinimalPurchaseRowElement();
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements.Add(this._trComplyWithMinimalPurchaseRow);
                // InitializeHasItemsNotRelatedRowElement must leave _trHasItemsNotRelatedRow set
                // before the Add that follows; if it left the field null, null would be added.
                this.InitializeHasItemsNotRelatedRowElement();
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements.Add(this._trHasItemsNotRelatedRow);
            }
        }
        
        /// <summary>
        /// Builds the compliance row as three cells, label, field and validation, each initialized
        /// just before it is added so the field being added is already assigned.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRowElement() {
            if (_trComplyWithMinimalPurchaseRow == null) {
                _trComplyWithMinimalPurchaseRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "trComplyWithMinimalPurchaseRow",
                    ParentElement = this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable
                };
                _trComplyWithMinimalPurchaseRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplyWithMinimalPurchaseLabelCellElement();
                _trComplyWithMinimalPurchaseRow.Cells.Add(this._tdComplyWithMinimalPurchaseLabelCell);
                this.InitializeComplyWithMinimalPurchaseFieldCellElement();
                _trComplyWithMinimalPurchaseRow.Cells.Add(this._tdComplyWithMinimalPurchaseFieldCell);
                this.InitializeComplyWithMinimalPurchaseRowCell3Element();
                _trComplyWithMinimalPurchaseRow.Cells.Add(this._trComplyWithMinimalPurchaseRowTdCell3);
            }
        }

        /// <summary>
        /// Label cell of the compliance row; mirrors the documents-type-class label cell.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseLabelCellElement() {
            if (_tdComplyWithMinimalPurchaseLabelCell == null) {
                _tdComplyWithMinimalPurchaseLabelCell = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdComplyWithMinimalPurchaseLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trComplyWithMinimalPurchaseRow
                };
                this._tdComplyWithMinimalPurchaseLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplyWithMinimalPurchaseLabelElement();
                this._tdComplyWithMinimalPurchaseLabelCell.ChildElements.Add(this._lblComplyWithMinimalPurchaseLabel);
            }
        }

        /// <summary>
        /// Builds the compliance question label; unlike the documents-type-class label it sets no
        /// AssociatedElementId.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseLabelElement() {
            if (_lblComplyWithMinimalPurchaseLabel == null) {
                // The long question text is wrapped once and shared by HelpText, Title and Text.
                IValueWrapper<string> _ComplyWithMinimalPurchaseLabeltextWrapper = new StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (Decree 248 of 2021)?");
                _lblComplyWithMinimalPurchaseLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplyWithMinimalPurchaseLabel") {
                    Controller = this,
                    Id = "lblComplyWithMinimalPurchaseLabel",
                    ParentElement = this._tdComplyWithMinimalPurchaseLabelCell,
                    HelpText = _ComplyWithMinimalPurchaseLabeltextWrapper,
                    Title = _ComplyWithMinimalPurchaseLabeltextWrapper,
                    Text = _ComplyWithMinimalPurchaseLabeltextWrapper
                };
                // Same conversion of format values into data-sentencevalues as the other labels; a
                // plain string text skips it.
                if (_lblComplyWithMinimalPurchaseLabel.Text is StringFormatValueWrapper) {
                    var valuesList = new List<dynamic>();
                    StringFormatValueWrapper wrapper = _lblComplyWithMinimalPurchaseLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in wrapper.Values) {
                        valuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._lblComplyWithMinimalPurchaseLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }

        /// <summary>
        /// Builds the compliance field cell and fills it with three spans in order: the true span,
        /// the false span, then a help text span.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldCellElement() {
            if (_tdComplyWithMinimalPurchaseFieldCell == null) {
                _tdComplyWithMinimalPurchaseFieldCell = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdComplyWithMinimalPurchaseFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trComplyWithMinimalPurchaseRow
                };
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each span initializer runs right before its Add, so the child list order is
                // true, false, help text; reordering these pairs changes the order of the
                // children.
                this.InitializeComplyWithMinimalPurchaseFieldTrueElement();
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(this._spnComplyWithMinimalPurchaseFieldTrue);
                this.InitializeComplyWithMinimalPurchaseFieldFalseElement();
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(this._spnComplyWithMinimalPurchaseFieldFalse);
                this.InitializeComplyWithMinimalPurchaseHelpTextSpanElement();
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(this._spnComplyWithMinimalPurchaseHelpTextSpan);
			}
        }
    }
}
