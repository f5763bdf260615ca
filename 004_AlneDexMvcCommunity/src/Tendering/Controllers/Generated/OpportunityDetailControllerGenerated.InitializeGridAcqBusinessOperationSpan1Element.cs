/*
 * Builds the view elements the controller hands to its page: two spans for each row of a
 * planned-acquisitions grid column, and a cached subtree for a publicity section. The per-row
 * methods return a fresh span on every call, with its id suffixed by the row index, and take text
 * and visibility from the row item. Each tree method fills one controller field once, behind a
 * null check, then calls its children's initializers and adds the children in display order. Each
 * parent field is assigned before its child initializer runs, because the child reads that field
 * to set its ParentElement. If a child initializer runs first, it takes whatever the parent field
 * held at that moment, and its null guard then stops it from being rebuilt with the right link.
 */
using AlneDex.CommonBusiness.Services.Contracts.Constants;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Constants;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// Controller class for model: OpportunityDetailModel
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        /// <summary>
        /// Initializes element by its 'id' property as specified in the view: 'gridAcqBusinessOperationColumn_spnGridAcqBusinessOperationSpan1'
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqBusinessOperationSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqBusinessOperationColumnColumn, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
            // Builds the span for a row that has a business operation. A new instance is made on
            // each call and nothing is stored in a field, so each grid row gets its own span.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnVal;
            returnVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            returnVal.Controller = this;
            // The row index keeps ids unique across grid rows. For example, row 3 yields
            // spnGridAcqBusinessOperationSpan1_3, and the same string is reused as the node name
            // further down.
            returnVal.Id = string.Format("spnGridAcqBusinessOperationSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
            // The value node is a lambda over item, so it reads the row's BusinessOperation at the
            // moment it is asked, not at the moment the span is built.
            returnVal.ValueNode = () => { return item.Value.BusinessOperation; };
            // Visible only when BusinessOperation is non-null and holds a value. This is the exact
            // negation of Span2's rule, so, read at the same moment for a given row, one of the
            // two spans shows and the other is hidden.
            returnVal.IsVisible = new DelegateValueWrapper<Nullable<System.Boolean>>(delegate { return (item.Value.BusinessOperation != null && item.Value.BusinessOperation.HasValue); });
            returnVal.ParentElement = gridAcqBusinessOperationColumnColumn;
            // Text takes the business operation only when both the item and the operation hold
            // values, and is null in every other case. A row whose item has no value therefore
            // gets no text here even if the operation object exists.
            returnVal.Text = ( (item.HasValue && item.Value.BusinessOperation.HasValue) ? item.Value.BusinessOperation : null );
            // relying on StringFormatValueWrapper a set of its values will be added, to be browser mapped...
            if (returnVal.Text is StringFormatValueWrapper)
            {
                // Collects each value of a format wrapper as an entry with an empty key. A value
                // that holds nothing becomes an empty string, so a wrapper with values "x" and
                // unset yields two entries, the second with an empty value.
                List<object> sentenceBoundValues = new List<object>();
                StringFormatValueWrapper strFormatValWrapper = returnVal.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item2 in strFormatValWrapper.Values)
                {
                    sentenceBoundValues.Add(new
                    {
                        key = string.Empty,
                        value = (item2.HasValue) ? item2.Value : string.Empty
                    });
                }
                // The list keeps the order in which the wrapper lists its values. That order is
                // what lets each serialized entry in data-sentencevalues line up with its
                // placeholder in the sentence.
                returnVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceBoundValues);
            }
            // Only an enabled business operation gets a node identifier. A null or disabled
            // operation keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.BusinessOperation != null && item.Value.BusinessOperation.IsEnabled) {
                MVCViewElementNodeIdentifier viewElemNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.BusinessOperation);
                // The identifier's name equals the span id set above, which ties the model node to
                // this row's span. For row 3, both are spnGridAcqBusinessOperationSpan1_3.
                viewElemNodeIdentifier.Name = string.Format("spnGridAcqBusinessOperationSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
                item.Value.BusinessOperation.NodeId = viewElemNodeIdentifier;
            }
            return returnVal;
        }
    
        /// <summary>
        /// Initializes element by its 'id' property as specified in the view: 'gridAcqBusinessOperationColumn_spnGridAcqBusinessOperationSpan2'
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqBusinessOperationSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqBusinessOperationColumnColumn, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper;
            // One wrapper holding a dash serves as help text, title and text, so the placeholder
            // reads the same in all three slots.
            stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnVal;
            // Unlike Span1, this span is built with a sentence code passed to its constructor, and
            // it sets no value node and no node identifier.
            returnVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunityDetail.spnGridAcqBusinessOperationSpan2@");
            returnVal.Controller = this;
            returnVal.Id = string.Format("spnGridAcqBusinessOperationSpan2_{0}", rowIdxPlannedAcquisitionsGrid);
            // Shown when BusinessOperation is null or holds no value, which is the complement of
            // Span1's rule. A row with no operation therefore shows this dash instead of an empty
            // Span1.
            returnVal.IsVisible = new DelegateValueWrapper<Nullable<System.Boolean>>(delegate { return (item.Value.BusinessOperation == null || !item.Value.BusinessOperation.HasValue); });
            returnVal.ParentElement = gridAcqBusinessOperationColumnColumn;
            returnVal.HelpText = stringValueWrapper;
            returnVal.Title = stringValueWrapper;
            returnVal.Text = stringValueWrapper;
            // relying on StringFormatValueWrapper a set of its values will be added, to be browser mapped...
            if (returnVal.Text is StringFormatValueWrapper)
            {
                // The text here is a StringValueWrapper. Whether the sentence-values attribute
                // gets added is decided at run time by the type test above, using the same steps
                // as in Span1.
                List<object> sentenceBoundValues = new List<object>();
                StringFormatValueWrapper strFormatValWrapper = returnVal.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item2 in strFormatValWrapper.Values)
                {
                    sentenceBoundValues.Add(new
                    {
                        key = string.Empty,
                        value = (item2.HasValue) ? item2.Value : string.Empty
                    });
                }
                returnVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceBoundValues);
            }
            return returnVal;
        }
    
    /// <summary>
        /// Initializes element by its 'id' property as specified in the view: 'tblContainer_trRowContent_tdCell1_tblTableContent_trPublicityRow'
        /// </summary>
		public virtual void InitializeContainerRowContentCell1TableContentPublicityRowElement() {
            // The cast to object makes this a reference test that an overloaded == cannot change.
            // Once the field is set, later calls do nothing, so the row and its subtree are built
            // once per controller instance.
            if ((object)_tblContainerTrRowContentTdCell1TblTableContentTrPublicityRow == null) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow varViewElementLobrireToble;
                varViewElementLobrireToble = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                varViewElementLobrireToble.Controller = this;
                varViewElementLobrireToble.Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trPublicityRow";
                // The row's visibility is a delegate. It checks whether the current notice's
                // OnlyPublicity holds a value each time it is read, so the row follows later
                // changes to the model.
                varViewElementLobrireToble.IsVisible = new DelegateValueWrapper<Nullable<System.Boolean>>(delegate { return Model.CurrentNotice.Value.OnlyPublicity.HasValue; });
                // This reads the table-content field as it stands. That element has to be built
                // before this row for the parent link to point to it.
                varViewElementLobrireToble.ParentElement = _tblContainerTrRowContentTdCell1TblTableContent;
                // The row is stored in its field before the cell is built, because the cell
                // initializer reads this field as its parent.
                _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRow = varViewElementLobrireToble;
                // The cell collection is created before the child call, so the Add below has a
                // collection to add to.
                _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeContainerRowContentCell1TableContentPublicityRowCell1Element();
                _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRow.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrPublicityRowTdCell1);
            }
        }
    
        /// <summary>
        /// Initializes element by its 'id' property as specified in the view: 'tblContainer_trRowContent_tdCell1_tblTableContent_trPublicityRow_tdCell1'
        /// </summary>
		public virtual void InitializeContainerRowContentCell1TableContentPublicityRowCell1Element() {
            if ((object)_tblContainerTrRowContentTdCell1TblTableContentTrPublicityRowTdCell1 == null) {
                // Assigned straight to the field, so the fieldset built next can read it as its
                // parent.
                _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRowTdCell1.Controller = this;
                _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRowTdCell1.Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trPublicityRow_tdCell1";
                _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRowTdCell1.ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRow;
                _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset initializer runs here and stores its result in _fdsPublicityField,
                // which the next line adds as this cell's only child.
                InitializePublicityFieldElement();
                _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRowTdCell1.ChildElements.Add(_fdsPublicityField);
            }
        }
    
        /// <summary>
        /// Initializes elements for partial PublicityField
        /// </summary>
        public virtual void InitializePublicityFieldElement() {
            if ((object)_fdsPublicityField == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper;
                // One wrapper supplies the fieldset's help text, title and legend, so all three
                // start from the same text.
                stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tender Publicity");
                _fdsPublicityField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsPublicityField");
                _fdsPublicityField.Controller = this;
                _fdsPublicityField.Id = "fdsPublicityField";
                _fdsPublicityField.ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrPublicityRowTdCell1;
                _fdsPublicityField.HelpText = stringValueWrapper;
                _fdsPublicityField.Title = stringValueWrapper;
                _fdsPublicityField.Legend = stringValueWrapper;
                // The help text has its own sentence code, separate from the code given to the
                // constructor.
                _fdsPublicityField.SentenceCode = "Community.Tendering.OpportunityDetail.fdsPublicityField.ScreenElementHelpText";
                _fdsPublicityField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset is stored in its field before this call, so the table reads it as
                // its parent.
                InitializePublicityFieldPublicityTableElement();
                _fdsPublicityField.ChildElements.Add(_fdsPublicityFieldTblPublicityTable);
            }
        }
    
        /// <summary>
        /// Initializes element by its 'id' property as specified in the view: 'fdsPublicityField_tblPublicityTable'
        /// </summary>
		public virtual void InitializePublicityFieldPublicityTableElement() {
            if ((object)_fdsPublicityFieldTblPublicityTable == null) {
                _fdsPublicityFieldTblPublicityTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _fdsPublicityFieldTblPublicityTable.Controller = this;
                _fdsPublicityFieldTblPublicityTable.Id = "fdsPublicityField_tblPublicityTable";
                _fdsPublicityFieldTblPublicityTable.CssClass = "Form";
                _fdsPublicityFieldTblPublicityTable.ParentElement = _fdsPublicityField;
                _fdsPublicityFieldTblPublicityTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Children are added in display order: the only-publicity row first, then the
                // awarded-company row.
                InitializeOnlyPublicityRowElement();
                _fdsPublicityFieldTblPublicityTable.ChildElements.Add(_trOnlyPublicityRow);
                InitializePublicityFieldPublicityTableAwardedCompanyRowElement();
                _fdsPublicityFieldTblPublicityTable.ChildElements.Add(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow);
            }
        }
    
        /// <summary>
        /// Initializes element by its 'id' property as specified in the view: 'trOnlyPublicityRow'
        /// </summary>
		public virtual void InitializeOnlyPublicityRowElement() {
            if ((object)_trOnlyPublicityRow == null) {
                // Stored before the cell initializers run, because all three cells read this field
                // as their parent.
                _trOnlyPublicityRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _trOnlyPublicityRow.Controller = this;
                _trOnlyPublicityRow.Id = "trOnlyPublicityRow";
                _trOnlyPublicityRow.ParentElement = _fdsPublicityFieldTblPublicityTable;
                _trOnlyPublicityRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row gets three cells in this order: the label cell, the field cell and a
                // third cell. Each is built by its initializer and then added from its field.
                InitializeOnlyPublicityRowCell1Element();
                _trOnlyPublicityRow.Cells.Add(_trOnlyPublicityRowTdCell1);
                InitializeOnlyPublicityFieldCellElement();
                _trOnlyPublicityRow.Cells.Add(_tdOnlyPublicityFieldCell);
                InitializeOnlyPublicityRowCell3Element();
                _trOnlyPublicityRow.Cells.Add(_trOnlyPublicityRowTdCell3);
            }
        }
    
        /// <summary>
        /// Initializes element by its 'id' property as specified in the view: 'trOnlyPublicityRow_tdCell1'
        /// </summary>
		public virtual void InitializeOnlyPublicityRowCell1Element() {
            if ((object)_trOnlyPublicityRowTdCell1 == null) {
                _trOnlyPublicityRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trOnlyPublicityRowTdCell1.Controller = this;
                _trOnlyPublicityRowTdCell1.Id = "trOnlyPublicityRow_tdCell1";
                // The Label class sets this cell apart from the Field-styled cell next to it in
                // the same row.
                _trOnlyPublicityRowTdCell1.CssClass = "Label";
                _trOnlyPublicityRowTdCell1.ParentElement = _trOnlyPublicityRow;
                _trOnlyPublicityRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is built after the cell field is set, so the label's parent link
                // points to this cell.
                InitializeOnlyPublicityLabelElement();
                _trOnlyPublicityRowTdCell1.ChildElements.Add(_lblOnlyPublicityLabel);
            }
        }
    
        /// <summary>
        /// Initializes element by its 'id' property as specified in the view: 'lblOnlyPublicityLabel'
        /// </summary>
		public virtual void InitializeOnlyPublicityLabelElement() {
            if ((object)_lblOnlyPublicityLabel == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper;
                // Default label text. The label is also given its own sentence code in the
                // constructor below.
                stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Only Give Publicity?");
                _lblOnlyPublicityLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblOnlyPublicityLabel");
                _lblOnlyPublicityLabel.Controller = this;
                _lblOnlyPublicityLabel.Id = "lblOnlyPublicityLabel";
                _lblOnlyPublicityLabel.ParentElement = _trOnlyPublicityRowTdCell1;
                _lblOnlyPublicityLabel.HelpText = stringValueWrapper;
                _lblOnlyPublicityLabel.Title = stringValueWrapper;
                _lblOnlyPublicityLabel.Text = stringValueWrapper;
                // relying on StringFormatValueWrapper a set of its values will be added, to be browser mapped...
                if (_lblOnlyPublicityLabel.Text is StringFormatValueWrapper)
                {
                    // Same placeholder mapping as the grid spans, applied to the label's text. It
                    // runs once, since the whole block sits inside the null guard.
                    List<object> sentenceBoundValues = new List<object>();
                    StringFormatValueWrapper strFormatValWrapper = _lblOnlyPublicityLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item2 in strFormatValWrapper.Values)
                    {
                        sentenceBoundValues.Add(new
                        {
                            key = string.Empty,
                            value = (item2.HasValue) ? item2.Value : string.Empty
                        });
                    }
                    _lblOnlyPublicityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceBoundValues);
                }
            }
        }
    
        /// <summary>
        /// Initializes element by its 'id' property as specified in the view: 'tdOnlyPublicityFieldCell'
        /// </summary>
		public virtual void InitializeOnlyPublicityFieldCellElement() {
            if ((object)_tdOnlyPublicityFieldCell == null) {
                // The field cell gets the Field class and the same parent row as the label cell,
                // so the two sit side by side.
                _tdOnlyPublicityFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tdOnlyPublicityFieldCell.Controller = this;
                _tdOnlyPublicityFieldCell.Id = "tdOnlyPublicityFieldCell";
                _tdOnlyPublicityFieldCell.CssClass = "Field";
                _tdOnlyPublicityFieldCell.ParentElement = _trOnlyPublicityRow;
                _tdOnlyPublicityFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field cell holds three children in this order: the true span, the false span
                // and the help-text span, each built and then added from its field.
                InitializeOnlyPublicityTrueElement();
                _tdOnlyPublicityFieldCell.ChildElements.Add(_spnOnlyPublicityTrue);
                InitializeOnlyPublicityFieldFalseElement();
                _tdOnlyPublicityFieldCell.ChildElements.Add(_spnOnlyPublicityFieldFalse);
                InitializeOnlyPublicityHelpTextElement();
                _tdOnlyPublicityFieldCell.ChildElements.Add(_spnOnlyPublicityHelpText);
            }
        }
    }
}
