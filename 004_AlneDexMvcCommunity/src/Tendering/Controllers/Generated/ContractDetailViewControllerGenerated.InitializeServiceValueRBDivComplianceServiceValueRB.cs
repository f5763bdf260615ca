/*
 * Builds part of a contract detail view's element tree: a disabled radio button for the compliance
 * service value check, and a field cell holding a table whose single row holds two cells. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * reuse the element already built. Parents call their children's initializers and then add the
 * child to their collection. A parent stores itself in its field before that call, because the
 * child reads the field as its ParentElement.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.HelperMethods;
using Fenlalio.CommonLibrary.MvcLib.ModelBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;


#region ControllerBody

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		/// <summary>
		/// Builds the radio button bound to ComplianceServiceValueCheck and registers the model
		/// node's identifier for it.
		/// </summary>
		public virtual void InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivComplianceServiceValueRBElement()
		{
			// The null check runs against the field; a later call finds the button already built
			// and does nothing.
			if (_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB == null)
			{
				// A single wrapper instance serves as help text, title and label, so all three
				// show the same string.
				var text = new StringValueWrapper("Value of the warranty");
				// This local has the same name as the field. The button's ParentElement takes
				// whatever the div field holds at this moment, so it stays null unless that div
				// was initialized first.
				var _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB")
				{
					Controller = this,
					Id = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB",
					Name = "ComplianceServiceValueRB",
					ValueNode = () => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValueCheck,
					IsEnabled = false,
					ParentElement = _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv,
					HelpText = text,
					Title = text,
					Text = text,
					Value = new StringValueWrapper("true")
				};
				// The button becomes reachable from the rest of the controller only once it is
				// copied into the field here.
				this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB = _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB;
				// Only a format wrapper carries placeholder values. These are serialized into the
				// data-sentencevalues HTML attribute for use on the client.
				if (this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Text is StringFormatValueWrapper)
				{
					var _formatValues127661790 = new List<object>();
					var wrapper = this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
						_formatValues127661790.Add(new { Index = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( _formatValues127661790);
				}
				
				// The checks run left to right and stop at the first failure, so a missing
				// ContractDetail, missing FinancialSettings or null check node skips the
				// identifier step. A disabled node is skipped too.
				if(Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !Object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValueCheck , null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValueCheck.IsEnabled)
				{
					var _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValueCheck);
					_nodeIdentifier.Name = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB";
					// The node identifier carries the same string as the button's Id, which ties
					// the model value to this element.
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValueCheck.NodeId = _nodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Creates the table cell for the compliance service value field, parented to the row held
		/// in _trComplianceServiceValueRow.
		/// </summary>
		public virtual void InitializeComplianceServiceValueFieldCellElement()
		{
			if (_tdComplianceServiceValueFieldCell == null)
			{
				_tdComplianceServiceValueFieldCell = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tdComplianceServiceValueFieldCell", 
					ParentElement = _trComplianceServiceValueRow
				};
				_tdComplianceServiceValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The cell is already in its field here, so the table built next gets it as
				// parent.
				InitializeComplianceServiceValueFieldCellComplianceServiceValueTableElement();
				_tdComplianceServiceValueFieldCell.ChildElements.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTable);
			}
		}

		public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableElement()
		{
			if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTable == null)
			{
				// The visibility delegate is evaluated when read, not at construction. Inside the
				// parentheses the ternary binds after &&, so the table shows only when
				// ComplianceServiceQuality has a value and is true and ComplianceServiceValueCheck
				// has a value and is true. For example, a true quality with a null or false check
				// hides it.
				var _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable = new MVCViewTable(null)
				{
					Controller = this, 
					Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValueCheck.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValueCheck.Value.Value : false)), 
					ParentElement = _tdComplianceServiceValueFieldCell, 
				};
				// Storing the table before building its row lets the row pick it up as
				// ParentElement.
				this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTable = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable;
				_tdComplianceServiceValueFieldCellTblComplianceServiceValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Element();
				_tdComplianceServiceValueFieldCellTblComplianceServiceValueTable.ChildElements.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1);
			}
		}

		/// <summary>
		/// Builds the table's only row, whose cells collection receives cell 1 and then cell 2.
		/// </summary>
		public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Element()
		{
			if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1 == null)
			{
				_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1", 
					ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable
				};
				_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell1Element();
				_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1);
				// Cells are added in call order, so cell 1 always precedes cell 2 in the row.
				InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell2Element();
				_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2);
			}
		}

		/// <summary>
		/// Builds the row's first cell, which holds the element created into
		/// _nbxComplianceServiceValueField.
		/// </summary>
		public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell1Element()
		{
			if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1 == null)
			{
				_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1_tdCell1", 
					ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1
				};
				_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The cell is in its field by now, so that element can use it as parent before it
				// is added here.
				InitializeComplianceServiceValueFieldElement();
				_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceServiceValueField);
			}
		}
	}
}

#endregion ControllerBody
