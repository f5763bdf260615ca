/*
 * Builds part of a contract detail view as a tree of view elements: table cells, a text box, a
 * table row and a div. Each Initialize method checks its field for null, constructs the element
 * with its Id, parent and display settings, then calls its children's initializers and adds each
 * child to its collection. A child's ParentElement is read from the parent's field when the child
 * is constructed, so the parent field must be assigned before the child initializer runs. Later
 * calls find the field set and return, so each element and its children are built once.
 */
using System.Resources;
using System.Web;
using System.Web.Mvc;

using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;


using StarterSTSLib.Models;
using System.Security.Claims;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;

// Namespaces

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base partial class for controller ContractDetailViewController.
    /// Contains generated code. DO NOT MODIFY.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		#region Metadata

        /// <summary>
        /// - Table 'fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable'. 
        /// </summary>



		



		

		





        #endregion

		#region Initialization

		/// <summary>
		/// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell 'tdComplianceOtherFieldCell'.
		/// </summary>
		public virtual void InitializeComplianceOtherFieldCellElement()
		{
			// The null guard makes repeated calls do nothing, so the text box is not added to
			// ChildElements a second time.
			if(_tdComplianceOtherFieldCell == null)
			{
				// ParentElement takes whatever _trComplianceOtherRow holds right now, so it is
				// null if the row has not been initialized yet. The cell spans three columns.
				_tdComplianceOtherFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                { 
					Controller = this, 
					Id = "tdComplianceOtherFieldCell", ParentElement = _trComplianceOtherRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3) 
				};
				
				// The collection must exist before the child initializer below, because the child
				// is added to it straight afterwards.
				_tdComplianceOtherFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// This runs after _tdComplianceOtherFieldCell is assigned, so the text box's
				// ParentElement resolves to this cell.
				InitializeComplianceOtherDescriptionFieldElement();
				_tdComplianceOtherFieldCell.ChildElements.Add(_txtComplianceOtherDescriptionField);
				_tdComplianceOtherFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox '_txtComplianceOtherDescriptionField'.
		/// </summary>
		public virtual void InitializeComplianceOtherDescriptionFieldElement()
		{
			// Same lazy build-once pattern; the text box is cached in its field.
			if(_txtComplianceOtherDescriptionField == null)
			{
				// Value reads the description immediately, while ValueNode is a lambda read later.
				// So Model.ContractDetail and its FinancialSettings must already hold values when
				// this runs. The box is disabled and accepts at most 300 characters.
				_txtComplianceOtherDescriptionField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.ContractDetailView.txtComplianceOtherDescriptionField")
				{ 
					Controller = this, 
					Id = "txtComplianceOtherDescriptionField",
					 Name = "txtComplianceOtherDescriptionField", ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherDescription, IsEnabled = false, ParentElement = _tdComplianceOtherFieldCell, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherDescription,
									MaxLength = 300
				};

				// The NodeId is attached only when both optional wrappers have values and the
				// description node exists and is enabled. It uses the same name as the text box's
				// Name, which ties the model node to this element. A disabled or missing node gets
				// no NodeId.
				if(Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherDescription != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherDescription.IsEnabled)
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherDescription.NodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherDescription) { Name = "txtComplianceOtherDescriptionField" }; 
			}
		}

		/// <summary>
		/// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell '_trComplianceOtherRowTdCell3'.
		/// </summary>
		public virtual void InitializeComplianceOtherRowCell3Element()
		{
			// Built once; this cell has no children and only carries the Validation CSS class.
			if(_trComplianceOtherRowTdCell3 == null)
			{
				_trComplianceOtherRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                { 
					Controller = this, 
					Id = "trComplianceOtherRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceOtherRow 
				};
			}
		}

		/// <summary>
		/// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow '_trComplianceOtherPercentageRow'.
		/// </summary>
		public virtual void InitializeComplianceOtherPercentageRowElement()
		{
			// Builds the row and its six cells on the first call only; later calls leave the
			// existing cells untouched.
			if(_trComplianceOtherPercentageRow == null)
			{
				// The IsVisible delegate is evaluated whenever visibility is read, not once. The
				// row shows only when Warranties, Compliance and ComplianceOther are each set and
				// true, and WarrantiesByLotsGroupsStages is unset or false. Example: all three are
				// true and the grouping flag is true, so the row is hidden; clear the grouping
				// flag and it shows. Each HasValue check comes before its .Value.Value, and &&
				// short-circuits, so the deeper read is never reached when a flag is unset.
				_trComplianceOtherPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                { 
					Controller = this, 
					Id = "trComplianceOtherPercentageRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther.Value.Value && (Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true)), ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable 
				};

				// Cells must go into this collection; the order of the Add calls below sets their
				// left-to-right order in the row.
				_trComplianceOtherPercentageRow.Cells = new MVCViewTableCellCollection();

				// Each cell initializer runs after the row field is set, so every cell picks up
				// this row as its ParentElement.
				InitializeComplianceOtherPercentageRowEmptyCell1Element();
				_trComplianceOtherPercentageRow.Cells.Add(_trComplianceOtherPercentageRowTdEmptyCell1);
				InitializeComplianceOtherPercentageRBCellElement();
				_trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherPercentageRBCell);
				InitializeComplianceOtherPercentageFieldCellElement();
				_trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherPercentageFieldCell);
				InitializeComplianceOtherStartDateLabelCellElement();
				_trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherStartDateLabelCell);
				InitializeComplianceOtherStartDateFieldCellElement();
				_trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherStartDateFieldCell);
				InitializeComplianceOtherPercentageRowCell3Element();
				_trComplianceOtherPercentageRow.Cells.Add(_trComplianceOtherPercentageRowTdCell3);
			}
		}

		/// <summary>
		/// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell '_trComplianceOtherPercentageRowTdEmptyCell1'.
		/// </summary>
		public virtual void InitializeComplianceOtherPercentageRowEmptyCell1Element()
		{
			if(_trComplianceOtherPercentageRowTdEmptyCell1 == null)
			{
				// A placeholder cell with the Label class and no children, which keeps the row's
				// first column aligned with the other rows.
				_trComplianceOtherPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                { 
					Controller = this, 
					Id = "trComplianceOtherPercentageRow_tdEmptyCell1", CssClass = "Label", ParentElement = _trComplianceOtherPercentageRow 
				};
			}
		}

		/// <summary>
		/// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell 'tdComplianceOtherPercentageRBCell'.
		/// </summary>
		public virtual void InitializeComplianceOtherPercentageRBCellElement()
		{
			if(_tdComplianceOtherPercentageRBCell == null)
			{
				// This cell has no CSS class of its own; its only content is the fixed-width div
				// built next.
				_tdComplianceOtherPercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                { 
					Controller = this, 
					Id = "tdComplianceOtherPercentageRBCell", ParentElement = _trComplianceOtherPercentageRow 
				};
				
				// Created before the div initializer so the div can be added as soon as it exists.
				_tdComplianceOtherPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivElement();
				_tdComplianceOtherPercentageRBCell.ChildElements.Add(_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv);
			}
		}

		/// <summary>
		/// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv 'tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv'.
		/// </summary>
		public virtual void InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivElement()
		{
			if(_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv == null)
			{
				// The div is fixed at 160px wide through a System.Web Unit, so the radio button
				// inside keeps the same width in every row.
				_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                { 
					Controller = this, 
					Id = "tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv", Width = new System.Web.UI.WebControls.Unit("160px"), ParentElement = _tdComplianceOtherPercentageRBCell 
				};
				
				_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Called after the div field is assigned, so the radio button's parent resolves to
				// this div rather than null.
				InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRBElement();
				_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ChildElements.Add(_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB);
			}
		}
		#endregion
    }
}
