/*
 * Builds, once per controller instance, the view elements for the compliance-other part of a
 * contract detail page: a read-only money box bound to the contract's financial settings, a
 * read-only text box that shows the sales contract currency's description, and a warranty end date
 * label with the table cells that hold these controls. Each initializer checks its backing field
 * for null first, so repeated calls reuse the element built the first time. Each cell initializer
 * creates its cell and an empty child collection, then calls the child's initializer and adds the
 * child, so one call builds that whole branch. Each element's ParentElement is read from the
 * parent's field when the element is created, so the parent must already be built for the link to
 * be set. Bound model nodes that are enabled are tagged with an identifier carrying the element's
 * name.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.SessionState;
using System.ServiceModel.Description;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;



using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Event;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;



namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the generated methods used to initialize the MVC view elements for the 'ContractDetailView.aspx' page. 
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel >
    {

	#region InitializeMethods

		/// <summary>
		/// Method used to initialize the 'ComplianceOtherValueField' MVC view element.
		/// </summary>
		public virtual void InitializeComplianceOtherValueFieldElement()
		{
			// The null check makes this method idempotent, and a cell initializer can call it
			// without building a second box.
			if(this._nbxComplianceOtherValueField == null)
			{
				// One empty wrapper instance serves as both help text and title.
				IValueWrapper<string> helpTextAndTitleExpr = new StringValueWrapper("");
				// ValueNode is a delegate, so the model path is evaluated each time it is invoked,
				// while the Value assignment below reads it once at initialization.
				this._nbxComplianceOtherValueField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceOtherValueField") { Controller = this, Id = @"nbxComplianceOtherValueField", Name = @"nbxComplianceOtherValueField", ValueNode = () => {
				return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue;}, CssClass = @"WidthPixel150 AlignTextRight", IsEnabled = false, ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1, HelpText = helpTextAndTitleExpr, Title = helpTextAndTitleExpr };
				
				// The box uses the money price entry mask and starts disabled, so it displays the
				// amount for reading only.
				this._nbxComplianceOtherValueField.MaskType = NumberDataMask.MoneyPriceEntry;
				this._nbxComplianceOtherValueField.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue;
				// The minimum is copied only when the node exists and its MinValue is non-null and
				// has a value; otherwise the box keeps its own default minimum.
				if((this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue!=null)&&(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue!=null)&&(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue.HasValue))
					this._nbxComplianceOtherValueField.MinValue = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue;
				// The maximum follows the same rule as the minimum, so either bound can be set
				// without the other.
				if((this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue!=null)&&(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue!=null)&&(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue.HasValue))
					this._nbxComplianceOtherValueField.MaxValue = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue;
				
				
				// Formatting is fixed at exactly two decimal digits with negative values rejected,
				// which matches money amounts.
				this._nbxComplianceOtherValueField.DecimalDigits = new ShortValueWrapper((short)2);
				this._nbxComplianceOtherValueField.AllowNegativeValues = new BooleanValueWrapper(false);
				this._nbxComplianceOtherValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// Tagging is stricter than the binding above: it requires ContractDetail and
				// FinancialSettings to have values and the node to be non-null and enabled.
				if(this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue!=null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue.IsEnabled)
				{
					// The identifier wraps the model node and is named after the box, so the node
					// can be traced back to this control.
					var _complianceOtherValue_issue= new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue);
					_complianceOtherValue_issue.Name = @"nbxComplianceOtherValueField";
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValue.NodeId = _complianceOtherValue_issue;
				}
			}
		}

		/// <summary>
		/// Method used to initialize the 'ComplianceOtherValueFieldCell_ComplianceOtherValueTable_trRow1_tdCell2' MVC view element.
		/// </summary>
		public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell2Element()
		{
			// Builds this cell only once; the currency text box is created as its single child.
			if(this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2 == null)
			{
				this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = @"tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell2", ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1 };
				this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The child is initialized before it is added, so the field read on the next line
				// is already set.
				InitializeComplianceOtherValueCurrencyP3GenElement();
				this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceOtherValueCurrencyP3Gen);
				
			}
		}

		/// <summary>
		/// Method used to initialize the 'ComplianceOtherValueCurrencyP3Gen' MVC view element.
		/// </summary>
		public virtual void InitializeComplianceOtherValueCurrencyP3GenElement()
		{
			// Builds the currency display only once, whether it is called from its cell or
			// directly.
			if(this._txtComplianceOtherValueCurrencyP3Gen == null)
			{
				IValueWrapper<string> helpTextAndTitleExpr = new StringValueWrapper("");
				// When the sales contract currency code has a value, the shown text is that
				// currency's Description, taken from the currency reference data cache; otherwise
				// it is an empty string. The text is capped at 100 characters.
				this._txtComplianceOtherValueCurrencyP3Gen = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtComplianceOtherValueCurrencyP3Gen") { Controller = this, Id = @"txtComplianceOtherValueCurrencyP3Gen", Name = @"txtComplianceOtherValueCurrencyP3Gen", ValueNode = () => {
				return Model.ContractDetail.Value.SalesContractCurrencyCode;}, IsEnabled = false, ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2, HelpText = helpTextAndTitleExpr, Title = helpTextAndTitleExpr,
				Value = new StringValueWrapper(Model.ContractDetail.Value.SalesContractCurrencyCode.HasValue ? ((Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CurrencyRefDataModelGenerated)AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.ContractDetail.Value.SalesContractCurrencyCode.Value)).Description.Value : string.Empty),
				MaxLength = 100 };
				
				
				
				
				// The currency code node is tagged only when ContractDetail has a value and the
				// node is non-null and enabled.
				if(this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.SalesContractCurrencyCode!=null && this.Model.ContractDetail.Value.SalesContractCurrencyCode.IsEnabled)
				{
					var _salesContractCurrencyCode_issue= new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.SalesContractCurrencyCode);
					// The identifier's name matches the text box's Id and Name, so the model node
					// points to this element.
					_salesContractCurrencyCode_issue.Name = @"txtComplianceOtherValueCurrencyP3Gen";
					Model.ContractDetail.Value.SalesContractCurrencyCode.NodeId = _salesContractCurrencyCode_issue;
				}
			}
		}

		/// <summary>
		/// Method used to initialize the 'ComplianceOtherEndDateLabelCell' MVC view element.
		/// </summary>
		public virtual void InitializeComplianceOtherEndDateLabelCellElement()
		{
			if(this._tdComplianceOtherEndDateLabelCell == null)
			{
				// This cell's parent is the compliance-other value row, and NoWrapText keeps the
				// label on one line.
				this._tdComplianceOtherEndDateLabelCell = new MVCViewTableCell() { Controller = this, Id = @"tdComplianceOtherEndDateLabelCell", CssClass = @"NoWrapText", ParentElement = _trComplianceOtherValueRow };
				this._tdComplianceOtherEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The label is built before it is added, so a non-null element goes into the
				// collection.
				InitializeComplianceOtherEndDateLabelElement();
				this._tdComplianceOtherEndDateLabelCell.ChildElements.Add(this._lblComplianceOtherEndDateLabel);
				
			}
		}

		/// <summary>
		/// Method used to initialize the 'ComplianceOtherEndDateLabel' MVC view element.
		/// </summary>
		public virtual void InitializeComplianceOtherEndDateLabelElement()
		{
			if(this._lblComplianceOtherEndDateLabel == null)
			{
				// A single wrapper holding the fixed label text supplies the help text, title and
				// text. AssociatedElementId ties the label to the end date box.
				IValueWrapper<string> helpTextAndTitleAndValueExpr = new StringValueWrapper("Warranty End Date");
				this._lblComplianceOtherEndDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceOtherEndDateLabel") { Controller = this, Id = @"lblComplianceOtherEndDateLabel", ParentElement = _tdComplianceOtherEndDateLabelCell, HelpText = helpTextAndTitleAndValueExpr, Title = helpTextAndTitleAndValueExpr, Text = helpTextAndTitleAndValueExpr, AssociatedElementId = @"dtmbComplianceOtherEndDateBox" };
				// The branch runs only when Text is a StringFormatValueWrapper. In that case each
				// format value is listed with an empty key for client-side use.
				if(this._lblComplianceOtherEndDateLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper strExpr =  this._lblComplianceOtherEndDateLabel.Text as StringFormatValueWrapper; 
					// A format value without a value becomes an empty string, so the list has one
					// entry per value and never holds null.
					foreach(var item in strExpr.Values) 
						sentenceValues.Add(new {Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty} );
					// The list is serialized as JSON into the data-sentencevalues attribute for
					// the rendered label.
					this._lblComplianceOtherEndDateLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Method used to initialize the 'ComplianceOtherEndDateFieldCell' MVC view element.
		/// </summary>
		public virtual void InitializeComplianceOtherEndDateFieldCellElement()
		{
			// This cell shares the value row as its parent with the label cell, and it holds the
			// end date box.
			if(this._tdComplianceOtherEndDateFieldCell == null)
			{
				this._tdComplianceOtherEndDateFieldCell = new MVCViewTableCell() { Controller = this, Id = @"tdComplianceOtherEndDateFieldCell", ParentElement = _trComplianceOtherValueRow };
				this._tdComplianceOtherEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// As in the other cells, the child's initializer is called before its field is
				// added to the cell's children.
				InitializeComplianceOtherEndDateBoxElement();
				this._tdComplianceOtherEndDateFieldCell.ChildElements.Add(this._dtmbComplianceOtherEndDateBox);
				
			}
		}
	#endregion //InitializeMethods
    }
}
