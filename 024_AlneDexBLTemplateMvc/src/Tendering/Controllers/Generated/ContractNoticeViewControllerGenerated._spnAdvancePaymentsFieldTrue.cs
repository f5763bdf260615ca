/*
 * Builds, on demand, the view elements for the advance payments part of a contract notice view: a
 * yes/no field cell holding two spans, a validation cell, and a percentage row with label and
 * further cells. Each Initialize method creates its element only while the backing field is null,
 * so later calls keep the first instance and do nothing. Container methods assign their own field
 * first, then call child initializers and add the children to their collections, which lets each
 * child's ParentElement point at the new container. Visibility is given as delegates over the
 * model's current notice financial settings, so it is computed each time it is read rather than at
 * construction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Extensions;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<Models.ContractNoticeViewModel>
    {
    	/// <summary>
    	/// Shown only when AdvancePayments has a value of true; its partner below is shown only for
    	/// false, so when AdvancePayments has no value neither span is visible.
    	/// </summary>
    	protected MVCViewSpan _spnAdvancePaymentsFieldTrue = null;
    	protected MVCViewSpan _spnAdvancePaymentsFieldFalse = null;

    	/// <summary>
    	/// Visible only when AdvancePayments is set to true, so the percentage inputs appear only
    	/// after the yes answer.
    	/// </summary>
    	protected MVCViewTableRow _trAdvancePaymentsPercentageRow = null;

    	protected MVCViewTableCell _tdAdvancePaymentsPercentageLabelCell = null;
    	protected MVCViewLabel _lblAdvancePaymentsPercentageLabel = null;

    	protected MVCViewTableCell _tdAdvancePaymentsPercentageFieldCell = null;

    	/// <summary>
    	/// Third cell of the percentage row, added after the label and field cells.
    	/// </summary>
    	protected MVCViewTableCell _trAdvancePaymentsPercentageRowTdCell3 = null;

    	/// <summary>
    	/// Creates the label for the advance payments question once and gives it the parent cell
    	/// held in _tdAdvancePaymentsLabelCell at call time, which is null if that cell has not yet
    	/// been created.
    	/// </summary>
    	public virtual void InitializeAdvancePaymentsLabelElement()
    	{

            if(_lblAdvancePaymentsLabel == null)
    		{

    			List<object> lValues;
    			StringFormatValueWrapper lFormatWrapper;



    			// One wrapper supplies Text, HelpText and Title, so all three show the same
    			// string.
    			StringValueWrapper lHelpTextValueWrapper = new StringValueWrapper("Define Advance Payments?");
    			ContractNoticeViewControllerGenerated lControllerInstance = this;
    			_lblAdvancePaymentsLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAdvancePaymentsLabel")
    			{
    				Controller = this,
    				Id = "lblAdvancePaymentsLabel",
    				ParentElement = _tdAdvancePaymentsLabelCell,
    				Text = lHelpTextValueWrapper,
    				HelpText = lHelpTextValueWrapper,
    				Title = lHelpTextValueWrapper
    				
    			};
    			// Only a format wrapper has its values written to data-sentencevalues: one object
    			// per value with c empty and s the value, or empty when unset. For example, values
    			// "10" and an unset one give [{c:"",s:"10"},{c:"",s:""}].
    			if((_lblAdvancePaymentsLabel.Text is StringFormatValueWrapper))
    			{
    				lValues = new List<object>();
    				lFormatWrapper = _lblAdvancePaymentsLabel.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> lItemElement in lFormatWrapper.Values)
    				{
    					lValues.Add(new { c = string.Empty, s = lItemElement.HasValue ? lItemElement.Value : string.Empty });
    				}
    				this._lblAdvancePaymentsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lValues);
    			}
            }

    	}

    	/// <summary>
    	/// Creates the field cell spanning 4 columns under the row held in _trAdvancePaymentsRow,
    	/// then fills it with the yes and no spans.
    	/// </summary>
    	public virtual void InitializeAdvancePaymentsFieldCellElement()
    	{

            if(_tdAdvancePaymentsFieldCell == null)
    		{



    			ContractNoticeViewControllerGenerated lControllerInstance = this;
    			_tdAdvancePaymentsFieldCell = new MVCViewTableCell()
    			{
    				Controller = this,
    				Id = "tdAdvancePaymentsFieldCell",
    				ColumnSpan = new IntValueWrapper(4),
    				CssClass = "Field",
    				ParentElement = _trAdvancePaymentsRow
    			};
    			// The collection must exist before the Add calls below, and the cell field is
    			// already assigned, so both spans get this cell as their ParentElement.
    			_tdAdvancePaymentsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			// The True span is added before the False span, so the collection holds them in
    			// that order.
    			InitializeAdvancePaymentsFieldTrueElement();
               _tdAdvancePaymentsFieldCell.ChildElements.Add(_spnAdvancePaymentsFieldTrue);
    			InitializeAdvancePaymentsFieldFalseElement();
               _tdAdvancePaymentsFieldCell.ChildElements.Add(_spnAdvancePaymentsFieldFalse);
    			// ColumnSpan is set again to the same value of 4 given in the initializer.
    			_tdAdvancePaymentsFieldCell.ColumnSpan = new IntValueWrapper(4);
            }

    	}

    	/// <summary>
    	/// Creates the "Yes" span, which lives inside the field cell and appears only for a true
    	/// answer.
    	/// </summary>
    	public virtual void InitializeAdvancePaymentsFieldTrueElement()
    	{

            if(_spnAdvancePaymentsFieldTrue == null)
    		{

    			List<object> lValues;
    			StringFormatValueWrapper lFormatWrapper;



    			StringValueWrapper lHelpTextValueWrapper = new StringValueWrapper("Yes");
    			ContractNoticeViewControllerGenerated lControllerInstance = this;
    			_spnAdvancePaymentsFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnAdvancePaymentsFieldTrue")
    			{
    				Controller = this,
    				Id = "spnAdvancePaymentsFieldTrue",
    				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value == true),
    				ParentElement = _tdAdvancePaymentsFieldCell,
    				Text = lHelpTextValueWrapper,
    				HelpText = lHelpTextValueWrapper,
    				Title = lHelpTextValueWrapper
    			};
    			if((_spnAdvancePaymentsFieldTrue.Text is StringFormatValueWrapper))
    			{
    				lValues = new List<object>();
    				lFormatWrapper = _spnAdvancePaymentsFieldTrue.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> lItemElement in lFormatWrapper.Values)
    				{
    					lValues.Add(new { c = string.Empty, s = lItemElement.HasValue ? lItemElement.Value : string.Empty });
    				}
    				this._spnAdvancePaymentsFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lValues);
    			}
            }

    	}

    	/// <summary>
    	/// Creates the "No" span, the counterpart of the True span with the same layout and
    	/// attributes.
    	/// </summary>
    	public virtual void InitializeAdvancePaymentsFieldFalseElement()
    	{

            if(_spnAdvancePaymentsFieldFalse == null)
    		{

    			List<object> lValues;
    			StringFormatValueWrapper lFormatWrapper;



    			StringValueWrapper lHelpTextValueWrapper = new StringValueWrapper("No");
    			ContractNoticeViewControllerGenerated lControllerInstance = this;
    			_spnAdvancePaymentsFieldFalse = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnAdvancePaymentsFieldFalse")
    			{
    				Controller = this,
    				Id = "spnAdvancePaymentsFieldFalse",
    				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value == false),
    				ParentElement = _tdAdvancePaymentsFieldCell,
    				Text = lHelpTextValueWrapper,
    				HelpText = lHelpTextValueWrapper,
    				Title = lHelpTextValueWrapper
    			};
    			if((_spnAdvancePaymentsFieldFalse.Text is StringFormatValueWrapper))
    			{
    				lValues = new List<object>();
    				lFormatWrapper = _spnAdvancePaymentsFieldFalse.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> lItemElement in lFormatWrapper.Values)
    				{
    					lValues.Add(new { c = string.Empty, s = lItemElement.HasValue ? lItemElement.Value : string.Empty });
    				}
    				this._spnAdvancePaymentsFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lValues);
    			}
            }

    	}

    	/// <summary>
    	/// Creates the validation cell of the advance payments row; it gets a CSS class and parent
    	/// but no child elements here.
    	/// </summary>
    	public virtual void InitializeAdvancePaymentsRowCell3Element()
    	{

            if(_trAdvancePaymentsRowTdCell3 == null)
    		{



    			ContractNoticeViewControllerGenerated lControllerInstance = this;
    			_trAdvancePaymentsRowTdCell3 = new MVCViewTableCell()
    			{
    				Controller = this,
    				Id = "trAdvancePaymentsRow_tdCell3",
    				CssClass = "Validation",
    				ParentElement = _trAdvancePaymentsRow
    			};
            }

    	}

    	/// <summary>
    	/// Creates the percentage row under the financial settings table and then adds its three
    	/// cells.
    	/// </summary>
    	public virtual void InitializeAdvancePaymentsPercentageRowElement()
    	{

            if(_trAdvancePaymentsPercentageRow == null)
    		{



    			ContractNoticeViewControllerGenerated lControllerInstance = this;
    			_trAdvancePaymentsPercentageRow = new MVCViewTableRow()
    			{
    				Controller = this,
    				Id = "trAdvancePaymentsPercentageRow",
    				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value == true),
    				ParentElement = _tblFinancialSettingsTable
    			};
                // The row field is assigned before the child initializers run, so the cells they
                // build take this row as ParentElement; cells are added label, field, third, in
                // that order.
                _trAdvancePaymentsPercentageRow.Cells = new MVCViewTableCellCollection();
    			InitializeAdvancePaymentsPercentageLabelCellElement();
                _trAdvancePaymentsPercentageRow.Cells.Add(_tdAdvancePaymentsPercentageLabelCell);
    			InitializeAdvancePaymentsPercentageFieldCellElement();
                _trAdvancePaymentsPercentageRow.Cells.Add(_tdAdvancePaymentsPercentageFieldCell);
    			InitializeAdvancePaymentsPercentageRowCell3Element();
                _trAdvancePaymentsPercentageRow.Cells.Add(_trAdvancePaymentsPercentageRowTdCell3);
            }

    	}

    	/// <summary>
    	/// Creates the label cell of the percentage row with the "Label" CSS class and puts the
    	/// percentage label inside it.
    	/// </summary>
    	public virtual void InitializeAdvancePaymentsPercentageLabelCellElement()
    	{

            if(_tdAdvancePaymentsPercentageLabelCell == null)
    		{



    			ContractNoticeViewControllerGenerated lControllerInstance = this;
    			_tdAdvancePaymentsPercentageLabelCell = new MVCViewTableCell()
    			{
    				Controller = this,
    				Id = "tdAdvancePaymentsPercentageLabelCell",
    				CssClass = "Label",
    				ParentElement = _trAdvancePaymentsPercentageRow
    			};
    			// The label's initializer runs after this cell is stored, so the label's
    			// ParentElement is this cell rather than null.
    			_tdAdvancePaymentsPercentageLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			InitializeAdvancePaymentsPercentageLabelElement();
               _tdAdvancePaymentsPercentageLabelCell.ChildElements.Add(_lblAdvancePaymentsPercentageLabel);
            }

    	}

    	/// <summary>
    	/// Creates the percentage label once; like the other labels, its text, help text and title
    	/// come from one wrapper.
    	/// </summary>
    	public virtual void InitializeAdvancePaymentsPercentageLabelElement()
    	{

            if(_lblAdvancePaymentsPercentageLabel == null)
    		{

    			List<object> lValues;
    			StringFormatValueWrapper lFormatWrapper;



    			StringValueWrapper lHelpTextValueWrapper = new StringValueWrapper("% of advance over the total contract value");
    			ContractNoticeViewControllerGenerated lControllerInstance = this;
    			_lblAdvancePaymentsPercentageLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAdvancePaymentsPercentageLabel")
    			{
    				Controller = this,
    				Id = "lblAdvancePaymentsPercentageLabel",
    				ParentElement = _tdAdvancePaymentsPercentageLabelCell,
    				Text = lHelpTextValueWrapper,
    				HelpText = lHelpTextValueWrapper,
    				Title = lHelpTextValueWrapper,
    				AssociatedElementId = "nbxAdvancePaymentsPercentageField"
    				
    			};
    			// Same sentence-values step as the other labels: only a format wrapper produces
    			// the data-sentencevalues attribute, and unset values become empty strings.
    			if((_lblAdvancePaymentsPercentageLabel.Text is StringFormatValueWrapper))
    			{
    				lValues = new List<object>();
    				lFormatWrapper = _lblAdvancePaymentsPercentageLabel.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> lItemElement in lFormatWrapper.Values)
    				{
    					lValues.Add(new { c = string.Empty, s = lItemElement.HasValue ? lItemElement.Value : string.Empty });
    				}
    				this._lblAdvancePaymentsPercentageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lValues);
    			}
            }

    	}
    }
}
