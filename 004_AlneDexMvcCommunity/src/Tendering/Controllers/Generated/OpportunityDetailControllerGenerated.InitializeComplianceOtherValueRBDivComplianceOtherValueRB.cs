/*
 * Builds, on first use, part of the opportunity detail page's view element tree: a disabled "Value
 * of the warranty" radio button bound to the notice's ComplianceOtherValueCheck, and a cell
 * holding a one-row table whose first cell holds the _nbxComplianceOtherValueField element. Each
 * Initialize method runs only while its backing field is null, so it creates its element once and
 * later calls keep that instance. Each method stores its element in its field before calling the
 * initializers of its children. Each child reads that field as its ParentElement, so this order
 * must be kept.
 */
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<OpportunityDetailModel>
    {
		public virtual void InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivComplianceOtherValueRBElement()
		{
			// The null check makes the call idempotent: the radio button, its attributes and the
			// model node identifier are set up only on the first call.
			if (_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB == null)
			{
				var rdbComplianceOtherValueRBTitle = new StringValueWrapper("Value of the warranty");
				// ValueNode is a lambda, so the bound node is looked up from the current Model
				// when the element reads it, not when it is built.
				var rdbComplianceOtherValueRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB"){Controller = this, Id = "tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB", Name = "ComplianceOtherValueRB", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck};
				rdbComplianceOtherValueRB.IsEnabled = false;
				rdbComplianceOtherValueRB.ParentElement = _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv;
				rdbComplianceOtherValueRB.HelpText = rdbComplianceOtherValueRBTitle;
				rdbComplianceOtherValueRB.Title = rdbComplianceOtherValueRBTitle;
				rdbComplianceOtherValueRB.Text = rdbComplianceOtherValueRBTitle;
				// The button carries the value "true", so when selected it stands for a true
				// ComplianceOtherValueCheck.
				rdbComplianceOtherValueRB.Value = new StringValueWrapper("true");
				_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB = rdbComplianceOtherValueRB;
				// This branch runs only when Text is a StringFormatValueWrapper. It copies each
				// format value into data-sentencevalues as an object with an empty sentence, and
				// an empty string for any value that has none.
				if (_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Text is StringFormatValueWrapper)
				{
					var textSentenceValues = new List<object>();
					var textSentences = _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Text as StringFormatValueWrapper;
					foreach (var tsentence in textSentences.Values)
					{
						textSentenceValues.Add(new { sentence = "", value = tsentence.HasValue ? tsentence.Value : ""});
					}
					_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
				}
				// Each link of the chain is checked before use. The node is tagged only when the
				// notice and its financial settings are present and the check node is non-null and
				// enabled, so a missing notice just leaves it untagged.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck.IsEnabled)
				{
					// The identifier is built from the check node and named with the radio
					// button's Id, linking that model node to this element.
					var identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck);
					identifier.Name = "tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB";
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck.NodeId = identifier;
				}
			}
		}

		public virtual void InitializeComplianceOtherValueFieldCellElement()
		{
			if (_tdComplianceOtherValueFieldCell == null)
			{
				// IsVisible is a delegate evaluated on each read. The cell shows only when
				// ComplianceOther and ComplianceOtherValueCheck both have values and both are
				// true; for example, a true ComplianceOther with a false check keeps it hidden.
				// ParentElement takes _trComplianceOtherValueRow as it stands at this moment, so a
				// null row field here leaves the cell without a parent.
				_tdComplianceOtherValueFieldCell = new MVCViewTableCell(null){Controller = this, Id = "tdComplianceOtherValueFieldCell", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck.Value.Value), ParentElement = _trComplianceOtherValueRow};
				_tdComplianceOtherValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table initializer runs after the cell is stored, because the table takes
				// this cell as its parent.
				InitializeComplianceOtherValueFieldCellComplianceOtherValueTableElement();
				_tdComplianceOtherValueFieldCell.ChildElements.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable);
			}
		}

		public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableElement()
		{
			if (_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable == null)
			{
				// ParentElement is never null here when reached from the cell initializer, which
				// assigns _tdComplianceOtherValueFieldCell first.
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable = new MVCViewTable(null){Controller = this, Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable", ParentElement = _tdComplianceOtherValueFieldCell};
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Element();
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable.ChildElements.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1);
			}
		}

		public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Element()
		{
			if (_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1 == null)
			{
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1 = new MVCViewTableRow(null){Controller = this, Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1", ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable};
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Cells are added in call order, so Cell1 comes before Cell2 in the row.
				InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell1Element();
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1);
				InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell2Element();
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2);
			}
		}

		public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell1Element()
		{
			if (_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1 == null)
			{
				// The parent row field is already set by the row initializer before this cell is
				// created.
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1 = new MVCViewTableCell(null){Controller = this, Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell1", ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1};
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field initializer must run before the Add so that the built field element,
				// not a null field, goes into the cell.
				InitializeComplianceOtherValueFieldElement();
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceOtherValueField);
			}
		}
    }
}
