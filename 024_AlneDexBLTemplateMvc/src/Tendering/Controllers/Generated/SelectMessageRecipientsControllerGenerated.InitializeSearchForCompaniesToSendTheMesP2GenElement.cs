/*
 * Lazily builds one branch of a view element tree: a page-title span, a separator row, and a row
 * whose only cell holds a search widget table with a "Company Name" label cell and a search filter
 * row. Each initializer checks its backing field for null and, if it is unset, creates the element
 * with Controller, Id and ParentElement set, creates its child collection, calls each child
 * initializer and then adds that child's field to the collection. A child reads its parent's field
 * as ParentElement, so a parent must be stored in its field before its children are initialized.
 * Once a field is set, calling its initializer again does nothing, so the tree is built only once
 * per controller instance.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectMessageRecipientsControllerGenerated
    : BusinessLineControllerBase<SelectMessageRecipientsModel>
    {
        /// <summary>
        /// Creates the page-title element from a fixed English string and the localization key
        /// passed to the constructor. Its parent is whatever the title-cell field holds at the
        /// moment of the call; this method does not initialize that field, so the parent is null if
        /// the cell has not been created yet.
        /// </summary>
        public virtual void InitializeSearchForCompaniesToSendTheMesP2GenElement() {
            // The null guard makes the method idempotent: a second call leaves the existing
            // element and its attributes untouched.
            if (_spnSearchForCompaniesToSendTheMesP2Gen == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same text.
                var labelLocalizationTextWrapper = new StringValueWrapper("Search for companies to send the message.");
                _spnSearchForCompaniesToSendTheMesP2Gen = new MVCViewPageTitle("BusinessLine.Tendering.SelectMessageRecipients.spnSearchForCompaniesToSendTheMesP2Gen") {
                    Controller = this,
                    Id = "spnSearchForCompaniesToSendTheMesP2Gen",
                    ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitleTdCell1,
                    HelpText = labelLocalizationTextWrapper,
                    Title = labelLocalizationTextWrapper,
                    Text = labelLocalizationTextWrapper
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. It turns each
                // format argument into an object with an empty width and the argument's value, or
                // an empty string when HasValue is false. For two arguments, the first holding "A"
                // and the second with no value, the list becomes [{width:"", value:"A"},
                // {width:"", value:""}].
                if (_spnSearchForCompaniesToSendTheMesP2Gen.Text is StringFormatValueWrapper) {
                    var localSentencevaluesList = new List<object>();
                    var localTextStringFormatWrapper = (_spnSearchForCompaniesToSendTheMesP2Gen.Text as StringFormatValueWrapper);
                    // Each entry keeps the position of its format argument, so the list has
                    // exactly one entry per argument, in the same order.
                    foreach(var localTextArgumentWrapper in localTextStringFormatWrapper.Values) {
                        localSentencevaluesList.Add(new {
                            width = string.Empty,
                            value = localTextArgumentWrapper.HasValue ? localTextArgumentWrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized with JsonHelper into a form meant for an HTML
                    // attribute and stored under the "data-sentencevalues" key on the element.
                    _spnSearchForCompaniesToSendTheMesP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localSentencevaluesList);
                }
            }
        }
        
        /// <summary>
        /// Builds the separator row under the specific-group table. It has a single cell, and that
        /// cell has no children.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowSeparatorElement() {
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator == null) {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRowSeparator",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients
                    };
                // The cell collection must exist before the Add below, or that Add would have
                // nothing to add to.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator.Cells = new MVCViewTableCellCollection();
                // The row field was assigned above, so the cell initializer sees a non-null
                // ParentElement; calling it before that assignment would leave the cell's parent
                // null.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowSeparatorCell1Element();
                // The field is added whether the cell was just created or already existed. If this
                // row were rebuilt while the cell field was still set, the same cell instance
                // would be reused here.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparatorTdCell1);
            }
        }
        
        /// <summary>
        /// A leaf cell: it sets only Controller, Id and its parent row and creates no child
        /// collection.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowSeparatorCell1Element() {
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparatorTdCell1 == null) {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparatorTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRowSeparator_tdCell1",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator
                    };
            }
        }
        
        /// <summary>
        /// Builds the first content row of the specific-group table, containing one cell that hosts
        /// the search widget.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Element() {
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1 == null) {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients
                    };
                // The collection is created only inside the null guard, so repeated calls never
                // replace or empty the row's cells.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1.Cells = new MVCViewTableCellCollection();
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the cell that wraps the search widget table. It uses ChildElements rather than
        /// Cells because its children are general view elements, not table cells.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1Element() {
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1 == null) {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1
                    };
                // The child collection is created before the widget initializer runs, so the
                // widget can be added right after it is built.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget);
            }
        }
        
        /// <summary>
        /// Builds the search widget table with the "FormContainer" CSS class, then fills it with
        /// rows. Each row is initialized and added in turn.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetElement() {
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget == null) {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget = new MVCViewTable(null) {
                        Controller = this,
                        Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget",
                        CssClass = "FormContainer",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1
                    };
                // The rows appear in the order they are added: row 2, row 3, row 5, then the
                // search filter row.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer reads the widget-table field as its parent, which is why
                // the table is stored in its field above before any row is built.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow2Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2);
                // Row 3 follows the same initialize-then-add step as row 2. Its initializer's
                // result is read back through its field rather than returned.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3);
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5);
                // As with the other rows, the filter row's field is read only after its
                // initializer has been called. The value of _trRowSearchFilter at that point is
                // what gets added.
                InitializeRowSearchFilterElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget.ChildElements.Add(_trRowSearchFilter);
            }
        }
        
        /// <summary>
        /// Builds row 2 of the search widget, which has three cells added left to right in the
        /// order cell 1, cell 2, cell 3.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow2Element() {
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2 == null) {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow2",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget
                    };
                // Cells is created before any cell initializer runs, so each Add that follows has
                // a target.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2.Cells = new MVCViewTableCellCollection();
                // Cell 1 holds the company-name label; cells 2 and 3 are built by their own
                // initializers and added in sequence.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow2Cell1Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell1);
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow2Cell2Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell2);
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow2Cell3Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of row 2, styled with the "Label" CSS class, and puts the
        /// company-name label inside it.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow2Cell1Element() {
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 == null) {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell1",
                        CssClass = "Label",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2
                    };
                // The cell's child collection must exist before the label is added to it on the
                // next lines.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer reads this cell's field as its parent, so the cell is
                // assigned first.
                InitializeCompanyNameGenElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.ChildElements.Add(_lblCompanyNameGen);
            }
        }
        
        /// <summary>
        /// Builds the "Company Name" label the same way the page title is built: one shared wrapper
        /// for all its texts, a localization key, and an optional sentence-values attribute. It
        /// differs only in creating an MVCViewLabel and in its parent, the label cell of row 2.
        /// </summary>
        public virtual void InitializeCompanyNameGenElement() {
            if (_lblCompanyNameGen == null) {
                // As with the title, the fixed string is wrapped once and the same wrapper serves
                // as help text, title and visible text.
                var labelLocalizationTextWrapper = new StringValueWrapper("Company Name");
                _lblCompanyNameGen = new MVCViewLabel("BusinessLine.Tendering.SelectMessageRecipients.lblCompanyNameGen") {
                    Controller = this,
                    Id = "lblCompanyNameGen",
                    ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell1,
                    HelpText = labelLocalizationTextWrapper,
                    Title = labelLocalizationTextWrapper,
                    Text = labelLocalizationTextWrapper
                };
                // This branch runs only when Text is a StringFormatValueWrapper. Each format
                // argument then becomes an entry with an empty width and either its value or an
                // empty string.
                if (_lblCompanyNameGen.Text is StringFormatValueWrapper) {
                    var localSentencevaluesList = new List<object>();
                    var localTextStringFormatWrapper = (_lblCompanyNameGen.Text as StringFormatValueWrapper);
                    foreach(var localTextArgumentWrapper in localTextStringFormatWrapper.Values) {
                        // A missing argument value is replaced with an empty string rather than
                        // null, so every entry in the serialized list has a string value.
                        localSentencevaluesList.Add(new {
                            width = string.Empty,
                            value = localTextArgumentWrapper.HasValue ? localTextArgumentWrapper.Value : string.Empty
                        });
                    }
                    // The entries are serialized with JsonHelper and stored on the label under
                    // "data-sentencevalues", the same attribute key the title uses.
                    _lblCompanyNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localSentencevaluesList);
                }
            }
        }
    }
}
