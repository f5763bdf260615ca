/*
 * Lazily builds the view elements for the cells of the proof-of-deposit row and for the
 * define-payment-plan row of a contract notice's financial settings table. Each Initialize method
 * creates its element only while its field is still null. It sets the controller, id, CSS class
 * and parent, stores the element in its field, and then calls the initializers of its children and
 * adds them in order. The Yes/No spans and the payment-plan row get visibility delegates that read
 * Model.CurrentNotice's financial settings each time the value is read, not at setup. Children
 * take their ParentElement from the parent's field, so a parent must be stored before its children
 * are built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.EntitiesBase;


using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
//Contains generated bits from ContractNoticeViewController
    public abstract partial class ContractNoticeViewControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
		
		/// <summary>
		/// Parent row for the three proof-of-deposit cells; it is only read in this code, so it
		/// must be assigned before the cell initializers run, or their ParentElement ends up null.
		/// </summary>
		protected MVCViewTableRow _trProofOfDepositRow;

		protected MVCViewTableCell _tdProofOfDepositLabelCell;

		protected MVCViewLabel _lblProofOfDepositLabel;

		protected MVCViewTableCell _tdProofOfDepositFieldCell;

		/// <summary>
		/// Yes and No spans share one cell, and at most one of them is visible at a time; when
		/// ProofOfDeposit has no value, neither shows.
		/// </summary>
		protected MVCViewSpan _spnProofOfDepositFieldTrue;

		protected MVCViewSpan _spnProofOfDepositFieldFalse;

		/// <summary>
		/// Third cell of the proof-of-deposit row, styled as the validation column; it gets no
		/// child elements here.
		/// </summary>
		protected MVCViewTableCell _trProofOfDepositRowTdCell3;

		protected MVCViewTableCell _tdDefinePaymentPlanLabelCell;

		protected MVCViewLabel _lblDefinePaymentPlanLabel;

        
        
        public virtual void InitializeProofOfDepositLabelCellElement()
        {
            // The null guard makes repeated calls return without rebuilding, so an element created
            // earlier or assigned by a subclass is kept as it is.
            if (_tdProofOfDepositLabelCell == null)
            {
                var mVCViewTableCell = new MVCViewTableCell();
                mVCViewTableCell.Controller = this;
                mVCViewTableCell.Id = "tdProofOfDepositLabelCell";
                mVCViewTableCell.CssClass = @"Label";
                mVCViewTableCell.ParentElement = _trProofOfDepositRow;
                // Stored before the label is built because InitializeProofOfDepositLabelElement
                // reads this field as the label's ParentElement.
                _tdProofOfDepositLabelCell = mVCViewTableCell;
                _tdProofOfDepositLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProofOfDepositLabelElement();
                // If the label already existed, its initializer skips creation and this adds that
                // existing instance.
                this._tdProofOfDepositLabelCell.ChildElements.Add(_lblProofOfDepositLabel);
            }
        }

        

        
        
        public virtual void InitializeProofOfDepositLabelElement()
        {
            if (_lblProofOfDepositLabel == null)
            {
				// One wrapper instance serves as help text, title and display text, so all three
				// show the same string.
				var hELPTEXT = new StringValueWrapper("Proof of the deposit?");
				var tITLE = hELPTEXT;
				var tEXT = tITLE;
				
                var mVCViewLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblProofOfDepositLabel");
                mVCViewLabel.Controller = this;
                mVCViewLabel.Id = "lblProofOfDepositLabel";
                mVCViewLabel.ParentElement = _tdProofOfDepositLabelCell;
				mVCViewLabel.HelpText = hELPTEXT;
				mVCViewLabel.Title = tITLE;
				mVCViewLabel.Text = tEXT;
				
                _lblProofOfDepositLabel = mVCViewLabel;
                
                // When the text is a format wrapper, each format value becomes an entry with an
                // empty parameterId and its value, or an empty string if it has none; the list is
                // serialized into data-sentencevalues. For example, values "A" and one without a
                // value give two entries, with values "A" and "".
                if(_lblProofOfDepositLabel.Text is StringFormatValueWrapper)
                {
                    var splittedText = new List<object>();
                    var stringFormat = _lblProofOfDepositLabel.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormat.Values)
                    {
                        splittedText.Add(new
                        {
                            parameterId = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    
                    // The attribute is written only in the format-wrapper case; plain text leaves
                    // Attributes untouched.
                    _lblProofOfDepositLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(splittedText);
                }
            }
        }

        

        
        
        public virtual void InitializeProofOfDepositFieldCellElement()
        {
            if (_tdProofOfDepositFieldCell == null)
            {
                var mVCViewTableCell = new MVCViewTableCell();
                mVCViewTableCell.Controller = this;
                mVCViewTableCell.Id = "tdProofOfDepositFieldCell";
                mVCViewTableCell.CssClass = @"Field";
                mVCViewTableCell.ParentElement = _trProofOfDepositRow;
				// The field cell spans four columns; the same span of 4 is assigned again after
				// the children are added, so the final value is 4 either way.
				mVCViewTableCell.ColumnSpan = new IntValueWrapper((int)4);
				
                // Assigned before the spans are built because both span initializers read this
                // field as their ParentElement.
                _tdProofOfDepositFieldCell = mVCViewTableCell;
                _tdProofOfDepositFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Add order fixes child order: the Yes span comes first, then the No span.
                InitializeProofOfDepositFieldTrueElement();
                this._tdProofOfDepositFieldCell.ChildElements.Add(_spnProofOfDepositFieldTrue);
                InitializeProofOfDepositFieldFalseElement();
                this._tdProofOfDepositFieldCell.ChildElements.Add(_spnProofOfDepositFieldFalse);
                
                _tdProofOfDepositFieldCell.ColumnSpan = new IntValueWrapper((int)4);
                
            }
        }

        

        
        
        public virtual void InitializeProofOfDepositFieldTrueElement()
        {
            if ( _spnProofOfDepositFieldTrue == null)
            {
				var hELPTEXT = new StringValueWrapper("Yes");
				var tITLE = hELPTEXT;
				var tEXT = tITLE;
				
                var mVCViewSpan = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnProofOfDepositFieldTrue");
                mVCViewSpan.Controller = this;
                mVCViewSpan.Id = "spnProofOfDepositFieldTrue";
				// Evaluated on each read of IsVisible; the span shows only when ProofOfDeposit has
				// a value and its inner value is true. For example, unset gives hidden, true gives
				// visible, and false gives hidden, because the No span covers that case. The &&
				// stops before .Value.Value when HasValue is false.
				mVCViewSpan.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.Value.Value);
                mVCViewSpan.ParentElement = _tdProofOfDepositFieldCell;
				mVCViewSpan.HelpText = hELPTEXT;
				mVCViewSpan.Title = tITLE;
				mVCViewSpan.Text = tEXT;
				
                _spnProofOfDepositFieldTrue = mVCViewSpan;
                
                if(_spnProofOfDepositFieldTrue.Text is StringFormatValueWrapper)
                {
                    var splittedText = new List<object>();
                    var stringFormat = _spnProofOfDepositFieldTrue.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormat.Values)
                    {
                        splittedText.Add(new
                        {
                            parameterId = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    
                    _spnProofOfDepositFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(splittedText);
                }
            }
        }

        

        
        
        public virtual void InitializeProofOfDepositFieldFalseElement()
        {
            if ( _spnProofOfDepositFieldFalse == null)
            {
				var hELPTEXT = new StringValueWrapper("No");
				var tITLE = hELPTEXT;
				var tEXT = tITLE;
				
                var mVCViewSpan = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnProofOfDepositFieldFalse");
                mVCViewSpan.Controller = this;
                mVCViewSpan.Id = "spnProofOfDepositFieldFalse";
				// Mirror of the Yes span: visible only when ProofOfDeposit has a value whose inner
				// value is false, so an unset value hides both spans.
				mVCViewSpan.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.HasValue && !this.Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.Value.Value);
                mVCViewSpan.ParentElement = _tdProofOfDepositFieldCell;
				mVCViewSpan.HelpText = hELPTEXT;
				mVCViewSpan.Title = tITLE;
				mVCViewSpan.Text = tEXT;
				
                _spnProofOfDepositFieldFalse = mVCViewSpan;
                
                if(_spnProofOfDepositFieldFalse.Text is StringFormatValueWrapper)
                {
                    var splittedText = new List<object>();
                    var stringFormat = _spnProofOfDepositFieldFalse.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormat.Values)
                    {
                        splittedText.Add(new
                        {
                            parameterId = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    
                    _spnProofOfDepositFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(splittedText);
                }
            }
        }

        

        
        
        /// <summary>
        /// Unlike the other cells, this one gets no ChildElements collection, so it is created with
        /// none set here.
        /// </summary>
        public virtual void InitializeProofOfDepositRowCell3Element()
        {
            if (_trProofOfDepositRowTdCell3 == null)
            {
                var mVCViewTableCell = new MVCViewTableCell();
                mVCViewTableCell.Controller = this;
                mVCViewTableCell.Id = "trProofOfDepositRow_tdCell3";
                mVCViewTableCell.CssClass = @"Validation";
                mVCViewTableCell.ParentElement = _trProofOfDepositRow;
                _trProofOfDepositRowTdCell3 = mVCViewTableCell;
            }
        }

        

        
        /// <summary>
        /// Builds the payment-plan row and then its label, field and validation cells in that
        /// order, adding each to Cells; each cell initializer is null-guarded, so cells that
        /// already exist are reused rather than rebuilt.
        /// </summary>
        public virtual void InitializeDefinePaymentPlanRowElement()
        {
            if ( _trDefinePaymentPlanRow == null) 
            {
                var mVCViewTableRow = new MVCViewTableRow();
                mVCViewTableRow.Controller = this;
                mVCViewTableRow.Id = "trDefinePaymentPlanRow";
				// The row shows only when IsDefinePaymentPlanVisible is non-null, has a value, and
				// that inner value is true; && short-circuits, so each later part is read only if
				// the earlier ones pass. A null or unset flag hides the row.
				mVCViewTableRow.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible.Value.Value);
                // Parent is the financial settings table field, read at this moment, so that table
                // must already be assigned for the link to be set.
                mVCViewTableRow.ParentElement = _tblFinancialSettingsTable;
                // Stored before the cells are built because each cell initializer reads this field
                // as its ParentElement.
                _trDefinePaymentPlanRow = mVCViewTableRow;
                // A fresh cell collection replaces any earlier one; it is filled below in the
                // order label, field, validation.
                _trDefinePaymentPlanRow.Cells = new MVCViewTableCellCollection();
                InitializeDefinePaymentPlanLabelCellElement();
                this._trDefinePaymentPlanRow.Cells.Add(_tdDefinePaymentPlanLabelCell);
                InitializeDefinePaymentPlanFieldCellElement();
                this._trDefinePaymentPlanRow.Cells.Add(_tdDefinePaymentPlanFieldCell);
                InitializeDefinePaymentPlanRowCell3Element();
                this._trDefinePaymentPlanRow.Cells.Add(_trDefinePaymentPlanRowTdCell3);
            }
        }

        
        
        public virtual void InitializeDefinePaymentPlanLabelCellElement()
        {
            if (_tdDefinePaymentPlanLabelCell == null)
            {
                var mVCViewTableCell = new MVCViewTableCell();
                mVCViewTableCell.Controller = this;
                mVCViewTableCell.Id = "tdDefinePaymentPlanLabelCell";
                mVCViewTableCell.CssClass = @"Label";
                // Depends on InitializeDefinePaymentPlanRowElement having stored the row first;
                // called on its own before that, the cell gets a null parent.
                mVCViewTableCell.ParentElement = _trDefinePaymentPlanRow;
                _tdDefinePaymentPlanLabelCell = mVCViewTableCell;
                // Collection created after the field is stored, so
                // InitializeDefinePaymentPlanLabelElement can link the label to this cell.
                _tdDefinePaymentPlanLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDefinePaymentPlanLabelElement();
                this._tdDefinePaymentPlanLabelCell.ChildElements.Add(_lblDefinePaymentPlanLabel);
            }
        }

        
        
        public virtual void InitializeDefinePaymentPlanLabelElement()
        {
            if (_lblDefinePaymentPlanLabel == null)
            {
				// Help text, title and text share this single wrapper, as with the
				// proof-of-deposit label.
				var hELPTEXT = new StringValueWrapper("Define Payment Plan?");
				var tITLE = hELPTEXT;
				var tEXT = tITLE;
					
                var mVCViewLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDefinePaymentPlanLabel");
                mVCViewLabel.Controller = this;
                mVCViewLabel.Id = "lblDefinePaymentPlanLabel";
                mVCViewLabel.ParentElement = _tdDefinePaymentPlanLabelCell;
				mVCViewLabel.HelpText = hELPTEXT;
				mVCViewLabel.Title = tITLE;
				mVCViewLabel.Text = tEXT;
				
                _lblDefinePaymentPlanLabel = mVCViewLabel;
                
                // Same format-wrapper handling as the other labels: each value becomes an entry
                // with an empty parameterId, using an empty string when the value is missing, and
                // the list is serialized into data-sentencevalues.
                if(_lblDefinePaymentPlanLabel.Text is StringFormatValueWrapper)
                {
                    var splittedText = new List<object>();
                    var stringFormat = _lblDefinePaymentPlanLabel.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormat.Values)
                    {
                        splittedText.Add(new
                        {
                            parameterId = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    
                    _lblDefinePaymentPlanLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(splittedText);
                }
            }
        }

        

    }

    
}
