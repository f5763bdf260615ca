/*
 * Builds, on demand, part of the contract detail view's element tree: the goods quality label, a
 * validation cell, and the compliance goods percentage row with its cells, radio button and field
 * cell. Each Initialize method creates its element only while its backing field is null, so a
 * repeated call keeps the first instance and rebuilds nothing. A parent initializer assigns its
 * own field before calling its child initializers, because each child reads that field as its
 * ParentElement at construction. Row visibility and the radio button's value read the model's
 * ContractDetail through delegates, and the radio button can also stamp a node identifier onto the
 * model's check node.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Command;

using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Tendering.Models;


using AlneDex.CommonBusiness.Mvc;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{

		public virtual void InitializeComplianceGoodsQualityLabelElement()
		{
			// The null guard makes this idempotent; being virtual, a derived controller can
			// replace how the label is built.
			if(_lblComplianceGoodsQualityLabel == null)
			{
				StringValueWrapper _lblComplianceGoodsQualityLabelTextValueWrapper = new StringValueWrapper("Quality and proper working of goods");
				// One wrapper instance serves as help text, title and text. ParentElement takes
				// whatever _tdComplianceGoodsQualityFieldCell holds at this moment, so it is null
				// if that cell has not been built yet.
				_lblComplianceGoodsQualityLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceGoodsQualityLabel") {Controller = this, Id = "lblComplianceGoodsQualityLabel", ParentElement = _tdComplianceGoodsQualityFieldCell, HelpText = _lblComplianceGoodsQualityLabelTextValueWrapper, Title = _lblComplianceGoodsQualityLabelTextValueWrapper, Text = _lblComplianceGoodsQualityLabelTextValueWrapper};
				// Only a format wrapper carries sentence parts; for any other Text type no
				// data-sentencevalues attribute is written.
				if(_lblComplianceGoodsQualityLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceParts = new List<object>();
					var _lblComplianceGoodsQualityLabelTextSentenceFormat = _lblComplianceGoodsQualityLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentencePart in _lblComplianceGoodsQualityLabelTextSentenceFormat.Values)
					{
						// Each part becomes an entry with an empty htmlValue; a part without a
						// value contributes an empty translate string rather than being skipped,
						// so entry positions match the format's Values.
						sentenceParts.Add(new { htmlValue = string.Empty, translate = sentencePart.HasValue ? sentencePart.Value : string.Empty });
					}
					// The list is serialized as JSON suitable for an HTML attribute, for use by
					// the rendered page.
					_lblComplianceGoodsQualityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParts);
				}

			}
		}

		public virtual void InitializeComplianceGoodsQualityRowCell3Element()
		{
			if(_trComplianceGoodsQualityRowTdCell3 == null)
			{
				// Third cell of the goods quality row, styled with the "Validation" CSS class.
				_trComplianceGoodsQualityRowTdCell3 = new MVCViewTableCell() {Controller = this, Id = "trComplianceGoodsQualityRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceGoodsQualityRow};

			}
		}

		public virtual void InitializeComplianceGoodsPercentageRowElement()
		{
			if(_trComplianceGoodsPercentageRow == null)
			{
				// The lambda reads the model when the wrapper invokes it, not here, so visibility
				// follows later changes to FinancialSettings.
				_trComplianceGoodsPercentageRow = new MVCViewTableRow() {Controller = this, Id = "trComplianceGoodsPercentageRow", IsVisible = new DelegateValueWrapper<bool?>(() => {
				// Because && binds tighter than ?:, all six terms form the condition. Example:
				// Warranties, Compliance and ComplianceGoodsQuality all true and
				// WarrantiesByLotsGroupsStages without a value gives true; any of the first three
				// missing or false gives false.
				return Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true &&  Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value == true &&  Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true? (Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue == false || Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value != true) : false;
			
				}), ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable};
				// A fresh collection is filled in a fixed sequence: empty label cell, radio button
				// cell, percentage field cell, start date label cell, start date field cell,
				// validation cell.
				_trComplianceGoodsPercentageRow.Cells = new MVCViewTableCellCollection();
				// Each child initializer runs before its Add so the field is non-null when added;
				// it also sees this row already assigned as its parent.
				InitializeComplianceGoodsPercentageRowEmptyCell1Element();
				_trComplianceGoodsPercentageRow.Cells.Add(_trComplianceGoodsPercentageRowTdEmptyCell1);
				InitializeComplianceGoodsPercentageRBCellElement();
				_trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsPercentageRBCell);
				InitializeComplianceGoodsPercentageFieldCellElement();
				_trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsPercentageFieldCell);
				InitializeComplianceGoodsStartDateLabelCellElement();
				_trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsStartDateLabelCell);
				InitializeComplianceGoodsStartDateFieldCellElement();
				_trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsStartDateFieldCell);
				InitializeComplianceGoodsPercentageRowCell3Element();
				_trComplianceGoodsPercentageRow.Cells.Add(_trComplianceGoodsPercentageRowTdCell3);

			}
		}

		public virtual void InitializeComplianceGoodsPercentageRowEmptyCell1Element()
		{
			if(_trComplianceGoodsPercentageRowTdEmptyCell1 == null)
			{
				// Placeholder first cell carrying the "Label" CSS class, with no child elements.
				_trComplianceGoodsPercentageRowTdEmptyCell1 = new MVCViewTableCell() {Controller = this, Id = "trComplianceGoodsPercentageRow_tdEmptyCell1", CssClass = "Label", ParentElement = _trComplianceGoodsPercentageRow};

			}
		}

		public virtual void InitializeComplianceGoodsPercentageRBCellElement()
		{
			if(_tdComplianceGoodsPercentageRBCell == null)
			{
				// The child collection is created after the cell is assigned so the div
				// initializer can take this cell as its parent.
				_tdComplianceGoodsPercentageRBCell = new MVCViewTableCell() {Controller = this, Id = "tdComplianceGoodsPercentageRBCell", ParentElement = _trComplianceGoodsPercentageRow};
				_tdComplianceGoodsPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivElement();
				_tdComplianceGoodsPercentageRBCell.ChildElements.Add(_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv);

			}
		}

		public virtual void InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivElement()
		{
			if(_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv == null)
			{
				// The div fixes the radio button area at 160 pixels wide.
				_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv = new MVCViewDiv() {Controller = this, Id = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv", Width = new Unit("160px"), ParentElement = _tdComplianceGoodsPercentageRBCell};
				_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivComplianceGoodsPercentageRBElement();
				_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv.ChildElements.Add(_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB);

			}
		}

		public virtual void InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivComplianceGoodsPercentageRBElement()
		{
			if(_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB == null)
			{
				StringValueWrapper _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRBTextValueWrapper = new StringValueWrapper("% of contract value");
				// The radio button is disabled, has the fixed value "true" under the group name
				// ComplianceGoodsPercentageRB, and its ValueNode delegate returns the model's
				// ComplianceGoodsPercentageCheck when called.
				_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB") {Controller = this, Id = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB", Name = "ComplianceGoodsPercentageRB", ValueNode = delegate() {
				return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck;
			}, IsEnabled = false, ParentElement = _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv, HelpText = _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRBTextValueWrapper, Title = _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRBTextValueWrapper, Text = _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRBTextValueWrapper, Value = new StringValueWrapper("true")};
				// Same sentence-part handling as for the quality label, applied to the radio
				// button's text.
				if(_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Text is StringFormatValueWrapper)
				{
					List<object> sentenceParts = new List<object>();
					var _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRBTextSentenceFormat = _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentencePart in _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRBTextSentenceFormat.Values)
					{
						sentenceParts.Add(new { htmlValue = string.Empty, translate = sentencePart.HasValue ? sentencePart.Value : string.Empty });
					}
					_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParts);
				}

				// Each link is checked in turn: ContractDetail and FinancialSettings must have
				// values, and the check node must exist and be enabled; otherwise no identifier is
				// attached.
				if(Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.IsEnabled)
				{
					// The identifier wraps the model's check node and is named with the radio
					// button's Id, tying that node to this element.
					MVCViewElementNodeIdentifier _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRBNodeIdentifierValue = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck);
					_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRBNodeIdentifierValue.Name = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB";
					// The identifier is written back onto the model node itself, so the model side
					// can refer to the radio button.
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.NodeId = _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRBNodeIdentifierValue;
				}

			}
		}

		public virtual void InitializeComplianceGoodsPercentageFieldCellElement()
		{
			if(_tdComplianceGoodsPercentageFieldCell == null)
			{
				// Parent is the percentage row, which its own initializer assigns before calling
				// this one.
				_tdComplianceGoodsPercentageFieldCell = new MVCViewTableCell() {Controller = this, Id = "tdComplianceGoodsPercentageFieldCell", ParentElement = _trComplianceGoodsPercentageRow};
				_tdComplianceGoodsPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The number field is built first, then placed as this cell's only child.
				InitializeComplianceGoodsPercentageFieldElement();
				_tdComplianceGoodsPercentageFieldCell.ChildElements.Add(_nbxComplianceGoodsPercentageField);

			}
		}

	}
}
