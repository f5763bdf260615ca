/*
 * Builds part of a lazily created tree of view elements for an acquisition form: one span per
 * autocomplete row showing an operation name, plus row 12 of a general table and row 11's third
 * cell. Row 12 holds a label cell, a field cell containing a nested location table, and a third
 * cell. Each Initialize method creates its element only while its backing field is null, sets its
 * controller, id, CSS class and parent, runs its children's initializers before adding those
 * fields to its collection, and registers itself by name with AddViewElementInstance. Parent links
 * are set from fields assigned a moment earlier by the caller, so a child initialized on its own
 * first gets a null parent and then keeps it.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc.App.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using AlneDex.Mvc.Marketplace.Operations.Models;
    using AlneDex.BLTemplate.Services.Contracts;

    public abstract partial class AddAcquisitionSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> {

        /// <summary>
        /// Builds a new span for one autocomplete row on every call; it is neither cached in a
        /// field nor registered with AddViewElementInstance. The row index gives each span a
        /// distinct id: row 3 yields
        /// "lkpBusinessOperation_acplAutoComplete1_spnItemOperationName_3".
        /// </summary>
        public virtual MVCViewSpan InitializeBusinessOperationAutoComplete1ItemOperationNameElement(MVCViewElement parent, OperationModelValueNode item, int rowIdxAutoComplete1) {
            MVCViewSpan returnSpan = new MVCViewSpan();

            returnSpan.Controller = this;
            returnSpan.Id = string.Format("lkpBusinessOperation_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1);
            // The lambda reads item.Value.Name only when ValueNode is invoked, so it sees the
            // node's state at that moment rather than at construction.
            returnSpan.ValueNode = () => { return item.Value.Name; };
            returnSpan.ParentElement = parent;

            // Text stays null when the item has no value or its name has no value; the HasValue
            // test comes first so item.Value is not read for an empty item.
            returnSpan.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // When the text is a format wrapper, each of its values becomes an object with an
            // empty type and the value itself, or an empty string if the value is missing. These
            // objects are serialized into the data-sentencevalues attribute. For two values "A"
            // and a missing one, the list is [{type "", value "A"}, {type "", value ""}].
            if (returnSpan.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper wrapper = returnSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapper.Values) {
                    sentenceValues.Add(new
                    {
                        type = "",
                        value = value.HasValue ? value.Value : String.Empty
                    });
                }
                returnSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Only an enabled name node gets a node identifier. Its name repeats the span id,
            // which ties the model node to the span built for the same row.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeIdentifier.Name = string.Format("lkpBusinessOperation_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1);
                item.Value.Name.NodeId = nodeIdentifier;
            }
            return returnSpan;
        }

        /// <summary>
        /// Row 11's third cell carries the Validation class and has no child elements. The null
        /// check means repeated calls return without rebuilding or registering it again.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell3Element() {
            if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3 == null) {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3 = new MVCViewTableCell();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3.Controller = this;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow11_tdCell3";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3.CssClass = "Validation";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11;
                base.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell3", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3);
            }
        }
        
        /// <summary>
        /// Row 12 lays out the location entry. The three cells are added in the order label, field,
        /// third cell, which is the order they appear in the Cells collection.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Element() {
            if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12 == null) {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12 = new MVCViewTableRow();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Controller = this;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow12";
                // The delegate re-reads Model.SelectedLocationDelete.IsVisible on each evaluation,
                // so this row's visibility follows the model after construction instead of being
                // fixed here.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SelectedLocationDelete.IsVisible);
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Cells = new MVCViewTableCellCollection();
                // Each cell initializer must run before its field is added; otherwise Cells.Add
                // would receive a null field. The row field is already assigned at this point, so
                // each cell gets this row as its parent.
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell1Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1);
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell2Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2);
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell3);
                base.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow12", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12);
            }
        }
        
        /// <summary>
        /// The label cell of row 12 holds the location label as its only child.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell1Element() {
            if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1 == null) {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1 = new MVCViewTableCell();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.Controller = this;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow12_tdCell1";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.CssClass = "Label";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label's parent is read from the cell field assigned above, so the label must
                // be created from inside this method to link to the cell.
                this.InitializeLocationLabelElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.ChildElements.Add(this._lblLocationLabel);
                base.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell1", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1);
            }
        }
        
        public virtual void InitializeLocationLabelElement() {
            if (this._lblLocationLabel == null) {
                // A single wrapper instance is shared as the help text, title and visible text, so
                // all three show the same string.
                StringValueWrapper _lblLocationLabel_text = new StringValueWrapper("Location: ");
                this._lblLocationLabel = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblLocationLabel");
                this._lblLocationLabel.Controller = this;
                this._lblLocationLabel.Id = "lblLocationLabel";
                this._lblLocationLabel.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1;
                this._lblLocationLabel.HelpText = _lblLocationLabel_text;
                this._lblLocationLabel.Title = _lblLocationLabel_text;
                this._lblLocationLabel.Text = _lblLocationLabel_text;
                // Runs the same sentence-value serialization as the autocomplete span, but only if
                // the assigned text turns out to be a format wrapper.
                if (this._lblLocationLabel.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._lblLocationLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values) {
                        sentenceValues.Add(new
                        {
                            type = "",
                            value = value.HasValue ? value.Value : String.Empty
                        });
                    }
                    this._lblLocationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                base.AddViewElementInstance("LocationLabel", this._lblLocationLabel);
            }
        }
        
        /// <summary>
        /// The field cell of row 12 holds one child: the nested location table.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell2Element() {
            if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2 == null) {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2 = new MVCViewTableCell();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.Controller = this;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow12_tdCell2";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.CssClass = "Field";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTblLocationTagElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.ChildElements.Add(this._tblTblLocationTag);
                base.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell2", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2);
            }
        }

        /// <summary>
        /// The nested table takes this cell as its parent and holds two rows, the tag row first and
        /// then the add row. The child rows are added in that order, which is the order of
        /// ChildElements.
        /// </summary>
        public virtual void InitializeTblLocationTagElement() {
            if (this._tblTblLocationTag == null) {
                this._tblTblLocationTag = new MVCViewTable();
                this._tblTblLocationTag.Controller = this;
                this._tblTblLocationTag.Id = "tblTblLocationTag";
                this._tblTblLocationTag.CssClass = "Form";
                this._tblTblLocationTag.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2;
                this._tblTblLocationTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The tag row's initializer runs while this table field is already set, so the
                // row's ParentElement points at this table.
                this.InitializetrLocationTagElement();
                this._tblTblLocationTag.ChildElements.Add(this._trtrLocationTag);
                this.InitializetrLocationAddElement();
                this._tblTblLocationTag.ChildElements.Add(this._trtrLocationAdd);
                base.AddViewElementInstance("TblLocationTag", this._tblTblLocationTag);
            }
        }

        /// <summary>
        /// The tag row has a single cell. It is created and added through the same null-guarded
        /// pattern, so a second call leaves the existing row and its cell untouched.
        /// </summary>
        public virtual void InitializetrLocationTagElement() {
            if (this._trtrLocationTag == null) {
                this._trtrLocationTag = new MVCViewTableRow();
                this._trtrLocationTag.Controller = this;
                this._trtrLocationTag.Id = "trtrLocationTag";
                this._trtrLocationTag.ParentElement = this._tblTblLocationTag;
                this._trtrLocationTag.Cells = new MVCViewTableCellCollection();
                this.InitializetdLocationTagElement();
                this._trtrLocationTag.Cells.Add(this._tdtdLocationTag);
                base.AddViewElementInstance("trLocationTag", this._trtrLocationTag);
            }
        }

        /// <summary>
        /// The tag cell wraps the location tag element as its only child. The tag's own initializer
        /// must run first so that ChildElements.Add receives a created element instead of null.
        /// </summary>
        public virtual void InitializetdLocationTagElement() {
            if (this._tdtdLocationTag == null) {
                this._tdtdLocationTag = new MVCViewTableCell();
                this._tdtdLocationTag.Controller = this;
                this._tdtdLocationTag.Id = "tdtdLocationTag";
                this._tdtdLocationTag.ParentElement = this._trtrLocationTag;
                this._tdtdLocationTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLocationTagElement();
                this._tdtdLocationTag.ChildElements.Add(this._tagLocationTag);
                base.AddViewElementInstance("tdLocationTag", this._tdtdLocationTag);
            }
        }
    }
}
