/*
 * Builds, on first call only, parts of the contract detail view: the numeric box for the
 * compliance service percentage, and the table cells holding the start date label and field. Each
 * initializer creates its element only while its backing field is null, so repeated calls reuse
 * the same instance. Parent links are copied from fields such as the percentage row and cells when
 * an element is created, so a parent set up later leaves that link null. Each cell initializer
 * first assigns the cell, then calls its child's initializer, then adds the child to the cell's
 * children.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Http;
using Fenlalio.CommonLibrary.Common.Storage;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.DocumentsManager.Documents;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public  abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>  
    { 
		public virtual void InitializeComplianceServicePercentageFieldElement() 
		{
			// One empty wrapper serves as both help text and title of the box.
			StringValueWrapper helpTextNoValueString = new StringValueWrapper(string.Empty);
			
			if (this._nbxComplianceServicePercentageField == null)
			{
				// IsVisible is a delegate, so it is evaluated on each read. It is true only when
				// ComplianceServiceQuality is true and ComplianceServicePercentageCheck has a
				// value that is true. For example, quality true and check false gives false, and
				// quality null gives false.
				this._nbxComplianceServicePercentageField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceServicePercentageField") { Controller = this, Id = "nbxComplianceServicePercentageField", Name = "nbxComplianceServicePercentageField", ValueNode = () => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage, CssClass="WidthPixel50 AlignTextRight", IsVisible =  new DelegateValueWrapper<System.Boolean?>  (() => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.Value == true && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.HasValue ? (System.Boolean) this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.Value : (System.Boolean?) false),  IsEnabled = false, ParentElement=this._tdComplianceServicePercentageFieldCell ,  HelpText=helpTextNoValueString, Title=helpTextNoValueString };
				this._nbxComplianceServicePercentageField.MaskType = NumberDataMask.SimpleDecimal;
				// The box value is the model's percentage node itself, cast to the numeric wrapper
				// interface.
				this._nbxComplianceServicePercentageField.Value = (INumericValueWrapper) this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage;
				// Bounds stated on the model node take priority; without them the range falls back
				// to 0 to 100.
				if (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue.HasValue)
				{
					this._nbxComplianceServicePercentageField.MinValue = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue;
				}
				else
				{
					this._nbxComplianceServicePercentageField.MinValue = new DecimalValueWrapper(0);
				}
				if (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue.HasValue)
				{
					this._nbxComplianceServicePercentageField.MaxValue = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue;
				}
				else
				{
					this._nbxComplianceServicePercentageField.MaxValue = new DecimalValueWrapper(100);
				}
				// These settings always show two decimal places and reject negatives, so 5 is
				// displayed as 5.00.
				this._nbxComplianceServicePercentageField.DecimalDigits = new ShortValueWrapper  ((System.Int16) (2));
				this._nbxComplianceServicePercentageField.AllowNegativeValues = new BooleanValueWrapper  ((System.Boolean) (false));
				this._nbxComplianceServicePercentageField.FixedDecimalDigits = new BooleanValueWrapper  ((System.Boolean) (true));
				// Only an enabled model node receives a node identifier. That identifier carries
				// the box name, which ties the model value to this element.
				if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage.IsEnabled)
				{
					MVCViewElementNodeIdentifier  comnplianceServicePercentageNodeId = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage);
					comnplianceServicePercentageNodeId.Name = this._nbxComplianceServicePercentageField.Name;
					this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentage.NodeId = comnplianceServicePercentageNodeId; 
				}
			}
		}
		
		public virtual void InitializeComplianceServiceStartDateLabelCellElement() 
		{
			if (this._tdComplianceServiceStartDateLabelCell == null)
			{
				// The cell's parent is the percentage row, so the start date label shares that
				// row.
				this._tdComplianceServiceStartDateLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "tdComplianceServiceStartDateLabelCell", CssClass = "NoWrapText", ParentElement = this._trComplianceServicePercentageRow };
				this._tdComplianceServiceStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This call must come after the cell is assigned above, because the label reads
				// _tdComplianceServiceStartDateLabelCell as its parent when it is created.
				InitializeComplianceServiceStartDateLabelElement(); ;
				this._tdComplianceServiceStartDateLabelCell.ChildElements.Add(this._lblComplianceServiceStartDateLabel);
			}
		}
		
		public virtual void InitializeComplianceServiceStartDateLabelElement() 
		{
			if (this._lblComplianceServiceStartDateLabel == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper  ("Warranty Start Date");
				// One wrapper supplies the help text, title and visible text. AssociatedElementId
				// names the start date box so the label points to that input.
				this._lblComplianceServiceStartDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceServiceStartDateLabel") { Controller = this, Id = "lblComplianceServiceStartDateLabel", ParentElement=this._tdComplianceServiceStartDateLabelCell , HelpText = textWrapper,  Title = textWrapper, Text =textWrapper,  AssociatedElementId = "dtmbComplianceServiceStartDateBox" };
				// This runs only when the text is a format wrapper. Each format value becomes an
				// entry with an empty culture, and values that are missing become empty text. The
				// list is then serialized into the data-sentencevalues HTML attribute.
				if (this._lblComplianceServiceStartDateLabel.Text is StringFormatValueWrapper)
				{
					List<Object> textsStringValues = new List<Object>();
					StringFormatValueWrapper wrapperStringFormat = this._lblComplianceServiceStartDateLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> stringValue in wrapperStringFormat.Values)
					{
						textsStringValues.Add(new { Culture = String.Empty, Text = stringValue.HasValue ? stringValue.Value : String.Empty });
					}
					this._lblComplianceServiceStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textsStringValues);
				}
			}
		}
		
		public virtual void InitializeComplianceServiceStartDateFieldCellElement() 
		{
			if (this._tdComplianceServiceStartDateFieldCell == null)
			{
				// Like the label cell, this field cell is parented to the percentage row.
				this._tdComplianceServiceStartDateFieldCell = new MVCViewTableCell(null) { Controller = this, Id = "tdComplianceServiceStartDateFieldCell", CssClass = "NoWrapText", ParentElement = this._trComplianceServicePercentageRow };
				this._tdComplianceServiceStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The box initializer runs after the cell is assigned, so the box can take this
				// cell as its parent. The box is then added as the cell's only child.
				InitializeComplianceServiceStartDateBoxElement(); ;
				this._tdComplianceServiceStartDateFieldCell.ChildElements.Add(this._dtmbComplianceServiceStartDateBox);
			}
		}
		
	}
	
}
