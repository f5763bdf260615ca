/*
 * Lazily builds, once per controller instance, part of the opportunity detail page's financial
 * settings table: the Yes/No spans for the advance-pay independent-property answer, that row's
 * validation cell, and the bank-account row with its label, field and validation cells. Each
 * initializer returns at once when its backing field is already set; otherwise it creates the
 * element, links it to the controller and a parent element, and stores it in the field. Container
 * initializers call their children's initializers and then add the stored fields to their
 * collections. Visibility is attached as a delegate, so it is worked out from the model at the
 * moment it is read, not when the element is built.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Base;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Class for controller class in the community area named OpportunityDetail.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        
        /// <summary>
        /// Initialize an element, MVCViewTable, with id FinancialSettingsTable.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewTableRow, with id AdvancePayIndependentPropertyRow.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewTableCell, with id AdvancePayIndependentPropertyFieldCell.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewSpan, with id AdvancePayIndependentPropertyFieldTrue.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewSpan, with id AdvancePayIndependentPropertyFieldFalse.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewTableCell, with id AdvancePayIndependentPropertyRow_tdCell3.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewTableRow, with id AdvancePayBankAccountRow.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewTableCell, with id AdvancePayBankAccountLabelCell.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewLabel, with id AdvancePayBankAccountLabel.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewTableCell, with id AdvancePayBankAccountFieldCell.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewSpan, with id AdvancePayBankAccountFieldTrue.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewSpan, with id AdvancePayBankAccountFieldFalse.
        /// </summary>
        
        /// <summary>
        /// Initialize an element, MVCViewTableCell, with id AdvancePayBankAccountRow_tdCell3.
        /// </summary>
        
        /// <summary>
        /// Initialize the element AdvancePayIndependentPropertyFieldTrue.
        /// </summary>
        public virtual void InitializeAdvancePayIndependentPropertyFieldTrueElement()
        {
            // ControllerElement Declaration
            if ((this._spnAdvancePayIndependentPropertyFieldTrue == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same "Yes" string.
                StringValueWrapper htmlHelpText_37 = new StringValueWrapper("Yes");
                OpportunityDetailControllerGenerated _parent = this;
                // The constructor gets a dotted name made of area, page and element, while the
                // shorter Id below is set separately.
                MVCViewSpan controllerElement_165 = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnAdvancePayIndependentPropertyFieldTrue");
                controllerElement_165.Controller = this;
                controllerElement_165.Id = "spnAdvancePayIndependentPropertyFieldTrue";
                MVCViewSpan _controllerElement_165 = controllerElement_165;
                // The delegate captures this controller and reads the model only when invoked, so
                // visibility follows whatever notice is loaded at render time.
                Func<System.Nullable<bool>> _controllerElement_165_local = delegate()
                {
                    // The HasValue check comes first and short-circuits, so the inner value is
                    // never read when the answer is unset. For example, unset gives false, and set
                    // to true gives true. The cast means the nullable result is never null.
                    return ((bool)(((bool)(this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue == true))
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value == true)));
                };
                // Wrapping the delegate, not its result, keeps visibility live: every read of
                // IsVisible runs the delegate again.
                _controllerElement_165.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(_controllerElement_165_local);
                // The parent is whatever the independent-property field cell field holds at this
                // moment.
                controllerElement_165.ParentElement = this._tdAdvancePayIndependentPropertyFieldCell;
                controllerElement_165.HelpText = htmlHelpText_37;
                controllerElement_165.Title = htmlHelpText_37;
                controllerElement_165.Text = htmlHelpText_37;
                // Storing the span in the backing field makes later calls return at the null
                // check. _parent is the same object as this.
                _parent._spnAdvancePayIndependentPropertyFieldTrue = controllerElement_165;
                // This branch runs only if Text is a StringFormatValueWrapper. It copies the
                // format's parts into an HTML attribute.
                if ((this._spnAdvancePayIndependentPropertyFieldTrue.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues_122 = new List<object>();
                    StringFormatValueWrapper stringFormatEdited_261 = (this._spnAdvancePayIndependentPropertyFieldTrue.Text as StringFormatValueWrapper);
                    // Each part becomes an entry with an empty Key. Parts with no value become
                    // empty strings. For example, parts "3" and an unset part give
                    // [{Key:"",Value:"3"},{Key:"",Value:""}].
                    foreach (IValueWrapper<string> sentencePart_122 in stringFormatEdited_261.Values)
                    {
                        sentenceValues_122.Add(new
                                {
                                        Key = System.String.Empty,
                                        Value = (sentencePart_122.HasValue ? sentencePart_122.Value : System.String.Empty)
                                    });
                    }
                    // The list is serialized with the helper meant for HTML attributes and stored
                    // under data-sentencevalues on the stored span.
                    this._spnAdvancePayIndependentPropertyFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_122);
                }
            }
        }
        
        /// <summary>
        /// Initialize the element AdvancePayIndependentPropertyFieldFalse.
        /// </summary>
        public virtual void InitializeAdvancePayIndependentPropertyFieldFalseElement()
        {
            // ControllerElement Declaration
            if ((this._spnAdvancePayIndependentPropertyFieldFalse == null))
            {
                // Counterpart of the Yes span, sharing the same wrapper-for-all-three-texts
                // pattern with "No".
                StringValueWrapper htmlHelpText_38 = new StringValueWrapper("No");
                OpportunityDetailControllerGenerated _parent = this;
                MVCViewSpan controllerElement_166 = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnAdvancePayIndependentPropertyFieldFalse");
                controllerElement_166.Controller = this;
                controllerElement_166.Id = "spnAdvancePayIndependentPropertyFieldFalse";
                MVCViewSpan _controllerElement_166 = controllerElement_166;
                Func<System.Nullable<bool>> _controllerElement_166_local = delegate()
                {
                    // This is true only when the answer is set and false. Together with the Yes
                    // span, exactly one of the two shows when the answer is set, and neither shows
                    // when it is unset.
                    return ((bool)(((bool)(this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue == true))
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value == false)));
                };
                _controllerElement_166.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(_controllerElement_166_local);
                controllerElement_166.ParentElement = this._tdAdvancePayIndependentPropertyFieldCell;
                controllerElement_166.HelpText = htmlHelpText_38;
                controllerElement_166.Title = htmlHelpText_38;
                controllerElement_166.Text = htmlHelpText_38;
                // Assigning the field here is what stops repeated calls from building a second
                // span.
                _parent._spnAdvancePayIndependentPropertyFieldFalse = controllerElement_166;
                // This is the same sentence-values export as the Yes span, written to this span's
                // attributes.
                if ((this._spnAdvancePayIndependentPropertyFieldFalse.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues_123 = new List<object>();
                    StringFormatValueWrapper stringFormatEdited_262 = (this._spnAdvancePayIndependentPropertyFieldFalse.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentencePart_123 in stringFormatEdited_262.Values)
                    {
                        sentenceValues_123.Add(new
                                {
                                        Key = System.String.Empty,
                                        Value = (sentencePart_123.HasValue ? sentencePart_123.Value : System.String.Empty)
                                    });
                    }
                    this._spnAdvancePayIndependentPropertyFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_123);
                }
            }
        }
        
        /// <summary>
        /// Initialize the element AdvancePayIndependentPropertyRowCell3.
        /// </summary>
        public virtual void InitializeAdvancePayIndependentPropertyRowCell3Element()
        {
            // ControllerElement Declaration
            if ((this._trAdvancePayIndependentPropertyRowTdCell3 == null))
            {
                // This creates the third cell of the independent-property row. It has the
                // "Validation" CSS class and no child elements, and no visibility delegate is set
                // here.
                MVCViewTableCell controllerElement_167 = new MVCViewTableCell();
                controllerElement_167.Controller = this;
                controllerElement_167.Id = "trAdvancePayIndependentPropertyRow_tdCell3";
                controllerElement_167.CssClass = "Validation";
                // The parent is read from the row field at call time.
                controllerElement_167.ParentElement = this._trAdvancePayIndependentPropertyRow;
                this._trAdvancePayIndependentPropertyRowTdCell3 = controllerElement_167;
            }
        }
        
        /// <summary>
        /// Initialize the element AdvancePayBankAccountRow.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountRowElement()
        {
            // ControllerElement Declaration
            if ((this._trAdvancePayBankAccountRow == null))
            {
                // The bank-account row has a visibility rule of its own, in addition to any rules
                // on its cells and spans.
                OpportunityDetailControllerGenerated _parent = this;
                MVCViewTableRow controllerElement_168 = new MVCViewTableRow();
                controllerElement_168.Controller = this;
                controllerElement_168.Id = "trAdvancePayBankAccountRow";
                MVCViewTableRow _controllerElement_168 = controllerElement_168;
                Func<System.Nullable<bool>> _controllerElement_168_local = delegate()
                {
                    // The row shows only when advance payments are set and true, and the
                    // independent-property answer is set and false. For example, payments true
                    // with independent false is visible. Payments true with independent true is
                    // hidden, and payments unset is hidden. Every HasValue test guards the read
                    // that follows it through short-circuiting.
                    return ((bool)(((bool)(this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue == true))
                                && ((bool)(((bool)(this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value == true))
                                            && (((bool)(this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue == true))
                                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value == false))))));
                };
                _controllerElement_168.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(_controllerElement_168_local);
                // The row hangs under the financial settings table field as it stands when this
                // runs.
                controllerElement_168.ParentElement = this._tblFinancialSettingsTable;
                // The row is stored before its cells are built because each cell initializer reads
                // _trAdvancePayBankAccountRow as its ParentElement. Moving this line below the
                // cell calls would leave them pointing at null.
                _parent._trAdvancePayBankAccountRow = controllerElement_168;
                // A fresh collection is created and filled in a fixed order: label cell, field
                // cell, validation cell. The insertion order sets the order of cells in the row.
                _trAdvancePayBankAccountRow.Cells = new MVCViewTableCellCollection();
                // Each initialize call is followed by an Add of the field it fills. If the field
                // was already set, the call does nothing and the existing cell is added.
                InitializeAdvancePayBankAccountLabelCellElement();
                _trAdvancePayBankAccountRow.Cells.Add(_tdAdvancePayBankAccountLabelCell);
                InitializeAdvancePayBankAccountFieldCellElement();
                _trAdvancePayBankAccountRow.Cells.Add(_tdAdvancePayBankAccountFieldCell);
                InitializeAdvancePayBankAccountRowCell3Element();
                _trAdvancePayBankAccountRow.Cells.Add(_trAdvancePayBankAccountRowTdCell3);
            }
        }
        
        /// <summary>
        /// Initialize the element AdvancePayBankAccountLabelCell.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountLabelCellElement()
        {
            // ControllerElement Declaration
            if ((this._tdAdvancePayBankAccountLabelCell == null))
            {
                // This label cell gets the "Label" CSS class and holds the single label element.
                MVCViewTableCell controllerElement_169 = new MVCViewTableCell();
                controllerElement_169.Controller = this;
                controllerElement_169.Id = "tdAdvancePayBankAccountLabelCell";
                controllerElement_169.CssClass = "Label";
                controllerElement_169.ParentElement = this._trAdvancePayBankAccountRow;
                // The child collection must exist before the label is added to it on the following
                // lines.
                controllerElement_169.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdvancePayBankAccountLabelElement();
                controllerElement_169.ChildElements.Add(this._lblAdvancePayBankAccountLabel);
                this._tdAdvancePayBankAccountLabelCell = controllerElement_169;
            }
        }
        
        /// <summary>
        /// Initialize the element AdvancePayBankAccountLabel.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountLabelElement()
        {
            // ControllerElement Declaration
            if ((this._lblAdvancePayBankAccountLabel == null))
            {
                // One "Bank account?" wrapper serves as help text, title and visible text of the
                // label.
                StringValueWrapper htmlHelpText_87 = new StringValueWrapper("Bank account?");
                MVCViewLabel controllerElement_170 = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAdvancePayBankAccountLabel");
                controllerElement_170.Controller = this;
                controllerElement_170.Id = "lblAdvancePayBankAccountLabel";
                controllerElement_170.ParentElement = this._tdAdvancePayBankAccountLabelCell;
                controllerElement_170.HelpText = htmlHelpText_87;
                controllerElement_170.Title = htmlHelpText_87;
                controllerElement_170.Text = htmlHelpText_87;
                // Storing the label makes repeated calls no-ops and lets the label cell add this
                // same instance.
                this._lblAdvancePayBankAccountLabel = controllerElement_170;
                // If the label text is a format wrapper, its parts are exported to
                // data-sentencevalues as in the spans above.
                if ((this._lblAdvancePayBankAccountLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues_124 = new List<object>();
                    StringFormatValueWrapper stringFormatEdited_263 = (this._lblAdvancePayBankAccountLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentencePart_124 in stringFormatEdited_263.Values)
                    {
                        sentenceValues_124.Add(new
                                {
                                        Key = System.String.Empty,
                                        Value = (sentencePart_124.HasValue ? sentencePart_124.Value : System.String.Empty)
                                    });
                    }
                    this._lblAdvancePayBankAccountLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_124);
                }
            }
        }
        
        /// <summary>
        /// Initialize the element AdvancePayBankAccountFieldCell.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountFieldCellElement()
        {
            // ControllerElement Declaration
            if ((this._tdAdvancePayBankAccountFieldCell == null))
            {
                // The field cell holds the Yes/No pair for the bank-account answer and uses the
                // "Field" CSS class.
                MVCViewTableCell controllerElement_171 = new MVCViewTableCell();
                controllerElement_171.Controller = this;
                controllerElement_171.Id = "tdAdvancePayBankAccountFieldCell";
                controllerElement_171.CssClass = "Field";
                controllerElement_171.ParentElement = this._trAdvancePayBankAccountRow;
                // The cell spans four columns. The value is assigned again, unchanged, after the
                // children are added.
                controllerElement_171.ColumnSpan = new IntValueWrapper(4);
                controllerElement_171.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Yes is added before No, so the two spans keep that order inside the cell.
                InitializeAdvancePayBankAccountFieldTrueElement();
                controllerElement_171.ChildElements.Add(this._spnAdvancePayBankAccountFieldTrue);
                InitializeAdvancePayBankAccountFieldFalseElement();
                controllerElement_171.ChildElements.Add(this._spnAdvancePayBankAccountFieldFalse);
                controllerElement_171.ColumnSpan = new IntValueWrapper(4);
                this._tdAdvancePayBankAccountFieldCell = controllerElement_171;
            }
        }
        
        /// <summary>
        /// Initialize the element AdvancePayBankAccountFieldTrue.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountFieldTrueElement()
        {
            // ControllerElement Declaration
            if ((this._spnAdvancePayBankAccountFieldTrue == null))
            {
                // The Yes span of the bank-account answer repeats the pattern of the
                // independent-property spans on a different model property.
                StringValueWrapper htmlHelpText_88 = new StringValueWrapper("Yes");
                OpportunityDetailControllerGenerated _parent = this;
                MVCViewSpan controllerElement_172 = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnAdvancePayBankAccountFieldTrue");
                controllerElement_172.Controller = this;
                controllerElement_172.Id = "spnAdvancePayBankAccountFieldTrue";
                MVCViewSpan _controllerElement_172 = controllerElement_172;
                Func<System.Nullable<bool>> _controllerElement_172_local = delegate()
                {
                    // The span is visible only when AdvancePayBankAccount is set and true. Unset
                    // or false hides it. The HasValue guard stops the inner value from being read
                    // when unset.
                    return ((bool)(((bool)(this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayBankAccount.HasValue == true))
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayBankAccount.Value.Value == true)));
                };
                // Visibility stays deferred. It is worked out from the model each time IsVisible
                // is read.
                _controllerElement_172.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(_controllerElement_172_local);
                controllerElement_172.ParentElement = this._tdAdvancePayBankAccountFieldCell;
                controllerElement_172.HelpText = htmlHelpText_88;
                controllerElement_172.Title = htmlHelpText_88;
                controllerElement_172.Text = htmlHelpText_88;
                // Assigning the field completes initialization, and the field cell then adds this
                // instance to its children.
                _parent._spnAdvancePayBankAccountFieldTrue = controllerElement_172;
                // This is the optional sentence-values export, run only when Text is a
                // StringFormatValueWrapper.
                if ((this._spnAdvancePayBankAccountFieldTrue.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues_125 = new List<object>();
                    StringFormatValueWrapper stringFormatEdited_264 = (this._spnAdvancePayBankAccountFieldTrue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentencePart_125 in stringFormatEdited_264.Values)
                    {
                        // Each part is mapped to an entry with an empty Key, and any part without
                        // a value becomes an empty string.
                        sentenceValues_125.Add(new
                                {
                                        Key = System.String.Empty,
                                        Value = (sentencePart_125.HasValue ? sentencePart_125.Value : System.String.Empty)
                                    });
                    }
                    // The serialized list is stored under data-sentencevalues on the stored span,
                    // replacing any value already there.
                    this._spnAdvancePayBankAccountFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_125);
                }
            }
        }
    }
}
#pragma warning restore 1591
