/*
 * Builds, on first use, part of the opportunity detail view's financial-settings table: a
 * validation cell of the compliance contract row, and the compliance-contract-percentage row with
 * its label and field cells. Each Initialize method creates its element only while its backing
 * field is null, sets Controller and ParentElement, then calls each child's initializer and adds
 * that child's field to its own Cells or ChildElements collection. The parent field is assigned
 * before its children are initialized because each child reads it as its ParentElement. A disabled
 * radio button in the label cell is bound to the model's ComplianceContractPercentageCheck node,
 * and that node is tagged with an identifier naming the button.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.Collections;





namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Community.Tendering.OpportunityDetailController for the 
	/// <see cref="AlneDex.Mvc.Community.Tendering.Controllers.OpportunityDetailController"/> MVC controller
	/// <see cref="AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel"/> MVC model
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
	{
		/// <summary>
		/// Initialize method of the ComplianceContractRowCell3 (<see cref="_trComplianceContractRowTdCell3"/>) element
		/// </summary>
		/// <remarks>Inserts new instance into the model which is associated with this MVCViewElement.</remarks>
		public virtual void InitializeComplianceContractRowCell3Element()
		{

			// The null check makes repeat calls do nothing, so the cell is built once and kept.
			// The parent row field is read as it stands, so it should already be assigned when
			// this runs.
			if (_trComplianceContractRowTdCell3 == null)
			{
				_trComplianceContractRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trComplianceContractRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceContractRow };
			}
		}
		/// <summary>
		/// Initialize method of the ComplianceContractPercentageRow (<see cref="_trComplianceContractPercentageRow"/>) element
		/// </summary>
		/// <remarks>Inserts new instance into the model which is associated with this MVCViewElement.</remarks>
		public virtual void InitializeComplianceContractPercentageRowElement()
		{

			if (_trComplianceContractPercentageRow == null)
			{
				// The visibility condition is held in a lambda, so it is not evaluated while the
				// row is built. It yields true only when Warranties, Compliance and
				// ComplianceContract are each set and true, and WarrantiesByLotsGroupsStages is
				// unset or not true. For example, true, true, true and unset gives a visible row,
				// but setting the last flag to true hides it. Cells starts empty and is filled
				// below.
				_trComplianceContractPercentageRow = new MVCViewTableRow() { Controller = this, Id = "trComplianceContractPercentageRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return (System.Boolean?)(((((Model.CurrentNotice).Value.FinancialSettings).Value.Warranties).HasValue == true && ((((Model.CurrentNotice).Value.FinancialSettings).Value.Warranties).Value) == true) && ((((Model.CurrentNotice).Value.FinancialSettings).Value.Compliance).HasValue == true && ((((Model.CurrentNotice).Value.FinancialSettings).Value.Compliance).Value) == true) && ((((Model.CurrentNotice).Value.FinancialSettings).Value.ComplianceContract).HasValue == true && ((((Model.CurrentNotice).Value.FinancialSettings).Value.ComplianceContract).Value) == true) && (((((Model.CurrentNotice).Value.FinancialSettings).Value.WarrantiesByLotsGroupsStages).HasValue != true || (bool?)(((((Model.CurrentNotice).Value.FinancialSettings).Value.WarrantiesByLotsGroupsStages).Value) != true) == true))); }), ParentElement = _tblFinancialSettingsTable, Cells = new MVCViewTableCellCollection() };
				// Each cell's initializer runs just before its field is added, so the field is
				// non-null when added and already points to this row as its parent. The order of
				// the Add calls sets the order of the cells in the row's Cells collection.
				InitializeComplianceContractPercentageRowEmptyCell1Element();
				_trComplianceContractPercentageRow.Cells.Add(_trComplianceContractPercentageRowTdEmptyCell1);
				InitializeComplianceContractPercentageLabelCellElement();
				_trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractPercentageLabelCell);
				InitializeComplianceContractPercentageFieldCellElement();
				_trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractPercentageFieldCell);
				InitializeComplianceContractStartDateLabelCellElement();
				_trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractStartDateLabelCell);
				InitializeComplianceContractStartDateFieldCellElement();
				_trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractStartDateFieldCell);
				InitializeComplianceContractPercentageRowCell3Element();
				_trComplianceContractPercentageRow.Cells.Add(_trComplianceContractPercentageRowTdCell3);
			}
		}
		/// <summary>
		/// Initialize method of the ComplianceContractPercentageRowEmptyCell1 (<see cref="_trComplianceContractPercentageRowTdEmptyCell1"/>) element
		/// </summary>
		/// <remarks>Inserts new instance into the model which is associated with this MVCViewElement.</remarks>
		public virtual void InitializeComplianceContractPercentageRowEmptyCell1Element()
		{

			if (_trComplianceContractPercentageRowTdEmptyCell1 == null)
			{
				_trComplianceContractPercentageRowTdEmptyCell1 = new MVCViewTableCell() { Controller = this, Id = "trComplianceContractPercentageRow_tdEmptyCell1", CssClass = "Label", ParentElement = _trComplianceContractPercentageRow };
			}
		}
		/// <summary>
		/// Initialize method of the ComplianceContractPercentageLabelCell (<see cref="_tdComplianceContractPercentageLabelCell"/>) element
		/// </summary>
		/// <remarks>Inserts new instance into the model which is associated with this MVCViewElement.</remarks>
		public virtual void InitializeComplianceContractPercentageLabelCellElement()
		{

			if (_tdComplianceContractPercentageLabelCell == null)
			{
				// This cell holds one child, a fixed-width div that contains the percentage radio
				// button.
				_tdComplianceContractPercentageLabelCell = new MVCViewTableCell() { Controller = this, Id = "tdComplianceContractPercentageLabelCell", ParentElement = _trComplianceContractPercentageRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				InitializeComplianceContractPercentageLabelCellComplianceContractPercentageRBDivElement();
				_tdComplianceContractPercentageLabelCell.ChildElements.Add(_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDiv);
			}
		}
		/// <summary>
		/// Initialize method of the ComplianceContractPercentageLabelCell.ComplianceContractPercentageRBDiv (<see cref="_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDiv"/>) element
		/// </summary>
		/// <remarks>Inserts new instance into the model which is associated with this MVCViewElement.</remarks>
		public virtual void InitializeComplianceContractPercentageLabelCellComplianceContractPercentageRBDivElement()
		{

			if (_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDiv == null)
			{
				// The div is 160px wide and is added to the label cell's ChildElements by the
				// caller once this method returns.
				_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDiv = new MVCViewDiv() { Controller = this, Id = "tdComplianceContractPercentageLabelCell_divComplianceContractPercentageRBDiv", Width = new System.Web.UI.WebControls.Unit("160px"), ParentElement = _tdComplianceContractPercentageLabelCell, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				InitializeComplianceContractPercentageLabelCellComplianceContractPercentageRBDivComplianceContractPercentageRBElement();
				_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDiv.ChildElements.Add(_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB);
			}
		}
		/// <summary>
		/// Initialize method of the ComplianceContractPercentageLabelCell.ComplianceContractPercentageRBDiv.ComplianceContractPercentageRB (<see cref="_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB"/>) element
		/// </summary>
		/// <remarks>Inserts new instance into the model which is associated with this MVCViewElement.</remarks>
		public virtual void InitializeComplianceContractPercentageLabelCellComplianceContractPercentageRBDivComplianceContractPercentageRBElement()
		{
			// These locals are used only on the first call, when the radio button is built.
			StringValueWrapper stringvaluewrapper000etext;

			System.Collections.Generic.List<object> sentenceList0003;

			StringFormatValueWrapper stringformatvaluewrapper0003t;
			MVCViewElementNodeIdentifier valuenodeidentifier001rdbComplianceContractPercentageRB;
			if (_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB == null)
			{
				// A single wrapper instance is shared as the button's HelpText, Title and Text, so
				// all three show the same caption.
				stringvaluewrapper000etext = new StringValueWrapper("% of contract value");
				// The button reads its checked state through the ValueNode lambda from
				// ComplianceContractPercentageCheck each time that lambda runs, not once here.
				// IsEnabled is false, so the button only displays the model value. Name groups it
				// as ComplianceContractPercentageRB, and Value "true" is its option value.
				_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceContractPercentageLabelCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB") { Controller = this, Id = "tdComplianceContractPercentageLabelCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB", Name = "ComplianceContractPercentageRB", ValueNode = () => { return ((Model.CurrentNotice).Value.FinancialSettings).Value.ComplianceContractPercentageCheck; }, IsEnabled = false, ParentElement = _tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDiv, HelpText = stringvaluewrapper000etext, Title = stringvaluewrapper000etext, Text = stringvaluewrapper000etext, Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true") };
				// This branch runs only when Text is a StringFormatValueWrapper. In that case,
				// each of the wrapper's values becomes an entry in a list, and the list is
				// serialized into the data-sentencevalues HTML attribute.
				if (_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Text is StringFormatValueWrapper)
				{
					sentenceList0003 = new System.Collections.Generic.List<object>();
					stringformatvaluewrapper0003t = (_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in stringformatvaluewrapper0003t.Values)
					{
						// An unset value is stored as an empty string, and itemId is always empty.
						// For example, values "5" and an unset value give [{itemId:"", value:"5"},
						// {itemId:"", value:""}].
						sentenceList0003.Add(new { itemId = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tdComplianceContractPercentageLabelCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceList0003);
				};
				// Every link in the chain is checked: the notice and financial settings must have
				// values, and the check node must be non-null and enabled. If any of these fails,
				// the node is left without an identifier.
				if (Model.CurrentNotice.HasValue == true && ((Model.CurrentNotice).Value.FinancialSettings).HasValue == true && !object.ReferenceEquals(((Model.CurrentNotice).Value.FinancialSettings).Value.ComplianceContractPercentageCheck, null) == true && (((Model.CurrentNotice).Value.FinancialSettings).Value.ComplianceContractPercentageCheck).IsEnabled == true)
				{
					// The identifier wraps the model node and is named after the radio button's
					// Id, so the node can be matched back to this button.
					valuenodeidentifier001rdbComplianceContractPercentageRB = new MVCViewElementNodeIdentifier(((Model.CurrentNotice).Value.FinancialSettings).Value.ComplianceContractPercentageCheck);
					valuenodeidentifier001rdbComplianceContractPercentageRB.Name = "tdComplianceContractPercentageLabelCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB";
					(((Model.CurrentNotice).Value.FinancialSettings).Value.ComplianceContractPercentageCheck).NodeId = valuenodeidentifier001rdbComplianceContractPercentageRB;
				}
			};
		}
		/// <summary>
		/// Initialize method of the ComplianceContractPercentageFieldCell (<see cref="_tdComplianceContractPercentageFieldCell"/>) element
		/// </summary>
		/// <remarks>Inserts new instance into the model which is associated with this MVCViewElement.</remarks>
		public virtual void InitializeComplianceContractPercentageFieldCellElement()
		{

			// The percentage field cell follows the same build-once pattern as the label cell.
			if (_tdComplianceContractPercentageFieldCell == null)
			{
				_tdComplianceContractPercentageFieldCell = new MVCViewTableCell() { Controller = this, Id = "tdComplianceContractPercentageFieldCell", ParentElement = _trComplianceContractPercentageRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				// The numeric field is built by its own initializer before it is added to the
				// cell, so the cell's ChildElements receives the field's instance.
				InitializeComplianceContractPercentageFieldElement();
				_tdComplianceContractPercentageFieldCell.ChildElements.Add(_nbxComplianceContractPercentageField);
			}
		}
	}
}
