/*
 * Builds part of the element tree for a contract notice view: a read-only numeric box for the
 * compliance investment value, a table cell holding a read-only text box with the procedure
 * currency, and a label cell for the end date. Each initializer creates its element only while the
 * backing field is null, so repeated calls keep the first instance. Cell initializers store the
 * new cell in its field before calling the child initializer, so the child can read that field as
 * its ParentElement. Both value-bearing elements tag their model node with the element name when
 * the node is present and enabled.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.ResourceManagement;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ValidationHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using TTranslator = Fenlalio.Translator.Services.Contracts.Translator;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Filters;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// A class representing a controller operation, that was performed on your model. You are allowed to overwrite this class, but all modifications will be lost if the code generator is rerun. In order to extend a controller operation, use the provided country partial classes, instead.
	/// </summary>
	/// <pdoc publish_for="CodingFramework" />
	public abstract partial class ContractNoticeViewControllerGenerated: BusinessLineControllerBase< AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel >
	{
		/// <summary>
		/// Stays null until InitializeComplianceInvestValueCurrencyP3GenElement runs. The cell-2
		/// initializer then adds it to its ChildElements.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtComplianceInvestValueCurrencyP3Gen;

		/// <summary>
		/// Initializer Method for element nbxComplianceInvestValueField.<br/>
		/// Elementary numeric. Cannot contain any children. 
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldElement()
		{
			// The null check makes the method idempotent: a second call leaves the existing box
			// untouched.
			if(_nbxComplianceInvestValueField == null)
			{
				// One empty wrapper instance is shared as both HelpText and Title.
				StringValueWrapper stringValueWrapper = new StringValueWrapper("");
				ContractNoticeViewControllerGenerated controller = this;
				MvcViewNumericBox tmpElement = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceInvestValueField");
				tmpElement.Controller = this;
				tmpElement.Id = "nbxComplianceInvestValueField";
				tmpElement.Name = "nbxComplianceInvestValueField";
				tmpElement.ValueNode = delegate() { return @Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue; };
				tmpElement.CssClass = "WidthPixel150 AlignTextRight";
				tmpElement.IsEnabled = false;
				// The parent is read from the field at this moment, so the row-1 cell 1 element
				// should be initialized before this box to get a non-null parent.
				tmpElement.ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1;
				tmpElement.HelpText = stringValueWrapper;
				tmpElement.Title = stringValueWrapper;
				controller._nbxComplianceInvestValueField = tmpElement;
				// The box uses the Euro mask. It shows two fixed decimal digits and no negative
				// values, as set on the lines below.
				_nbxComplianceInvestValueField.MaskType = NumberDataMask.Euro;
				_nbxComplianceInvestValueField.Value = @Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue;
				// Bounds are copied only when the model value exists and defines them. Otherwise
				// MinValue and MaxValue keep whatever the box starts with.
				if(@Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue != null && @Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue != null && @Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue.HasValue)
				{
					_nbxComplianceInvestValueField.MinValue = @Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue;
				}
				if(@Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue != null && @Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue != null && @Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue.HasValue)
				{
					_nbxComplianceInvestValueField.MaxValue = @Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue;
				}
				_nbxComplianceInvestValueField.DecimalDigits = new ShortValueWrapper(2);
				_nbxComplianceInvestValueField.AllowNegativeValues = new BooleanValueWrapper(false);
				_nbxComplianceInvestValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// The node identifier is attached only when the notice and its financial settings
				// have values, the value node is not null and it is enabled. Otherwise the model
				// node keeps its previous NodeId.
				if(@Model.CurrentNotice.HasValue && @Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(@Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue, null) && @Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.IsEnabled)
				{
					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(@Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue);
					mvcViewElementNodeIdentifier.Name = "nbxComplianceInvestValueField";
					@Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.NodeId = mvcViewElementNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Initializer Method for element tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1_tdCell2.<br/>
		/// A table cell that can contain other elements.
		///<br/><br/> 
		/// It contains the following child elements (or element collections):<br/>
		/// <list type="bullet">
		/// <item><description>txtComplianceInvestValueCurrencyP3Gen : Elementary text box. Cannot contain any children. </description></item>
		/// </list> 
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell2Element()
		{
			if(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2 == null)
			{
				ContractNoticeViewControllerGenerated controller = this;
				// The new cell is created and given its own id. It is parented to the row-1
				// element stored in its field.
				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2 = new MVCViewTableCell();
				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.Controller = this;
				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1_tdCell2";
				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1;
				controller._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2 = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2;
				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestValueCurrencyP3GenElement();
				// The child is added through the field that the initializer filled. If the text
				// box was created earlier, the existing instance is added instead.
				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceInvestValueCurrencyP3Gen);
			}
		}

		/// <summary>
		/// Initializer Method for element txtComplianceInvestValueCurrencyP3Gen.<br/>
		/// Elementary text box. Cannot contain any children. 
		/// </summary>
		public virtual void InitializeComplianceInvestValueCurrencyP3GenElement()
		{
			if(_txtComplianceInvestValueCurrencyP3Gen == null)
			{
				// As in the numeric box, one empty wrapper serves as both help text and title.
				StringValueWrapper stringValueWrapper = new StringValueWrapper("");
				ContractNoticeViewControllerGenerated controller = this;
				MVCViewTextBox tmpElement = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtComplianceInvestValueCurrencyP3Gen");
				tmpElement.Controller = this;
				tmpElement.Id = "txtComplianceInvestValueCurrencyP3Gen";
				tmpElement.Name = "txtComplianceInvestValueCurrencyP3Gen";
				tmpElement.ValueNode = delegate() { return @Model.CurrentNotice.Value.ProcedureCurrencyCode; };
				tmpElement.IsEnabled = false;
				tmpElement.ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2;
				tmpElement.HelpText = stringValueWrapper;
				tmpElement.Title = stringValueWrapper;
				// When a code is present, the text is the Description of that currency taken from
				// CurrencyRefDataCache. For example, a code whose cache entry describes the euro
				// would display that description. Without a code, the box shows an empty string.
				tmpElement.Value = new StringValueWrapper(@Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue? CurrencyRefDataCache.Instance.Get(@Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty);
				tmpElement.MaxLength = 100;
				controller._txtComplianceInvestValueCurrencyP3Gen = tmpElement;
				// This follows the same registration rule as the numeric box. The procedure
				// currency node is tagged with this element's name only when the notice has a
				// value and the node is non-null and enabled.
				if(@Model.CurrentNotice.HasValue && !object.ReferenceEquals(@Model.CurrentNotice.Value.ProcedureCurrencyCode, null) && @Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
				{
					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(@Model.CurrentNotice.Value.ProcedureCurrencyCode);
					mvcViewElementNodeIdentifier.Name = "txtComplianceInvestValueCurrencyP3Gen";
					@Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = mvcViewElementNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Initializer Method for element tdComplianceInvestEndDateLabelCell.<br/>
		/// A table cell that can contain other elements.
		///<br/><br/> 
		/// It contains the following child elements (or element collections):<br/>
		/// <list type="bullet">
		/// <item><description>lblComplianceInvestEndDateLabel : Elementary label. Cannot contain any children. </description></item>
		/// </list> 
		/// </summary>
		public virtual void InitializeComplianceInvestEndDateLabelCellElement()
		{
			if(_tdComplianceInvestEndDateLabelCell == null)
			{
				ContractNoticeViewControllerGenerated controller = this;
				// The cell is created once, with its id, the NoWrapText class, and
				// _trComplianceInvestValueRow as parent.
				_tdComplianceInvestEndDateLabelCell = new MVCViewTableCell();
				_tdComplianceInvestEndDateLabelCell.Controller = this;
				_tdComplianceInvestEndDateLabelCell.Id = "tdComplianceInvestEndDateLabelCell";
				_tdComplianceInvestEndDateLabelCell.CssClass = "NoWrapText";
				// The parent is read from the row field at this moment, so the row should be
				// initialized before this cell.
				_tdComplianceInvestEndDateLabelCell.ParentElement = _trComplianceInvestValueRow;
				controller._tdComplianceInvestEndDateLabelCell = _tdComplianceInvestEndDateLabelCell;
				// The child collection is created before the label is added.
				_tdComplianceInvestEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestEndDateLabelElement();
				_tdComplianceInvestEndDateLabelCell.ChildElements.Add(_lblComplianceInvestEndDateLabel);
			}
		}


	} // End Of Controller

} // End Of namespace
