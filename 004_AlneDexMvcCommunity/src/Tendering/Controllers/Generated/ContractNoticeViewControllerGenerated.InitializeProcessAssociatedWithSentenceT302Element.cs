/*
 * Builds, on demand, the part of the contract notice view that shows whether the notice is tied to
 * "Sentencia T-302 de 2017", plus one row of the main form table. Each Initialize method creates
 * its element only while the backing field is still null, links it to this controller and to its
 * parent element, then runs its children's initializers and appends those fields to its own child
 * or cell list. Calling the fieldset initializer therefore builds the whole subtree top-down:
 * fieldset, table, one row, then a label cell, a field cell holding Yes, No and help spans, and an
 * empty validation cell. Whether Yes or No shows is decided later from the current notice in the
 * model.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Modeling;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.CommonModels;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Entry point of this subtree. The form row cell field must already be set before this
        /// runs, because its value is stored in ParentElement once, at creation. After the first
        /// call the null check makes every later call a no-op, so the fieldset's child list is
        /// filled only once.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302Element()
        {
            if ((this._fdsProcessAssociatedWithSentenceT302 == null))
            {
                // The same key string goes to the constructor and to SentenceCode, so both refer
                // to one entry; change them together.
                this._fdsProcessAssociatedWithSentenceT302 = new MVCViewFieldSet("Community.Tendering.ContractNoticeView.fdsProcessAssociatedWithSentenceT302")
                {
                    Controller = this,
                    Id = "fdsProcessAssociatedWithSentenceT302",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1,
                    SentenceCode = "Community.Tendering.ContractNoticeView.fdsProcessAssociatedWithSentenceT302",
                };
                // The legend is a fixed wrapped string set after construction rather than in the
                // initializer block.
                this._fdsProcessAssociatedWithSentenceT302.Legend = new StringValueWrapper("Sentencia T-302 de 2017");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsProcessAssociatedWithSentenceT302)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset field is assigned above, so the table built inside takes it as its
                // ParentElement. Calling this before that assignment on a first run would leave
                // the table's parent null. If the table already exists, the call returns unchanged
                // and the existing instance is added below.
                this.InitializeProcessAssociatedWithSentenceT302ProcessAssociatedWithSentenceT302TableElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsProcessAssociatedWithSentenceT302)).ChildElements)).Add(this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table);
            }
        }
        
        /// <summary>
        /// Builds the single table under the fieldset and gives it one row. The table's parent is
        /// read from the fieldset field, so this expects that field to be set when it runs.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302ProcessAssociatedWithSentenceT302TableElement()
        {
            if ((this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table == null))
            {
                // The Id joins the fieldset and table names with an underscore, which keeps it
                // distinct from the row and cell Ids below.
                this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsProcessAssociatedWithSentenceT302_tblProcessAssociatedWithSentenceT302Table",
                    CssClass = "Form",
                    ParentElement = this._fdsProcessAssociatedWithSentenceT302,
                };
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table holds exactly one row. The same ordering rule applies here: the table
                // field is set before the row initializer reads it as the row's parent.
                this.InitializeProcessAssociatedWithSentenceT302RowElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table)).ChildElements)).Add(this._trProcessAssociatedWithSentenceT302Row);
            }
        }
        
        /// <summary>
        /// Builds the row and its three cells: label, field, validation. The order of the Add calls
        /// below sets their order in Cells, so reordering them reorders the columns in the
        /// collection.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302RowElement()
        {
            if ((this._trProcessAssociatedWithSentenceT302Row == null))
            {
                this._trProcessAssociatedWithSentenceT302Row = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trProcessAssociatedWithSentenceT302Row",
                    ParentElement = this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table,
                };
                // A row keeps its children in Cells, a cell collection, not in the ChildElements
                // list used by the composite elements in this file.
                this._trProcessAssociatedWithSentenceT302Row.Cells = new MVCViewTableCellCollection();
                this.InitializeProcessAssociatedWithSentenceT302LabelCellElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(this._trProcessAssociatedWithSentenceT302Row.Cells)).Add(this._tdProcessAssociatedWithSentenceT302LabelCell);
                this.InitializeProcessAssociatedWithSentenceT302FieldCellElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(this._trProcessAssociatedWithSentenceT302Row.Cells)).Add(this._tdProcessAssociatedWithSentenceT302FieldCell);
                this.InitializeProcessAssociatedWithSentenceT302RowCell3Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(this._trProcessAssociatedWithSentenceT302Row.Cells)).Add(this._trProcessAssociatedWithSentenceT302RowTdCell3);
            }
        }
        
        /// <summary>
        /// Label cell, styled with the "Label" CSS class, holding only the question label.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302LabelCellElement()
        {
            if ((this._tdProcessAssociatedWithSentenceT302LabelCell == null))
            {
                this._tdProcessAssociatedWithSentenceT302LabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdProcessAssociatedWithSentenceT302LabelCell",
                    CssClass = "Label",
                    ParentElement = this._trProcessAssociatedWithSentenceT302Row,
                };
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdProcessAssociatedWithSentenceT302LabelCell)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label while the cell field is set, so the label's ParentElement
                // points at this cell.
                this.InitializeProcessAssociatedWithSentenceT302LabelElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdProcessAssociatedWithSentenceT302LabelCell)).ChildElements)).Add(this._lblProcessAssociatedWithSentenceT302Label);
            }
        }
        
        /// <summary>
        /// Creates the question label. Its text also serves as its title and help text.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302LabelElement()
        {
            if ((this._lblProcessAssociatedWithSentenceT302Label == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three refer
                // to the same object and always read the same string.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
                this._lblProcessAssociatedWithSentenceT302Label = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblProcessAssociatedWithSentenceT302Label")
                {
                    Controller = this,
                    Id = "lblProcessAssociatedWithSentenceT302Label",
                    ParentElement = this._tdProcessAssociatedWithSentenceT302LabelCell,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper,
                };
                // Only runs when Text is a format wrapper. Each of its Values becomes one entry in
                // a JSON array stored in the data-sentencevalues attribute.
                if ((this._lblProcessAssociatedWithSentenceT302Label.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._lblProcessAssociatedWithSentenceT302Label.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // Each entry has an empty Code and the wrapped value, or an empty string
                        // when that value is missing. For example, values "A" and one with no
                        // value give [{Code:"",Wrapper:"A"},{Code:"",Wrapper:""}].
                        sentenceValues.Add(new
                        {
                            Code = string.Empty,
                            Wrapper = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty),
                        });
                    }
                    // Serialised through the helper meant for HTML attributes, so the JSON can sit
                    // in the attribute value.
                    this._lblProcessAssociatedWithSentenceT302Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell holding three spans in order: Yes, No, then the help text. Widths are 20%,
        /// 20% and 80%, and at most one of Yes and No can be visible, so the visible spans add up
        /// to 100% of the cell.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302FieldCellElement()
        {
            if ((this._tdProcessAssociatedWithSentenceT302FieldCell == null))
            {
                this._tdProcessAssociatedWithSentenceT302FieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdProcessAssociatedWithSentenceT302FieldCell",
                    CssClass = "Field",
                    ParentElement = this._trProcessAssociatedWithSentenceT302Row,
                };
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdProcessAssociatedWithSentenceT302FieldCell)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each span initializer runs after this cell is stored, so each span's
                // ParentElement is this cell.
                this.InitializeProcessAssociatedWithSentenceT302FieldTrueElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdProcessAssociatedWithSentenceT302FieldCell)).ChildElements)).Add(this._spnProcessAssociatedWithSentenceT302FieldTrue);
                this.InitializeProcessAssociatedWithSentenceT302FieldFalseElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdProcessAssociatedWithSentenceT302FieldCell)).ChildElements)).Add(this._spnProcessAssociatedWithSentenceT302FieldFalse);
                this.InitializeProcessAssociatedWithSentenceT302HelpTextSpanElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdProcessAssociatedWithSentenceT302FieldCell)).ChildElements)).Add(this._spnProcessAssociatedWithSentenceT302HelpTextSpan);
            }
        }
        
        /// <summary>
        /// Builds the "Yes" span, which shows only when the notice's
        /// ProcessAssociatedWithSentenceT302 has a value and that value is true.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302FieldTrueElement()
        {
            if ((this._spnProcessAssociatedWithSentenceT302FieldTrue == null))
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Yes");
                // IsVisible is a delegate, so the model is read each time visibility is checked,
                // not when the span is built. With a stored true: HasValue holds and the inner
                // value is true, so Yes shows. With no stored value, the && stops at HasValue and
                // Yes stays hidden.
                _spnProcessAssociatedWithSentenceT302FieldTrue = new MVCViewSpan("Community.Tendering.ContractNoticeView.spnProcessAssociatedWithSentenceT302FieldTrue")
                {
                    Controller = this,
                    Id = "spnProcessAssociatedWithSentenceT302FieldTrue",
                    CssClass = "DisplayInlineBlock",
                    Width = new Unit("20%"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.HasValue && Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.Value.Value),
                    ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper,
                };
                // Same format-wrapper handling as for the label: each format value becomes an
                // entry with an empty Code in data-sentencevalues.
                if ((this._spnProcessAssociatedWithSentenceT302FieldTrue.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._spnProcessAssociatedWithSentenceT302FieldTrue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Code = string.Empty,
                            Wrapper = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty),
                        });
                    }
                    this._spnProcessAssociatedWithSentenceT302FieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the "No" span, the mirror of Yes. Its test negates only the inner value, not
        /// HasValue, so a missing value hides both spans instead of showing No.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302FieldFalseElement()
        {
            if ((this._spnProcessAssociatedWithSentenceT302FieldFalse == null))
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("No");
                // With a stored false: HasValue holds and the negated value is true, so No shows
                // while Yes stays hidden. The two conditions can never both be true.
                _spnProcessAssociatedWithSentenceT302FieldFalse = new MVCViewSpan("Community.Tendering.ContractNoticeView.spnProcessAssociatedWithSentenceT302FieldFalse")
                {
                    Controller = this,
                    Id = "spnProcessAssociatedWithSentenceT302FieldFalse",
                    CssClass = "DisplayInlineBlock",
                    Width = new Unit("20%"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.HasValue && !Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.Value.Value),
                    ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper,
                };
                // Same attribute handling as the other spans, applied only when Text is a format
                // wrapper.
                if ((this._spnProcessAssociatedWithSentenceT302FieldFalse.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._spnProcessAssociatedWithSentenceT302FieldFalse.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Code = string.Empty,
                            Wrapper = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty),
                        });
                    }
                    this._spnProcessAssociatedWithSentenceT302FieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the help-text span beside the Yes/No answer, using the same sentence as the
        /// label.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302HelpTextSpanElement()
        {
            if ((this._spnProcessAssociatedWithSentenceT302HelpTextSpan == null))
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
                // No IsVisible is set here, unlike Yes and No, so visibility is left to whatever
                // the span type uses by default. At 80% width it fills the remainder of the field
                // cell.
                this._spnProcessAssociatedWithSentenceT302HelpTextSpan = new MVCViewSpan("Community.Tendering.ContractNoticeView.spnProcessAssociatedWithSentenceT302HelpTextSpan")
                {
                    Controller = this,
                    Id = "spnProcessAssociatedWithSentenceT302HelpTextSpan",
                    CssClass = "DisplayInlineBlock",
                    Width = new Unit("80%"),
                    ParentElement = this._tdProcessAssociatedWithSentenceT302FieldCell,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper,
                };
                // Same attribute handling as above, applied only when Text is a format wrapper.
                if ((this._spnProcessAssociatedWithSentenceT302HelpTextSpan.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._spnProcessAssociatedWithSentenceT302HelpTextSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Code = string.Empty,
                            Wrapper = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty),
                        });
                    }
                    this._spnProcessAssociatedWithSentenceT302HelpTextSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the third cell of the row with the "Validation" CSS class. Unlike the other cells
        /// it gets no ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302RowCell3Element()
        {
            if ((this._trProcessAssociatedWithSentenceT302RowTdCell3 == null))
            {
                // Its Id is built from the row Id plus "_tdCell3", unlike the label and field
                // cells, which have their own names.
                this._trProcessAssociatedWithSentenceT302RowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trProcessAssociatedWithSentenceT302Row_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trProcessAssociatedWithSentenceT302Row,
                };
            }
        }
        
        /// <summary>
        /// Builds row 6 of the main form table with a single cell. The row is hidden when the
        /// current notice's ShowAwardDetailsOnPublicSearch is true and shown when it is false. The
        /// condition is read through a delegate, so it reflects the model when it is checked.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Element()
        {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6 == null))
            {
                // The parent is the form table field, which must be set before this runs so the
                // row records it.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentNotice.Value.ShowAwardDetailsOnPublicSearch.Value),
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm,
                };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs after the row field is set, and its field is then
                // appended as the row's only cell.
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6.Cells)).Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1);
            }
        }
    }
}
