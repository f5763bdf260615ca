/*
 * Builds, on demand, part of the contract notice view's element tree: a disabled numeric box
 * showing the compliance other value, a table cell holding a read-only currency text box, that
 * text box itself, and an end-date label cell. Each initializer creates its element only while the
 * backing field is null, gives it this controller, an id, and the parent element currently held in
 * the parent's field, then stores it in the field so later calls reuse it. Cell initializers set
 * their own field first, then run the child's initializer and add the child to the cell's
 * collection. Values are read from Model.CurrentNotice, and an enabled model node is given a node
 * identifier named after its element.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering.Enums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Services;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using System.Web;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Models;
using AlneDex.Mvc.Community.Core.Controllers;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	/// <summary>
	/// A class representing the base Layer Generated Controller for the ContractNoticeView in the Tendering BusinessLine
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region View Elements
		/// <summary>
		/// Stays null until InitializeComplianceOtherValueCurrencyP3GenElement runs; after that the
		/// same instance is reused and added to its cell.
		/// </summary>
		protected MVCViewTextBox _txtComplianceOtherValueCurrencyP3Gen;

		#endregion

		#region Controller Constructors
	
		/// <summary>
		/// The default constructor of the Generated Controller
		/// </summary>
		protected ContractNoticeViewControllerGenerated() {}
		
		#endregion
		
		#region Initializations

		/// <summary>
		/// A method for initializing _nbxComplianceOtherValueField	
		/// </summary>
		public virtual void InitializeComplianceOtherValueFieldElement()
		{
			// One-time creation guard: a second call leaves the existing box untouched, so its
			// Value, limits and node identifier are not refreshed from the model.
			if(this._nbxComplianceOtherValueField == null)
			{
			// The same empty wrapper instance is assigned to both HelpText and Title.
			StringValueWrapper otherElementStringValueWrapperInstance = new StringValueWrapper("");
			// controllerInstance is only another reference to this, so the assignment below sets
			// this controller's own field.
			ContractNoticeViewControllerGenerated controllerInstance = this;
			MvcViewNumericBox createdElement = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceOtherValueField");
			createdElement.Controller = this;
			createdElement.Id = "nbxComplianceOtherValueField";
			createdElement.Name = "nbxComplianceOtherValueField";
			// The lambda re-reads the model path every time it is invoked, whereas Value below is
			// assigned once, when the element is created.
			createdElement.ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue;
			createdElement.CssClass = "WidthPixel150 AlignTextRight";
			createdElement.IsEnabled = false;
			// The parent reference is taken from the field as it is now; if that cell has not been
			// initialized yet, ParentElement is null.
			createdElement.ParentElement = this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1;
			createdElement.HelpText = otherElementStringValueWrapperInstance;
			createdElement.Title = otherElementStringValueWrapperInstance;
			controllerInstance._nbxComplianceOtherValueField = createdElement;
				this._nbxComplianceOtherValueField.MaskType = NumberDataMask._0000_00;
				this._nbxComplianceOtherValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue;
				// MinValue is copied only when the node exists and its MinValue is non-null and
				// has a value; otherwise the box keeps its own default minimum. The MaxValue check
				// below follows the same rule.
				if(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue.HasValue)
				{
					this._nbxComplianceOtherValueField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue;
				}
				if(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue.HasValue)
				{
					this._nbxComplianceOtherValueField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue;
				}
				// The box allows two decimal places, rejects negative numbers, and
				// FixedDecimalDigits is set to true.
				this._nbxComplianceOtherValueField.DecimalDigits = new ShortValueWrapper(2);
				this._nbxComplianceOtherValueField.AllowNegativeValues = new BooleanValueWrapper(false);
				this._nbxComplianceOtherValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// A node identifier is attached only when the notice and its financial settings
				// have values and the node is enabled; a disabled or null node gets no NodeId.
				if(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.IsEnabled)
				{
				MVCViewElementNodeIdentifier createdNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue);
				createdNodeIdentifier.Name = "nbxComplianceOtherValueField";
				this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.NodeId = createdNodeIdentifier;
				}
			}
		}
		/// <summary>
		/// A method to initialize the _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2 cell of the _tblComplianceOtherValueTable table
		/// </summary>
		public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell2Element()
		{
			if(this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2 == null)
			{
			ContractNoticeViewControllerGenerated controllerInstance = this;
			// The cell is created with a null constructor argument and gets only an id and a
			// parent; its content comes from the child added below.
			MVCViewTableCell createdElement = new MVCViewTableCell(null);
			createdElement.Controller = this;
			createdElement.Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell2";
			createdElement.ParentElement = this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1;
			// The field is set before the child initializer runs, so the text box's ParentElement
			// picks up this cell instead of null.
			controllerInstance._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2 = createdElement;
				// The collection must exist before the Add below and replaces any collection the
				// cell already had.
				this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherValueCurrencyP3GenElement();
				// Adds whatever the field holds after the call above, which is the earlier
				// instance if the text box was already created.
				this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceOtherValueCurrencyP3Gen);
			}
		}
		/// <summary>
		/// A method for initializing _txtComplianceOtherValueCurrencyP3Gen	
		/// </summary>
		public virtual void InitializeComplianceOtherValueCurrencyP3GenElement()
		{
			if(this._txtComplianceOtherValueCurrencyP3Gen == null)
			{
			StringValueWrapper otherElementStringValueWrapperInstance = new StringValueWrapper("");
			ContractNoticeViewControllerGenerated controllerInstance = this;
			MVCViewTextBox createdElement = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtComplianceOtherValueCurrencyP3Gen");
			createdElement.Controller = this;
			createdElement.Id = "txtComplianceOtherValueCurrencyP3Gen";
			createdElement.Name = "txtComplianceOtherValueCurrencyP3Gen";
			// The text box is bound to the currency code node, but its displayed Value below is
			// the currency description, not the code.
			createdElement.ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode;
			createdElement.IsEnabled = false;
			createdElement.ParentElement = this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2;
			createdElement.HelpText = otherElementStringValueWrapperInstance;
			createdElement.Title = otherElementStringValueWrapperInstance;
			controllerInstance._txtComplianceOtherValueCurrencyP3Gen = createdElement;
				// With a code present, the description comes from the shared CurrencyRefDataCache
				// entry for that code; with no code, the box shows an empty string.
				this._txtComplianceOtherValueCurrencyP3Gen.Value = new StringValueWrapper(this.Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get((this.Model.CurrentNotice.Value.ProcedureCurrencyCode.Value)).Description.Value : string.Empty);
				// Input is limited to 100 characters.
				this._txtComplianceOtherValueCurrencyP3Gen.MaxLength = 100;
				// Same rule as for the numeric box: only an enabled currency code node on an
				// existing notice is tagged with this element's name.
				if(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ProcedureCurrencyCode != null && this.Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
				{
				MVCViewElementNodeIdentifier createdNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ProcedureCurrencyCode);
				createdNodeIdentifier.Name = "txtComplianceOtherValueCurrencyP3Gen";
				this.Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = createdNodeIdentifier;
				}
			}
		}
		/// <summary>
		/// A method to initialize the _tdComplianceOtherEndDateLabelCell cell of the _trComplianceOtherValueRow row
		/// </summary>
		public virtual void InitializeComplianceOtherEndDateLabelCellElement()
		{
			if(this._tdComplianceOtherEndDateLabelCell == null)
			{
			ContractNoticeViewControllerGenerated controllerInstance = this;
			MVCViewTableCell createdElement = new MVCViewTableCell(null);
			createdElement.Controller = this;
			createdElement.Id = "tdComplianceOtherEndDateLabelCell";
			createdElement.CssClass = "NoWrapText";
			// This label cell hangs directly under the row, not under a nested table cell.
			createdElement.ParentElement = this._trComplianceOtherValueRow;
			controllerInstance._tdComplianceOtherEndDateLabelCell = createdElement;
				// Same cell pattern as above: create the collection, initialize the label, then
				// add the label field to the cell.
				this._tdComplianceOtherEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherEndDateLabelElement();
				this._tdComplianceOtherEndDateLabelCell.ChildElements.Add(this._lblComplianceOtherEndDateLabel);
			}
		}
		#endregion
	}
}
