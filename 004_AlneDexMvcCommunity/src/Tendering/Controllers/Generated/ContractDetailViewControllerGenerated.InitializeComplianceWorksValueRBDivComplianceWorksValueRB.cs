/*
 * Lazily builds part of the contract detail view's element tree: a disabled radio button bound to
 * the compliance works value check, and a field cell holding a table that is shown only when two
 * model flags are both true, down to the first row and its first cell. Each initializer creates
 * its element only while the backing field is still null, wires Controller and ParentElement, then
 * runs the child initializers and adds the children to its own collection. A child reads its
 * parent field when it is constructed, so the parent must be assigned before the child's
 * initializer runs; every initializer here follows that order.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Localization;
using AlneDex.CommonBusiness.Mvc.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
	
	
	
	
	
	
	
	

		/// <summary>
		/// Initializes the model element.
		/// </summary>
		public virtual void InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivComplianceWorksValueRBElement()
		{
				// The null check means repeated calls keep the first instance, so each element is
				// built once per controller.
				if (this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB == null)
				{
					// One wrapper instance serves as help text, title and visible text, so all
					// three show the same caption.
					var helpAndTitle = new StringValueWrapper("Value of the warranty");
					var context = this;
					// ValueNode is a lambda, so the model path is read each time the element
					// evaluates it, not at construction. Value "true" is the value this radio
					// stands for. The parent div field is read as it is at this moment, so that
					// div should already be initialized, or ParentElement stays null.
					this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB"){Controller = this, Id = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB", Name = "ComplianceWorksValueRB", ValueNode = () => { return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValueCheck; }, IsEnabled = false, ParentElement = _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv, HelpText = helpAndTitle, Title = helpAndTitle, Text = helpAndTitle, Value = new StringValueWrapper("true"),};
					// This runs only when Text is a StringFormatValueWrapper; its format arguments
					// are then exposed to the client as a JSON data attribute.
					if (this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Text is StringFormatValueWrapper)
					{
						var sentenceValures = new List<object>();
						var stringFormatValueWrapper = this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Text as StringFormatValueWrapper;
						foreach (var value in stringFormatValueWrapper.Values)
						{
							// Each format argument becomes an entry with an empty sID and its
							// value, or an empty string when the argument has no value.
							sentenceValures.Add(new { sID = string.Empty, sValue = value.HasValue ? value.Value : string.Empty });
						}
						this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValures);
					}
					// Every level of the model path is checked before the node is tagged, and the
					// tag is set only when the check node is enabled. A missing contract detail or
					// financial settings skips the tagging without error.
					if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValueCheck != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValueCheck.IsEnabled)
					{
						// The identifier, named with this element's Id, is stored on the model
						// node so the node can be matched back to this radio button.
						var tagitemsIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValueCheck);
						tagitemsIdentifier.Name = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB";
						Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValueCheck.NodeId = tagitemsIdentifier; 
					}
				}
		}

		/// <summary>
		/// Initializes the model element.
		/// </summary>
		public virtual void InitializeComplianceWorksValueFieldCellElement()
		{
				if (this._tdComplianceWorksValueFieldCell == null)
				{
					// The cell takes the row field as its parent at this moment, so the row must
					// be initialized first.
					this._tdComplianceWorksValueFieldCell = new MVCViewTableCell(){Controller = this, Id = "tdComplianceWorksValueFieldCell", ParentElement = this._trComplianceWorksValueRow};
					this._tdComplianceWorksValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The child initializer fills the table field before it is added; if that
					// field was already set, the existing instance is added.
					InitializeComplianceWorksValueFieldCellComplianceWorksValueTableElement();
					this._tdComplianceWorksValueFieldCell.ChildElements.Add(this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTable);
				}
		}

		/// <summary>
		/// Initializes the model element.
		/// </summary>
		public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableElement()
		{
				if (this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTable == null)
				{
					var context = this;
					// The delegate is evaluated whenever visibility is asked for. It gives true
					// only when ComplianceWorksQuality has a value that is true and
					// ComplianceWorksValueCheck has a value that is true. For example, quality
					// true with the check unset gives false.
					this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTable = new MVCViewTable(){Controller = this, Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValueCheck.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValueCheck.Value.Value : false; }), ParentElement = this._tdComplianceWorksValueFieldCell};
					this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Element();
					this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.ChildElements.Add(this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1);
				}
		}

		/// <summary>
		/// Initializes the model element.
		/// </summary>
		public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Element()
		{
				if (this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1 == null)
				{
					// Cells go into a dedicated cell collection rather than ChildElements.
					this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1 = new MVCViewTableRow(){Controller = this, Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1", ParentElement = this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTable};
					this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells = new MVCViewTableCellCollection();
					// Cell1 is initialized and added before Cell2, so the collection holds them in
					// that order.
					InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell1Element();
					this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells.Add(this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1);
					InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell2Element();
					this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells.Add(this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2);
				}
		}

		/// <summary>
		/// Initializes the model element.
		/// </summary>
		public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell1Element()
		{
				if (this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1 == null)
				{
					this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1 = new MVCViewTableCell(){Controller = this, Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell1", ParentElement = this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1};
					this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// This fills the _nbxComplianceWorksValueField field before it is added, so
					// the added child reflects the current field value.
					InitializeComplianceWorksValueFieldElement();
					this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceWorksValueField);
				}
		}
	}
}
