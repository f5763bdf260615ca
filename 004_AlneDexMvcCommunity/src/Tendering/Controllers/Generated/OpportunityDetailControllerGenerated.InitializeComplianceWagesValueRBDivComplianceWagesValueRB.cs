/*
 * Builds, on first call, part of the opportunity detail view's element tree: a disabled radio
 * button bound to the ComplianceWagesValueCheck model node, and a field cell that holds a table,
 * its first row and that row's first cell. Each initializer checks its backing field for null,
 * creates the element, points ParentElement at whatever the parent field holds at that moment,
 * then calls the child's initializer and adds the resulting field to its own collection. Because
 * each element is stored before its children are built, each child can read its parent from the
 * field.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated Community OpportunityDetail base controller class.
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated:
		CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
	{
		/// <summary>
		/// Initializes the RdbComplianceWagesValueRB element.
		/// </summary>
		public virtual void InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivComplianceWagesValueRBElement()
		{
			// The null check makes repeated calls do nothing, so each controller instance builds
			// this radio button only once.
			if (this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB == null)
			{
				// One wrapper instance feeds HelpText, Title and Text, so all three show the same
				// string.
				StringValueWrapper _helpText = new StringValueWrapper("Value of the warranty");
				OpportunityDetailControllerGenerated _genThis = this;
				// ValueNode is a lambda, so the model path is read only when the element evaluates
				// it. Value "true" is the value this radio button carries, and IsEnabled false
				// creates it disabled.
				MVCViewRadioButton _new = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB")
				{
					Controller = this,
					Id = "tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB",
					Name = "ComplianceWagesValueRB",
					ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck,
					IsEnabled = false,
					ParentElement = _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv,
					HelpText = _helpText,
					Title = _helpText,
					Text = _helpText,
					Value = new StringValueWrapper("true"),
				};
				// _genThis is the same instance as this, so this stores the new element in the
				// controller's field.
				_genThis._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB = _new;
				//If the Text property is set to StringFormatValueWrapper object (meaning that sentence editor is being used)
				//attach the list of sentence values as serialized JSON string
				if (_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.Text is StringFormatValueWrapper)
				{
					// This branch depends on the runtime type of Text. It turns each format value
					// into an entry with an empty ParameterName.
					var _sentenceValueList = new System.Collections.Generic.List<object>();
					var _stringFormatValueWrapper = _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.Text as StringFormatValueWrapper;
					// Entries keep the order of Values. A missing value becomes an empty string,
					// so two values where only the first has a value give [{"", v1}, {"", ""}].
					foreach(var _formatValue in _stringFormatValueWrapper.Values)
					{
						_sentenceValueList.Add(
							new
							{
								ParameterName = string.Empty,
								ParameterValue = _formatValue.HasValue ? _formatValue.Value : string.Empty,
							}
						);
					}
					// The list is serialized for an HTML attribute and stored as
					// data-sentencevalues on the radio button.
					_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValueList);
				}
				// Each step of the model chain is checked before it is dereferenced, and the node
				// must also report IsEnabled. If any part is missing, the node gets no identifier.
				if(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck != null &&    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck.IsEnabled)
				{
					// The identifier wraps the model node and takes this element's Id as its name.
					// It is stored back on the node's NodeId, which links the model node to this
					// radio button.
					MVCViewElementNodeIdentifier _newIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck);
					_newIdentifier.Name = "tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB";
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck.NodeId = _newIdentifier;
				}
			}
		}

		/// <summary>
		/// Initializes the TdComplianceWagesValueFieldCell element.
		/// </summary>
		public virtual void InitializeComplianceWagesValueFieldCellElement()
		{
			if (this._tdComplianceWagesValueFieldCell == null)
			{
				// The cell is stored in its field before the table initializer runs, so the
				// table's ParentElement reads this cell rather than null.
				_tdComplianceWagesValueFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdComplianceWagesValueFieldCell",
					ParentElement = _trComplianceWagesValueRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The initializer fills the table field, and the next line adds it; swapping these
				// two lines would add whatever the field held before.
				InitializeComplianceWagesValueFieldCellComplianceWagesValueTableElement();
				_tdComplianceWagesValueFieldCell.ChildElements.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable);
			}
		}

		/// <summary>
		/// Initializes the TblComplianceWagesValueTable element.
		/// </summary>
		public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableElement()
		{
			if (this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTable == null)
			{
				OpportunityDetailControllerGenerated _genThis = this;
				// IsVisible is a delegate evaluated on demand. The table shows only when
				// ComplianceWages has a value that is true and ComplianceWagesValueCheck has a
				// value that is true. For example, ComplianceWages true with the check false hides
				// it.
				MVCViewTable _new = new MVCViewTable()
				{
					Controller = this,
					Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck.Value.Value),
					ParentElement = _tdComplianceWagesValueFieldCell,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// Storing the table before building Row1 lets the row's ParentElement pick up this
				// table.
				_genThis._tdComplianceWagesValueFieldCellTblComplianceWagesValueTable = _new;
				// Row1 is the only row this initializer adds to the table.
				InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Element();
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.ChildElements.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1);
			}
		}

		/// <summary>
		/// Initializes the TrRow1 element.
		/// </summary>
		public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Element()
		{
			if (this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1 == null)
			{
				// The row keeps its cells in a Cells collection rather than ChildElements.
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1",
					ParentElement = _tdComplianceWagesValueFieldCellTblComplianceWagesValueTable,
					Cells = new MVCViewTableCellCollection(),
				};
				// Cell1 is added before Cell2, and this order sets their order within the row.
				InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell1Element();
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1);
				// Cell2 is built by its own initializer and added second.
				InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell2Element();
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2);
			}
		}

		/// <summary>
		/// Initializes the TrRow1TdCell1 element.
		/// </summary>
		public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell1Element()
		{
			if (this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1 == null)
			{
				// The cell takes Row1 as its parent, which the row's initializer stored before
				// calling here.
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1_tdCell1",
					ParentElement = _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The cell's only child is _nbxComplianceWagesValueField, which
				// InitializeComplianceWagesValueFieldElement fills before it is added.
				InitializeComplianceWagesValueFieldElement();
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceWagesValueField);
			}
		}
	}
}
