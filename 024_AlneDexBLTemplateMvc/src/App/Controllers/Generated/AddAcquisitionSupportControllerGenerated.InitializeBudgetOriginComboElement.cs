/*
 * Builds parts of a form's view-element tree on demand: a select bound to the current plan's
 * budget origin, an empty third cell for table row 6, and table row 7 with its label, field and
 * validation cells. Each Initialize method returns early if its backing field is already set, so
 * repeated calls reuse the same element. Otherwise it creates the element, sets Controller, Id and
 * ParentElement, stores it in the field and registers it with AddViewElementInstance under a fixed
 * key. A parent method stores its own field before calling child initializers, because each child
 * reads that field as its ParentElement; it then appends the child fields to its collection in the
 * order they are built.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using Newtonsoft.Json;
	using AlneDex.BLTemplate.Mvc.App.Models;
	using AlneDex.Mvc.Marketplace.App.Models;
	using AlneDex.Mvc.Marketplace.App.Models.Generated;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using System;
	using System.Collections.Generic;
	
	
	public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		
		/// <summary>
		/// The parent is read from the row 6 cell 2 field at call time, so that cell must already
		/// be initialized or the select's ParentElement stays null.
		/// </summary>
		public virtual void InitializeBudgetOriginComboElement()
		{
			if ((this._selBudgetOriginCombo == null))
			{
				StringValueWrapper helpText = new StringValueWrapper(string.Empty);
				// creator is the same object as this, so assigning through it sets this
				// controller's own field.
				AddAcquisitionSupportControllerGenerated creator = this;
				MVCViewSelect element = new MVCViewSelect("BusinessLine.App.AddAcquisition.selBudgetOriginCombo");
				element.Controller = this;
				element.Id = "selBudgetOriginCombo";
				element.Name = "selBudgetOriginCombo";
				// The lambda is stored, not run, so the bound node is looked up on the model each
				// time the select reads its value.
				element.ValueNode = () => 		{
					return this.Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin;
				};
				element.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2;
				element.HelpText = helpText;
				element.Title = helpText;
				element.LoadMSDropdownScript = false;
				element.DropDownOrientation = MVCViewEnumDropDownOrientation.RightTop;
				// One option is built per item in Model.BudgetOrigin. Its key is the list prefix
				// plus the item's name, Text is that name, and Value is the numeric value as a
				// string, so an item whose number is 3 posts "3". Each item must hold a value,
				// since reading Value on an empty nullable throws InvalidOperationException. An
				// option is marked Selected only when the plan's budget origin has a value equal
				// to the item's value, so an empty budget origin leaves every option unselected.
				element.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BudgetOriginLOVValueNode, System.Nullable<BudgetOriginLOVDataContract>>(this.Model.BudgetOrigin, itemBudgetOriginCombo => 				{
					return new MVCViewOption(("CommonLibrary.Common.BudgetOriginLOV." + itemBudgetOriginCombo.Value.ToString()))
					{
						Text = new StringValueWrapper(itemBudgetOriginCombo.Value.ToString()),
						Value = new StringValueWrapper(((int)(itemBudgetOriginCombo.Value.Value)).ToString()),
						Selected = (this.Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin.HasValue && this.Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin.Value.Equals(itemBudgetOriginCombo.Value)),
					};
				});
				creator._selBudgetOriginCombo = element;
				// This is the same prefix used for the option keys above, recorded among the
				// controller's included screen codes.
				string screenCode = "CommonLibrary.Common.BudgetOriginLOV";
				this.IncludedScreenCodes.AddIfNew(screenCode);
				// The && operators short-circuit, so the plan's HasValue is checked before Value
				// is read, and the node is checked for null before IsEnabled. A missing, null or
				// disabled node gets no identifier and keeps its previous NodeId.
				if (((this.Model.CurrentAnnualPurchasingPlanA.HasValue && (this.Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin != null)) 
							&& this.Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin.IsEnabled))
				{
					// The identifier is given the select's name, which ties the model node to this
					// element.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin);
					nodeId.Name = "selBudgetOriginCombo";
					this.Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin.NodeId = nodeId;
				}
				this.AddViewElementInstance("BudgetOriginCombo", this._selBudgetOriginCombo);
			}
		}
		
		/// <summary>
		/// This cell gets the Validation class and no child elements.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell3Element()
		{
			if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3 == null))
			{
				AddAcquisitionSupportControllerGenerated creator = this;
				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6_tdCell3";
				element.CssClass = "Validation";
				element.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6;
				creator._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3 = element;
				this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell3", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3);
			}
		}
		
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Element()
		{
			if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7 == null))
			{
				AddAcquisitionSupportControllerGenerated creator = this;
				MVCViewTableRow element = new MVCViewTableRow();
				element.Controller = this;
				element.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow7";
				// The delegate runs each time visibility is read, so the whole row follows the
				// ExpectedTotalValue node's IsVisible instead of a value fixed at build time.
				element.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => 		{
					return this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.IsVisible;
				});
				element.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
				creator._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7 = element;
				// The collection must exist before the cells are added. Cells are appended in
				// order 1, 2, 3, which sets their order within the row.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7.Cells = new MVCViewTableCellCollection();
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell1Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1);
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell2Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2);
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell3Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3);
				this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow7", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7);
			}
		}
		
		/// <summary>
		/// Cell 1 has the Label class and holds only the expected total value label.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell1Element()
		{
			if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1 == null))
			{
				AddAcquisitionSupportControllerGenerated creator = this;
				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow7_tdCell1";
				element.CssClass = "Label";
				element.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7;
				creator._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1 = element;
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeExpectedTotalValueLabelElement();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1.ChildElements.Add(this._lblExpectedTotalValueLabel);
				this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell1", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1);
			}
		}
		
		public virtual void InitializeExpectedTotalValueLabelElement()
		{
			if ((this._lblExpectedTotalValueLabel == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper helpText = new StringValueWrapper("Expected total value: ");
				AddAcquisitionSupportControllerGenerated creator = this;
				MVCViewLabel element = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblExpectedTotalValueLabel");
				element.Controller = this;
				element.Id = "lblExpectedTotalValueLabel";
				element.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1;
				element.HelpText = helpText;
				element.Title = helpText;
				element.Text = helpText;
				creator._lblExpectedTotalValueLabel = element;
				// This block runs only when Text is a StringFormatValueWrapper. Each of its values
				// becomes an object with an empty key, and a value without content is written as
				// an empty string. For example, values "A" and one with no value give
				// [{key:"",value:"A"},{key:"",value:""}], stored in the data-sentencevalues
				// attribute in HTML-attribute-safe form.
				if ((this._lblExpectedTotalValueLabel.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentence = (this._lblExpectedTotalValueLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> val in sentence.Values)
					{
						sentenceValues.Add(new { key = string.Empty, value = (val.HasValue? val.Value : string.Empty), });
					}
					this._lblExpectedTotalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.AddViewElementInstance("ExpectedTotalValueLabel", this._lblExpectedTotalValueLabel);
			}
		}
		
		/// <summary>
		/// Cell 2 has the Field class and holds the expected total value input followed by its
		/// currency span. The adds below run in that order, so the currency follows the input.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell2Element()
		{
			if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2 == null))
			{
				AddAcquisitionSupportControllerGenerated creator = this;
				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow7_tdCell2";
				element.CssClass = "Field";
				element.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7;
				creator._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2 = element;
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeExpectedTotalValueElement();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2.ChildElements.Add(this._cbxExpectedTotalValue);
				this.InitializeExpectedTotalValueCurrencyElement();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2.ChildElements.Add(this._spnExpectedTotalValueCurrency);
				this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell2", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2);
			}
		}
	}
}
