/*
 * Lazily builds the view elements for part of an acquisition form: a sub-procedure type select,
 * that row's validation cell, table row 6 with its label and field cells, and the budget-origin
 * label. Each Initialize method creates its element only while the backing field is null. It then
 * sets the element's Controller, Id and ParentElement and registers it with AddViewElementInstance
 * under a key without the element-type prefix. Row 6 stores itself in its field before calling its
 * cell initializers, so each cell's ParentElement points at the row. Each cell calls its child
 * initializer and then adds the resulting field to its collection.
 */
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.ReferenceData.Client;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Services.Client;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using AlneDex.CommonBusiness.Services.Contracts;
using System;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	#region GENERAL INFORMATION
	
	public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		#region INITIALIZATION METHODS
		
		#region GENERAL INFORMATION METHODS
		
		#region BASIC INFORMATION METHODS
		/// <summary>
		/// Creates element instance bound to viewElement with id selSubProcedureTypeSelected.
		/// </summary>
		public virtual void InitializeSubProcedureTypeSelectedElement()
		{
			// The null check makes repeated calls no-ops, so the element is built and registered
			// at most once per controller instance.
			if (_selSubProcedureTypeSelected == null)
			{
				// A single wrapper instance is shared by HelpText and Title, so both always show
				// the same tooltip text.
				StringValueWrapper toolTipValueWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so Model.CurrentAnnualPurchasingPlanA.Value is read only
				// when the select asks for its value, not at construction.
				this._selSubProcedureTypeSelected = new MVCViewSelect(@"BusinessLine.App.AddAcquisition.selSubProcedureTypeSelected")
				{
					Controller = this,
					Id = "selSubProcedureTypeSelected",
					Name = "selSubProcedureTypeSelected",
					ValueNode = ()=>Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode,
					ParentElement = this._trSubProcedureTypeRowTdCell2,
					HelpText = toolTipValueWrapper,Title = toolTipValueWrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.bottom
				};
				// One option is built per item in Model.SubProcedureTypeListFiltered, with the
				// item's Description as text and UniqueIdentifier as value. Selected is true only
				// when the plan's code has a value equal to the item's identifier. For example,
				// with code 3 and items 1 and 3, only the second option is selected.
				_selSubProcedureTypeSelected.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SubProcedureTypeItemModelValueNode,SubProcedureTypeItemModel>(Model.SubProcedureTypeListFiltered, new MVCViewOptionValueNodeCreator<SubProcedureTypeItemModelValueNode,SubProcedureTypeItemModel>((item) => { return new MVCViewOption()    {Text = item.Value.Description,    Value = item.Value.UniqueIdentifier,    Selected = Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode.Value.Equals(item.Value.UniqueIdentifier.Value) }; }));
				// The node is tagged only when the plan has a value and its SubProcedureTypeCode
				// node exists and is enabled; otherwise the node's NodeId is left untouched.
				if((Model.CurrentAnnualPurchasingPlanA.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode != null && Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode.IsEnabled))
				{
					// The identifier is named after the select's Id, which ties the model node
					// back to this element.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode);nodeId.Name = "selSubProcedureTypeSelected";Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode.NodeId = nodeId;
				}
				// The registration key drops the "sel" prefix used in Id and Name.
				AddViewElementInstance("SubProcedureTypeSelected", _selSubProcedureTypeSelected);
			}
		}
		
		/// <summary>
		/// Creates element instance bound to viewElement with id trSubProcedureTypeRowTdCell3.
		/// </summary>
		public virtual void InitializeSubProcedureTypeRowCell3Element()
		{
			// The cell is created at most once and registered under a key without the "tr" prefix.
			if (_trSubProcedureTypeRowTdCell3 == null)
			{
				// The Validation CSS class marks the row's third cell.
				this._trSubProcedureTypeRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trSubProcedureTypeRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trSubProcedureTypeRow
				};
				AddViewElementInstance("SubProcedureTypeRowCell3", _trSubProcedureTypeRowTdCell3);
			}
		}
		
		#endregion
		
		#region BASIC INFORMATION METHODS
		/// <summary>
		/// Creates element instance bound to viewElement with id
		///fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Element()
		{
			// Builds row 6 once; its cells are created here, not separately.
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6 == null)
			{
				// IsVisible is a delegate, so the row's visibility follows BudgetOrigin.IsVisible
				// each time it is read rather than being fixed now.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin.IsVisible),
					ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
				};
				// The field is already assigned, so the cell initializers below see this row as
				// their ParentElement.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6.Cells = new MVCViewTableCellCollection();
				// The call order sets the column order: label cell, field cell, then the third
				// cell.
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell1Element();
				// If the cell was created earlier, its existing instance is added rather than a
				// new one.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1);
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell2Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2);
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell3Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow6", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6);
			}
		}
		
		/// <summary>
		/// Creates element instance bound to viewElement with id
		///fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6_tdCell1.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell1Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1 == null)
			{
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6
				};
				// The collection must exist before the label is added below.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already set, so the label's ParentElement refers to this cell.
				InitializeBudgetOriginLabelElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1.ChildElements.Add(_lblBudgetOriginLabel);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell1", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1);
			}
		}
		
		/// <summary>
		/// Creates element instance bound to viewElement with id lblBudgetOriginLabel.
		/// </summary>
		public virtual void InitializeBudgetOriginLabelElement()
		{
			if (_lblBudgetOriginLabel == null)
			{
				// The same wrapper supplies the tooltip, title and visible text of the label.
				StringValueWrapper toolTipValueWrapper = new StringValueWrapper("Budget origin: ");
				this._lblBudgetOriginLabel = new MVCViewLabel(@"BusinessLine.App.AddAcquisition.lblBudgetOriginLabel")
				{
					Controller = this,
					Id = "lblBudgetOriginLabel",
					ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1,
					HelpText = toolTipValueWrapper,Title = toolTipValueWrapper,
					Text = toolTipValueWrapper
				};
				// This branch runs only when the label's Text wrapper is a
				// StringFormatValueWrapper.
				if(this._lblBudgetOriginLabel.Text is StringFormatValueWrapper)
				{
					// Builds one entry per format value for client-side use.
					List<object> textValues = new List<object>();StringFormatValueWrapper textFormatWrapper = this._lblBudgetOriginLabel.Text as StringFormatValueWrapper;
					foreach (var formatElement in textFormatWrapper.Values)
					{
						// Each entry has an empty valueElementId, and a format value with no value
						// becomes an empty string. For example, values "A" and a missing one yield
						// two entries, "A" and "".
						textValues.Add(new { valueElementId = string.Empty, formatElement = formatElement.HasValue? formatElement.Value : string.Empty });
					}
					// The list is serialized into the data-sentencevalues HTML attribute of the
					// label.
					this._lblBudgetOriginLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}
				AddViewElementInstance("BudgetOriginLabel", _lblBudgetOriginLabel);
			}
		}
		
		#endregion
		
		#region BASIC INFORMATION METHODS
		/// <summary>
		/// Creates element instance bound to viewElement with id
		///fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6_tdCell2.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell2Element()
		{
			// Creates the field cell of row 6 once, mirroring the label cell.
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2 == null)
			{
				// The Field CSS class marks this as the input column, between the Label and the
				// third cell.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6
				};
				// The collection is created before the combo is added so that the Add call has a
				// target.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is set before this call, so the combo can refer to this cell as
				// its parent.
				InitializeBudgetOriginComboElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2.ChildElements.Add(_selBudgetOriginCombo);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell2", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2);
			}
		}
		
		#endregion
		
		#endregion
		
		#endregion
	}
	#endregion
}
