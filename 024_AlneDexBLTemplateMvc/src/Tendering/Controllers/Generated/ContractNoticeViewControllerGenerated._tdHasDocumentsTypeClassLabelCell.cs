/*
 * Builds, on first request, the view-element tree for two table rows of the contract notice view.
 * The first row has a label cell, a field cell holding Yes and No spans plus help text, and an
 * empty validation cell. The second row is shown only when the notice's HasDocumentsTypeClass is
 * true. Each Initialize method creates its element only while the backing field is null, stores
 * it, then calls the initializers of its children and adds them in order, so repeated calls change
 * nothing. Visibility is held as delegates that read Model each time they are evaluated, not when
 * the tree is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Context;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class that prepares view for the "* ContractNotice" business line object.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Each element field stays null until its Initialize method runs; because those methods
        /// test for null, a field already set, for example by a derived class overriding an
        /// initializer, is kept and its element is not rebuilt.
        /// </summary>
        protected MVCViewTableCell _tdHasDocumentsTypeClassLabelCell; 
        protected MVCViewLabel _lblHasDocumentsTypeClassLabel; 
        protected MVCViewTableCell _tdHasDocumentsTypeClassFieldCell; 
        protected MVCViewSpan _spnHasDocumentsTypeClassFieldTrue; 
        protected MVCViewSpan _spnHasDocumentsTypeClassFieldFalse; 
        protected MVCViewSpan _spnDocumentTypeClassHelpTextSpan; 
        /// <summary>
        /// Third cell of the first row, carrying the Validation CSS class and created without any
        /// child elements.
        /// </summary>
        protected MVCViewTableCell _trHasDocumentsTypeClassRowTdCell3; 
        /// <summary>
        /// Label, field and third cells of the second row, filled by the initializers that
        /// InitializeDocumentsTypeClassRowElement calls.
        /// </summary>
        protected MVCViewTableCell _tdDocumentsTypeClassLabelCell; 
        protected MVCViewTableCell _tdDocumentsTypeClassFieldCell; 
        protected MVCViewTableCell _trDocumentsTypeClassRowTdCell3; 

        /// <summary>
        /// Initializes _trHasDocumentsTypeClassRow
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassRowElement()
        {
            // The null guard makes the method idempotent: a second call leaves the existing row
            // and its cells untouched, so no cell is ever added twice.
            if (_trHasDocumentsTypeClassRow == null)
            {
                // ParentElement is read from the table field at this moment, so building the row
                // before that table exists would give the row a null parent.
                var e =
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = @"trHasDocumentsTypeClassRow",
                        ParentElement = _fdsDocumentsTypeClassTblDocumentsTypeClassTable
                    };
                // The row is stored before the child initializers run because each child cell
                // reads _trHasDocumentsTypeClassRow as its ParentElement; swapping the order would
                // leave every cell with a null parent.
                this._trHasDocumentsTypeClassRow = e;

                // Cells are added as label, field, then validation cell, and that sequence is the
                // column order of the row.
                _trHasDocumentsTypeClassRow.Cells = new MVCViewTableCellCollection();
                InitializeHasDocumentsTypeClassLabelCellElement();
                this._trHasDocumentsTypeClassRow.Cells.Add(_tdHasDocumentsTypeClassLabelCell);
                InitializeHasDocumentsTypeClassFieldCellElement();
                this._trHasDocumentsTypeClassRow.Cells.Add(_tdHasDocumentsTypeClassFieldCell);
                InitializeHasDocumentsTypeClassRowCell3Element();
                this._trHasDocumentsTypeClassRow.Cells.Add(_trHasDocumentsTypeClassRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes _tdHasDocumentsTypeClassLabelCell
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassLabelCellElement()
        {
            // If this is called directly before the row is built, the cell gets a null
            // ParentElement, and the null guard then keeps that cell even when the row is
            // initialized later.
            if (_tdHasDocumentsTypeClassLabelCell == null)
            {
                var e1 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"tdHasDocumentsTypeClassLabelCell",
                        CssClass = @"Label",
                        ParentElement = _trHasDocumentsTypeClassRow
                    };
                // Stored before the label is initialized, since the label takes this cell as its
                // ParentElement.
                this._tdHasDocumentsTypeClassLabelCell = e1;

                _tdHasDocumentsTypeClassLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHasDocumentsTypeClassLabelElement();
                this._tdHasDocumentsTypeClassLabelCell.ChildElements.Add(_lblHasDocumentsTypeClassLabel);
            }
        }

        /// <summary>
        /// Initializes _lblHasDocumentsTypeClassLabel
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassLabelElement()
        {
            if (_lblHasDocumentsTypeClassLabel == null)
            {
                // One wrapper instance supplies HelpText, Title and Text, so all three get the
                // same fixed string.
                var vw1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Documents Type");
                // Labels and spans pass a dotted key made of business line, view name and element
                // id to their constructor, whereas cells and rows pass null.
                var e1 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(
  @"BusinessLine.Tendering.ContractNoticeView.lblHasDocumentsTypeClassLabel")
                    {
                        Controller = this,
                        Id = @"lblHasDocumentsTypeClassLabel",
                        ParentElement = _tdHasDocumentsTypeClassLabelCell,
                        HelpText = vw1,
                        Title = vw1,
                        Text = vw1
                    };
                this._lblHasDocumentsTypeClassLabel = e1;

                // The branch runs only when Text is a StringFormatValueWrapper; it then writes
                // that format's values as JSON into a data-sentencevalues HTML attribute on the
                // element.
                if (_lblHasDocumentsTypeClassLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var strFormat = _lblHasDocumentsTypeClassLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in strFormat.Values)
                    {
                        // Each value becomes an entry with an empty key, and a value without
                        // HasValue becomes an empty string: values "10" and an unset one give
                        // {key:"",value:"10"} and {key:"",value:""}, in the order of Values.
                        list.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    e1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }

        /// <summary>
        /// Initializes _tdHasDocumentsTypeClassFieldCell
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassFieldCellElement()
        {
            if (_tdHasDocumentsTypeClassFieldCell == null)
            {
                var e1 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"tdHasDocumentsTypeClassFieldCell",
                        CssClass = @"Field",
                        ParentElement = _trHasDocumentsTypeClassRow
                    };
                // Stored before its three spans are built, because each span takes this cell as
                // its ParentElement.
                this._tdHasDocumentsTypeClassFieldCell = e1;

                // Children are added as Yes span, No span, help text span; the first two have
                // mutually exclusive visibility rules, so at most one of them shows beside the
                // help text.
                _tdHasDocumentsTypeClassFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHasDocumentsTypeClassFieldTrueElement();
                this._tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_spnHasDocumentsTypeClassFieldTrue);
                InitializeHasDocumentsTypeClassFieldFalseElement();
                this._tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_spnHasDocumentsTypeClassFieldFalse);
                InitializeDocumentTypeClassHelpTextSpanElement();
                this._tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_spnDocumentTypeClassHelpTextSpan);
            }
        }

        /// <summary>
        /// Initializes _spnHasDocumentsTypeClassFieldTrue
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassFieldTrueElement()
        {

            if (_spnHasDocumentsTypeClassFieldTrue == null)
            {
                var vw3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
                // Visible only when HasDocumentsTypeClass has a value and that value is true; a
                // null value therefore hides this span as well as the No span.
                var e1 =
                    new MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeView.spnHasDocumentsTypeClassFieldTrue")
                    {
                        Controller = this,
                        Id = @"spnHasDocumentsTypeClassFieldTrue",
                        CssClass = @"DisplayInlineBlock",
                        Width = new System.Web.UI.WebControls.Unit("20%"),
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue && Model.CurrentNotice.Value.HasDocumentsTypeClass.Value == true),
                        ParentElement = _tdHasDocumentsTypeClassFieldCell,
                        HelpText = vw3,
                        Title = vw3,
                        Text = vw3
                    };
                this._spnHasDocumentsTypeClassFieldTrue = e1;

                // Same data-sentencevalues step as in the label initializer, applied to this
                // span's Text.
                if (_spnHasDocumentsTypeClassFieldTrue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var strFormat = _spnHasDocumentsTypeClassFieldTrue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in strFormat.Values)
                    {
                        list.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    e1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }

        /// <summary>
        /// Initializes _spnHasDocumentsTypeClassFieldFalse
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassFieldFalseElement()
        {

            if (_spnHasDocumentsTypeClassFieldFalse == null)
            {
                var vw4 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
                // Visible only when HasDocumentsTypeClass has a value and it is false: true shows
                // Yes and hides No, false shows No and hides Yes, and null shows neither, leaving
                // only the help text.
                var e1 =
                    new MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeView.spnHasDocumentsTypeClassFieldFalse")
                    {
                        Controller = this,
                        Id = @"spnHasDocumentsTypeClassFieldFalse",
                        CssClass = @"DisplayInlineBlock",
                        Width = new System.Web.UI.WebControls.Unit("20%"),
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue && Model.CurrentNotice.Value.HasDocumentsTypeClass.Value == false),
                        ParentElement = _tdHasDocumentsTypeClassFieldCell,
                        HelpText = vw4,
                        Title = vw4,
                        Text = vw4
                    };
                this._spnHasDocumentsTypeClassFieldFalse = e1;

                // Same data-sentencevalues step as in the label initializer, applied to the No
                // span's Text.
                if (_spnHasDocumentsTypeClassFieldFalse.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var strFormat = _spnHasDocumentsTypeClassFieldFalse.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in strFormat.Values)
                    {
                        list.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    e1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }

        /// <summary>
        /// Initializes _spnDocumentTypeClassHelpTextSpan
        /// </summary>
        public virtual void InitializeDocumentTypeClassHelpTextSpanElement()
        {

            if (_spnDocumentTypeClassHelpTextSpan == null)
            {
                // The help text span sets no IsVisible, so unlike the Yes and No spans its display
                // does not depend on the flag in this code.
                var vw5 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Documents type adopted by the Northwind Procurement Agency under Law 2022 of 2020");
                // Its 80% width together with the 20% of whichever Yes or No span is visible fills
                // the field cell.
                var e1 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
  @"BusinessLine.Tendering.ContractNoticeView.spnDocumentTypeClassHelpTextSpan")
                    {
                        Controller = this,
                        Id = @"spnDocumentTypeClassHelpTextSpan",
                        CssClass = @"DisplayInlineBlock",
                        Width = new System.Web.UI.WebControls.Unit("80%"),
                        ParentElement = _tdHasDocumentsTypeClassFieldCell,
                        HelpText = vw5,
                        Title = vw5,
                        Text = vw5
                    };
                this._spnDocumentTypeClassHelpTextSpan = e1;

                // Same data-sentencevalues step as in the label initializer, applied to the help
                // text span's Text.
                if (_spnDocumentTypeClassHelpTextSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var strFormat = _spnDocumentTypeClassHelpTextSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in strFormat.Values)
                    {
                        list.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    e1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }

        /// <summary>
        /// Initializes _trHasDocumentsTypeClassRowTdCell3
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassRowCell3Element()
        {
            // No ChildElements collection is created for this cell; it only gives the row its
            // third column, styled with the Validation class.
            if (_trHasDocumentsTypeClassRowTdCell3 == null)
            {
                var e1 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"trHasDocumentsTypeClassRow_tdCell3",
                        CssClass = @"Validation",
                        ParentElement = _trHasDocumentsTypeClassRow
                    };
                this._trHasDocumentsTypeClassRowTdCell3 = e1;
            }
        }

        /// <summary>
        /// Initializes _trDocumentsTypeClassRow
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowElement()
        {
            // Same null guard as for the first row, so the second row and its cells are built at
            // most once.
            if (_trDocumentsTypeClassRow == null)
            {
                // The row is visible only when HasDocumentsTypeClass is set and true, the same
                // condition as the Yes span above, so choosing No or leaving it unset hides this
                // whole row.
                var e1 =
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = @"trDocumentsTypeClassRow",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue && Model.CurrentNotice.Value.HasDocumentsTypeClass != null && Model.CurrentNotice.Value.HasDocumentsTypeClass.Value == true),
                        ParentElement = _fdsDocumentsTypeClassTblDocumentsTypeClassTable
                    };
                // Stored before its cells are initialized so that they can take this row as their
                // ParentElement.
                this._trDocumentsTypeClassRow = e1;

                _trDocumentsTypeClassRow.Cells = new MVCViewTableCellCollection();
                // Cells are added in label, field, third-cell order, giving this row the same
                // three-column layout as the first row.
                InitializeDocumentsTypeClassLabelCellElement();
                this._trDocumentsTypeClassRow.Cells.Add(_tdDocumentsTypeClassLabelCell);
                InitializeDocumentsTypeClassFieldCellElement();
                this._trDocumentsTypeClassRow.Cells.Add(_tdDocumentsTypeClassFieldCell);
                InitializeDocumentsTypeClassRowCell3Element();
                this._trDocumentsTypeClassRow.Cells.Add(_trDocumentsTypeClassRowTdCell3);
            }
        }
    }
}
