/*
 * Builds, on first call, the "Documents Type" block of the opportunity detail view as a tree of
 * view elements: a fieldset holding a form table with two rows, each row holding a label cell, a
 * field cell and a validation cell. Each Initialize method creates its element only while its
 * backing field is null, sets Controller, Id, CSS class and ParentElement, then creates a child
 * collection and calls the child initializers in display order, adding each child field right
 * after its call. A parent's field must be assigned before its children are built, because each
 * child reads that field for its ParentElement. Which of the Yes and No spans and whether the
 * second row shows are decided later by delegates that read
 * Model.CurrentNotice.Value.HasDocumentsTypeClass, so the model must be ready when those values
 * are read, not when the tree is built.
 */
#region NameSpace
using System;
using System.Collections.Generic;
#endregion
#region External Modules
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Validators;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Config;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Definition;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Trace;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services;
#endregion
#region Internal Modules
#endregion
#region Call By Reference
using BooleanValue=System.Nullable<System.Boolean>;
#endregion
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        #region InitializeDocumentsTypeClassElement
        /// <summary>
        /// Entry point for the block; once _fdsDocumentsTypeClass is set, further calls do nothing,
        /// so the tree is built at most once per controller instance.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassElement()
        {
            if(this._fdsDocumentsTypeClass == null)
            {
                // Fixed English legend text; the same string is passed to the fieldset constructor
                // and to SentenceCode below.
                StringValueWrapper _fdsDocumentsTypeClassLocale = new StringValueWrapper("Documents Type");
                // ParentElement copies the current value of the enclosing cell field, so if that
                // cell has not been initialized yet the fieldset's parent stays null.
                this._fdsDocumentsTypeClass = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsDocumentsTypeClass")
                {
                    Controller = this,
                    Id = "fdsDocumentsTypeClass",
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClassTdCell1,
                    SentenceCode = "Community.Tendering.OpportunityDetail.fdsDocumentsTypeClass",

                    Legend = _fdsDocumentsTypeClassLocale,
                };
                // The collection must exist before the table is added; the table initializer runs
                // after _fdsDocumentsTypeClass is assigned, so the table's ParentElement points at
                // this fieldset.
                this._fdsDocumentsTypeClass.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeDocumentsTypeClassDocumentsTypeClassTableElement();
                    this._fdsDocumentsTypeClass.ChildElements.Add(this._fdsDocumentsTypeClassTblDocumentsTypeClassTable);
            }
        }

        #endregion
        #region InitializeDocumentsTypeClassDocumentsTypeClassTableElement
        /// <summary>
        /// If called on its own before InitializeDocumentsTypeClassElement, the table's
        /// ParentElement is null because _fdsDocumentsTypeClass is still unset.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassDocumentsTypeClassTableElement()
        {
            if(this._fdsDocumentsTypeClassTblDocumentsTypeClassTable == null)
            {
                this._fdsDocumentsTypeClassTblDocumentsTypeClassTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsDocumentsTypeClass_tblDocumentsTypeClassTable",
                    CssClass = "Form",
                    ParentElement = this._fdsDocumentsTypeClass,
                };
                // Rows are added in display order: the yes/no answer row first, then the row that
                // appears only when the answer is yes.
                this._fdsDocumentsTypeClassTblDocumentsTypeClassTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeHasDocumentsTypeClassRowElement();
                    this._fdsDocumentsTypeClassTblDocumentsTypeClassTable.ChildElements.Add(this._trHasDocumentsTypeClassRow);
                    this.InitializeDocumentsTypeClassRowElement();
                    this._fdsDocumentsTypeClassTblDocumentsTypeClassTable.ChildElements.Add(this._trDocumentsTypeClassRow);

            }
        }

        #endregion
        #region InitializeHasDocumentsTypeClassRowElement
        /// <summary>
        /// Builds the row showing the yes/no answer; its three cells are added in order as label,
        /// field, validation.
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassRowElement()
        {
            if(this._trHasDocumentsTypeClassRow == null)
            {
                this._trHasDocumentsTypeClassRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trHasDocumentsTypeClassRow",
                    ParentElement = this._fdsDocumentsTypeClassTblDocumentsTypeClassTable,
                };
                // Rows take a cell collection through Cells, unlike the fieldset, table and cells,
                // which take a general ChildElements collection.
                this._trHasDocumentsTypeClassRow.Cells = new MVCViewTableCellCollection();
                    this.InitializeHasDocumentsTypeClassLabelCellElement();
                    this._trHasDocumentsTypeClassRow.Cells.Add(this._tdHasDocumentsTypeClassLabelCell);
                    this.InitializeHasDocumentsTypeClassFieldCellElement();
                    this._trHasDocumentsTypeClassRow.Cells.Add(this._tdHasDocumentsTypeClassFieldCell);
                    this.InitializeHasDocumentsTypeClassRowCell3Element();
                    this._trHasDocumentsTypeClassRow.Cells.Add(this._trHasDocumentsTypeClassRowTdCell3);

            }
        }

        #endregion
        #region InitializeHasDocumentsTypeClassLabelCellElement
        public virtual void InitializeHasDocumentsTypeClassLabelCellElement()
        {
            // Guard keeps an existing label cell and its children untouched on repeated calls.
            if(this._tdHasDocumentsTypeClassLabelCell == null)
            {
                this._tdHasDocumentsTypeClassLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdHasDocumentsTypeClassLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trHasDocumentsTypeClassRow,
                };
                // The label is built after this cell is assigned, so its ParentElement refers to
                // this cell.
                this._tdHasDocumentsTypeClassLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeHasDocumentsTypeClassLabelElement();
                    this._tdHasDocumentsTypeClassLabelCell.ChildElements.Add(this._lblHasDocumentsTypeClassLabel);
            }
        }

        #endregion
        #region InitializeHasDocumentsTypeClassLabelElement
        /// <summary>
        /// HelpText, Title and Text below all point to one wrapper instance, so all three show the
        /// same string.
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassLabelElement()
        {
            if(this._lblHasDocumentsTypeClassLabel == null)
            {
                StringValueWrapper _lblHasDocumentsTypeClassLabelLocale = new StringValueWrapper("Documents Type");
                this._lblHasDocumentsTypeClassLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblHasDocumentsTypeClassLabel")
                {
                    Controller = this,
                    Id = "lblHasDocumentsTypeClassLabel",
                    ParentElement = this._tdHasDocumentsTypeClassLabelCell,
                    HelpText = _lblHasDocumentsTypeClassLabelLocale,
                    Title = _lblHasDocumentsTypeClassLabelLocale,
                    Text = _lblHasDocumentsTypeClassLabelLocale,
                };
                // This branch runs only when Text holds a StringFormatValueWrapper; whether the
                // wrapper created above counts as one depends on that type's hierarchy.
                if(this._lblHasDocumentsTypeClassLabel.Text is StringFormatValueWrapper)
                {
                    List<object> _lblHasDocumentsTypeClassLabelTranslationSentenceValues = new List<object>();
                    StringFormatValueWrapper _lblHasDocumentsTypeClassLabelTextFormat = (this._lblHasDocumentsTypeClassLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty string and the value, or
                    // an empty string when HasValue is false; for example, a set value "A" and an
                    // unset value give two entries with value "A" and "".
                    foreach(IValueWrapper<string> sentenceParam in _lblHasDocumentsTypeClassLabelTextFormat.Values)
                    {
                        _lblHasDocumentsTypeClassLabelTranslationSentenceValues.Add(
                            new { empty = String.Empty, value = sentenceParam.HasValue ? sentenceParam.Value : String.Empty }
                        );
                    }
                    // The list is serialized into the data-sentencevalues attribute through the
                    // indexer, replacing any earlier value stored under that name.
                    this._lblHasDocumentsTypeClassLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblHasDocumentsTypeClassLabelTranslationSentenceValues);
                }
            }
        }

        #endregion
        #region InitializeHasDocumentsTypeClassFieldCellElement
        /// <summary>
        /// The field cell holds three spans in order: Yes, No and the help text.
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassFieldCellElement()
        {
            if(this._tdHasDocumentsTypeClassFieldCell == null)
            {
                // Field cell shares the row's parent link with the label and validation cells, all
                // set to _trHasDocumentsTypeClassRow.
                this._tdHasDocumentsTypeClassFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdHasDocumentsTypeClassFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trHasDocumentsTypeClassRow,
                };
                this._tdHasDocumentsTypeClassFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeHasDocumentsTypeClassFieldTrueElement();
                    this._tdHasDocumentsTypeClassFieldCell.ChildElements.Add(this._spnHasDocumentsTypeClassFieldTrue);
                    this.InitializeHasDocumentsTypeClassFieldFalseElement();
                    this._tdHasDocumentsTypeClassFieldCell.ChildElements.Add(this._spnHasDocumentsTypeClassFieldFalse);
                    this.InitializeDocumentTypeClassHelpTextSpanElement();
                    this._tdHasDocumentsTypeClassFieldCell.ChildElements.Add(this._spnDocumentTypeClassHelpTextSpan);

            }
        }

        #endregion
        #region InitializeHasDocumentsTypeClassFieldTrueElement
        public virtual void InitializeHasDocumentsTypeClassFieldTrueElement()
        {
            if(this._spnHasDocumentsTypeClassFieldTrue == null)
            {
                StringValueWrapper _spnHasDocumentsTypeClassFieldTrueLocale = new StringValueWrapper("Yes");
                // IsVisible is a delegate read when visibility is checked, so the span follows the
                // model's current value; it is visible only when HasDocumentsTypeClass has a value
                // and that value is true.
                this._spnHasDocumentsTypeClassFieldTrue = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnHasDocumentsTypeClassFieldTrue")
                {
                    Controller = this,
                    Id = "spnHasDocumentsTypeClassFieldTrue",
                    CssClass = "DisplayInlineBlock",
                    Width = new System.Web.UI.WebControls.Unit("20%"),

                    IsVisible = new DelegateValueWrapper<BooleanValue>(()=>(this.Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue && this.Model.CurrentNotice.Value.HasDocumentsTypeClass.Value == true)),
                    ParentElement = this._tdHasDocumentsTypeClassFieldCell,
                    HelpText = _spnHasDocumentsTypeClassFieldTrueLocale,
                    Title = _spnHasDocumentsTypeClassFieldTrueLocale,
                    Text = _spnHasDocumentsTypeClassFieldTrueLocale,
                };
                // Same sentence-value handling as for the label, applied to the Yes text.
                if(this._spnHasDocumentsTypeClassFieldTrue.Text is StringFormatValueWrapper)
                {
                    List<object> _spnHasDocumentsTypeClassFieldTrueTranslationSentenceValues = new List<object>();
                    StringFormatValueWrapper _spnHasDocumentsTypeClassFieldTrueTextFormat = (this._spnHasDocumentsTypeClassFieldTrue.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> sentenceParam in _spnHasDocumentsTypeClassFieldTrueTextFormat.Values)
                    {
                        _spnHasDocumentsTypeClassFieldTrueTranslationSentenceValues.Add(
                            new { empty = String.Empty, value = sentenceParam.HasValue ? sentenceParam.Value : String.Empty }
                        );
                    }
                    // Attribute carries the serialized values for this span only.
                    this._spnHasDocumentsTypeClassFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnHasDocumentsTypeClassFieldTrueTranslationSentenceValues);
                }
            }
        }

        #endregion
        #region InitializeHasDocumentsTypeClassFieldFalseElement
        public virtual void InitializeHasDocumentsTypeClassFieldFalseElement()
        {
            if(this._spnHasDocumentsTypeClassFieldFalse == null)
            {
                StringValueWrapper _spnHasDocumentsTypeClassFieldFalseLocale = new StringValueWrapper("No");
                // Visible only when HasDocumentsTypeClass has a value and it is false; when the
                // value is null neither this span nor the Yes span is visible, and only the help
                // text remains in the cell.
                this._spnHasDocumentsTypeClassFieldFalse = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnHasDocumentsTypeClassFieldFalse")
                {
                    Controller = this,
                    Id = "spnHasDocumentsTypeClassFieldFalse",
                    CssClass = "DisplayInlineBlock",
                    Width = new System.Web.UI.WebControls.Unit("20%"),

                    IsVisible = new DelegateValueWrapper<BooleanValue>(()=>(this.Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue && this.Model.CurrentNotice.Value.HasDocumentsTypeClass.Value == false)),
                    ParentElement = this._tdHasDocumentsTypeClassFieldCell,
                    HelpText = _spnHasDocumentsTypeClassFieldFalseLocale,
                    Title = _spnHasDocumentsTypeClassFieldFalseLocale,
                    Text = _spnHasDocumentsTypeClassFieldFalseLocale,
                };
                // Same sentence-value handling as for the label, applied to the No text.
                if(this._spnHasDocumentsTypeClassFieldFalse.Text is StringFormatValueWrapper)
                {
                    List<object> _spnHasDocumentsTypeClassFieldFalseTranslationSentenceValues = new List<object>();
                    StringFormatValueWrapper _spnHasDocumentsTypeClassFieldFalseTextFormat = (this._spnHasDocumentsTypeClassFieldFalse.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> sentenceParam in _spnHasDocumentsTypeClassFieldFalseTextFormat.Values)
                    {
                        _spnHasDocumentsTypeClassFieldFalseTranslationSentenceValues.Add(
                            new { empty = String.Empty, value = sentenceParam.HasValue ? sentenceParam.Value : String.Empty }
                        );
                    }
                    // Attribute carries the serialized values for this span only.
                    this._spnHasDocumentsTypeClassFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnHasDocumentsTypeClassFieldFalseTranslationSentenceValues);
                }
            }
        }

        #endregion
        #region InitializeDocumentTypeClassHelpTextSpanElement
        /// <summary>
        /// The Yes and No conditions exclude each other, so at most one 20% span is visible next to
        /// this 80% span, and the visible widths add to 20 + 80 = 100%.
        /// </summary>
        public virtual void InitializeDocumentTypeClassHelpTextSpanElement()
        {
            if(this._spnDocumentTypeClassHelpTextSpan == null)
            {
                StringValueWrapper _spnDocumentTypeClassHelpTextSpanLocale = new StringValueWrapper("Documents type adopted by the National Purchasing Board under Law 2022 of 2020");
                // No IsVisible is set here, so this span is not tied to the yes/no answer the way
                // the two spans before it are.
                this._spnDocumentTypeClassHelpTextSpan = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnDocumentTypeClassHelpTextSpan")
                {
                    Controller = this,
                    Id = "spnDocumentTypeClassHelpTextSpan",
                    CssClass = "DisplayInlineBlock",
                    Width = new System.Web.UI.WebControls.Unit("80%"),
                    ParentElement = this._tdHasDocumentsTypeClassFieldCell,
                    HelpText = _spnDocumentTypeClassHelpTextSpanLocale,
                    Title = _spnDocumentTypeClassHelpTextSpanLocale,
                    Text = _spnDocumentTypeClassHelpTextSpanLocale,
                };
                // Same sentence-value handling as for the label, applied to the help text.
                if(this._spnDocumentTypeClassHelpTextSpan.Text is StringFormatValueWrapper)
                {
                    List<object> _spnDocumentTypeClassHelpTextSpanTranslationSentenceValues = new List<object>();
                    StringFormatValueWrapper _spnDocumentTypeClassHelpTextSpanTextFormat = (this._spnDocumentTypeClassHelpTextSpan.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> sentenceParam in _spnDocumentTypeClassHelpTextSpanTextFormat.Values)
                    {
                        _spnDocumentTypeClassHelpTextSpanTranslationSentenceValues.Add(
                            new { empty = String.Empty, value = sentenceParam.HasValue ? sentenceParam.Value : String.Empty }
                        );
                    }
                    // Attribute carries the serialized values for the help text span only.
                    this._spnDocumentTypeClassHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDocumentTypeClassHelpTextSpanTranslationSentenceValues);
                }
            }
        }

        #endregion
        #region InitializeHasDocumentsTypeClassRowCell3Element
        /// <summary>
        /// Third cell of the answer row, styled as a validation cell; it gets no child elements
        /// here.
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassRowCell3Element()
        {
            if(this._trHasDocumentsTypeClassRowTdCell3 == null)
            {
                // Unlike the other cells, no ChildElements collection is created for this one.
                this._trHasDocumentsTypeClassRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trHasDocumentsTypeClassRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trHasDocumentsTypeClassRow,
                };
            }
        }

        #endregion
        #region InitializeDocumentsTypeClassRowElement
        /// <summary>
        /// Builds the second row of the table; its cells come from three further initializers
        /// called in order below.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowElement()
        {
            if(this._trDocumentsTypeClassRow == null)
            {
                // IsVisible is true only when HasDocumentsTypeClass has a value and it is true,
                // which matches the Yes span's test, so this row and the Yes span appear together;
                // a null or false value hides the row.
                this._trDocumentsTypeClassRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trDocumentsTypeClassRow",

                    IsVisible = new DelegateValueWrapper<BooleanValue>(()=>(this.Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue && this.Model.CurrentNotice.Value.HasDocumentsTypeClass != null && this.Model.CurrentNotice.Value.HasDocumentsTypeClass.Value == true)),
                    ParentElement = this._fdsDocumentsTypeClassTblDocumentsTypeClassTable,
                };
                // Cells are added in the same label, field, validation order as the answer row,
                // each after its initializer has run so the row field is already set for their
                // ParentElement.
                this._trDocumentsTypeClassRow.Cells = new MVCViewTableCellCollection();
                    this.InitializeDocumentsTypeClassLabelCellElement();
                    this._trDocumentsTypeClassRow.Cells.Add(this._tdDocumentsTypeClassLabelCell);
                    this.InitializeDocumentsTypeClassFieldCellElement();
                    this._trDocumentsTypeClassRow.Cells.Add(this._tdDocumentsTypeClassFieldCell);
                    this.InitializeDocumentsTypeClassRowCell3Element();
                    this._trDocumentsTypeClassRow.Cells.Add(this._trDocumentsTypeClassRowTdCell3);

            }
        }

        #endregion
    }
}
