/*
 * Lazily builds three elements of the contract notice view: a read-only percentage box bound to
 * the "compliance other" percentage in the current notice's financial settings, a table cell in
 * the compliance-other percentage row, and the warranty start date label inside that cell. Each
 * initializer does nothing when its backing field is already set, so repeated calls keep one
 * instance. The cell initializer stores itself before calling the label initializer, then adds the
 * label as its only child. The percentage box takes its parent from a cell field that is set only
 * if that cell was initialized earlier.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.MetaModels.BusinessRules;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Views;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		
		
		/// <summary> This method allows the initialization of the GetComplianceOtherPercentageFieldElement element.</summary>
		public virtual void InitializeComplianceOtherPercentageFieldElement()
		{
			// Guard that makes the method idempotent; a second call leaves the existing box and
			// its settings untouched.
			if(_nbxComplianceOtherPercentageField == null)
			{
				var staticTooltip = new StringValueWrapper("");
				ContractNoticeViewControllerGenerated container = this;
				MvcViewNumericBox element = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceOtherPercentageField");
				element.Controller = this;			
				element.Id = "nbxComplianceOtherPercentageField";
				element.Name = "nbxComplianceOtherPercentageField";
				// ValueNode is a lambda, so the model path is read again on each call, while Value
				// below is assigned once from the node present now.
				element.ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage;
				element.CssClass = "WidthPixel150 AlignTextRight";
				// The box is visible only when ComplianceOther has a value whose inner value is
				// true and ComplianceOtherPercentageCheck is likewise present and true.
				// Short-circuiting means each inner .Value.Value is read only after its HasValue
				// check passes.
				element.IsVisible = new DelegateValueWrapper<bool?>(()=>Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.Value.Value);
				// Always disabled, so the box only displays the percentage.
				element.IsEnabled = false;
				element.ParentElement = _tdComplianceOtherPercentageFieldCell;
				element.HelpText = staticTooltip;
				element.Title = staticTooltip;
				container._nbxComplianceOtherPercentageField = element;
				_nbxComplianceOtherPercentageField.MaskType = NumberDataMask.Percentage;
				_nbxComplianceOtherPercentageField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage;
				// The lower bound comes from the node's own MinValue when it has one, else 0. For
				// example, a node with no MinValue or MaxValue gets the range 0 to 100.
				if(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue.HasValue)
					_nbxComplianceOtherPercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue;
				else
					_nbxComplianceOtherPercentageField.MinValue = new DecimalValueWrapper(0);
				
				// The upper bound falls back to 100 in the same way when the node sets no
				// MaxValue.
				if(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue.HasValue)
					_nbxComplianceOtherPercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue;
				else
					_nbxComplianceOtherPercentageField.MaxValue = new DecimalValueWrapper(100);
				
				// Together with the next two lines, this sets two decimal places, keeps that digit
				// count fixed and disallows negative values.
				_nbxComplianceOtherPercentageField.DecimalDigits = new ShortValueWrapper(((short)(2)));
				_nbxComplianceOtherPercentageField.AllowNegativeValues = new BooleanValueWrapper((bool)(false));
				_nbxComplianceOtherPercentageField.FixedDecimalDigits = new BooleanValueWrapper((bool)(true));
				
				// Only when the notice, its financial settings and an enabled percentage node are
				// all present is the node tagged with an identifier carrying this element's name.
				if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage != null) && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage);
					nodeIdentifier.Name = "nbxComplianceOtherPercentageField";
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentage.NodeId = nodeIdentifier;
				}
				
			}
		}
		
		/// <summary> This method allows the initialization of the GetComplianceOtherStartDateLabelCellElement element.</summary>
		public virtual void InitializeComplianceOtherStartDateLabelCellElement()
		{
			// Same lazy guard as above, so the label is added to the cell only once.
			if(_tdComplianceOtherStartDateLabelCell == null)
			{
				ContractNoticeViewControllerGenerated container = this;
				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;			
				element.Id = "tdComplianceOtherStartDateLabelCell";
				element.CssClass = "NoWrapText";
				element.ParentElement = _trComplianceOtherPercentageRow;
				// The field is stored before the label is initialized, because the label reads
				// this field as its ParentElement.
				container._tdComplianceOtherStartDateLabelCell = element;
				_tdComplianceOtherStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherStartDateLabelElement();
				// If the label already existed, its initializer returns early and this adds that
				// existing instance.
				_tdComplianceOtherStartDateLabelCell.ChildElements.Add(_lblComplianceOtherStartDateLabel);
			}
		}
		/// <summary> This method allows the initialization of the GetComplianceOtherStartDateLabelElement element.</summary>
		public virtual void InitializeComplianceOtherStartDateLabelElement()
		{
			if(_lblComplianceOtherStartDateLabel == null)
			{
				// One wrapper serves as help text, title and visible text.
				var staticTooltip = new StringValueWrapper("Warranty Start Date");
				ContractNoticeViewControllerGenerated container = this;
				MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceOtherStartDateLabel");
				element.Controller = this;			
				element.Id = "lblComplianceOtherStartDateLabel";
				element.ParentElement = _tdComplianceOtherStartDateLabelCell;
				element.HelpText = staticTooltip;
				element.Title = staticTooltip;
				element.Text = staticTooltip;
				// Links the label to the element with id dtmbComplianceOtherStartDateBox.
				element.AssociatedElementId = "dtmbComplianceOtherStartDateBox";
				container._lblComplianceOtherStartDateLabel = element;
				// Runs only when Text holds a StringFormatValueWrapper. Each of its values becomes
				// an object with an empty UrlTemplate and the value, or an empty string when it
				// has none. The list is serialized as JSON into the data-sentencevalues attribute.
				if(_lblComplianceOtherStartDateLabel.Text is StringFormatValueWrapper)
				{
					var sentences = new List<Object>();
					var sent = _lblComplianceOtherStartDateLabel.Text as StringFormatValueWrapper;
					foreach (var value in sent.Values)
						sentences.Add( new {UrlTemplate = string.Empty, Value = value.HasValue? value.Value : string.Empty});
					_lblComplianceOtherStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
				}
			}
		}
	}
}
