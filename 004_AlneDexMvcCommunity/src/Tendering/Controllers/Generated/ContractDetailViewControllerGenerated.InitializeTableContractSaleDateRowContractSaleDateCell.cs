/*
 * Builds part of the contract detail view's element tree: the field, label and validation cells of
 * the contract sale date row, the full legal nature row, and the contract state row with its label
 * cell. Each initializer creates its element only while the backing field is still null, so
 * calling it again reuses the instance that already exists. A row initializer assigns its own
 * field first, then calls each cell initializer and adds that cell to its Cells, and a cell
 * initializer does the same with its child element. Because every child captures the parent
 * field's current value as ParentElement when it is created, the parent's field has to be assigned
 * before the child initializer runs. Warnings 1591 and 612 are turned off for the whole file and
 * turned back on at its end.
 */
#pragma warning disable 1591,612

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Component;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels.Community;
	using Fenlalio.CommonLibrary.MvcBase.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcBase.Security;
	using Fenlalio.CommonLibrary.MvcBase.ViewResults;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Routing;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewResults;
	using Fenlalio.CommonLibrary.MvcLib.WebControls;
	using AlneDex.CommonBusiness.Mvc.Services;
	using System;
	using System.Collections.Generic;

	public abstract partial class ContractDetailViewControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {

		/// <summary>
		/// Builds the sale date field cell. ParentElement reads the row field at this moment, so
		/// the row has to be assigned before this runs, or the cell is created with a null parent.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableContractSaleDateRowContractSaleDateCellElement() {

			if(_tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateCell==null) {
				_tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateCell=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell {
					Controller=this,
					Id="tblGenericContractInformationTable_trContractSaleDateRow_tdContractSaleDateCell",
					CssClass="Field",
					ParentElement=_tblGenericContractInformationTableTrContractSaleDateRow,
				};
				// The collection has to exist before the date box is added. The cell field is
				// already set at this point, so the date box initializer finds it and uses it as
				// the date box's ParentElement.
				_tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateCell.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeContractSaleDateElement();
				// If the date box was built earlier, the null check in its initializer skips, and
				// the instance that already exists is added here.
				_tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateCell.ChildElements.Add(_dtmbContractSaleDate);
			}
		}

		/// <summary>
		/// Builds the read-only sale date box bound to the model's SaleDate node.
		/// </summary>
		public virtual void InitializeContractSaleDateElement() {

			if(_dtmbContractSaleDate==null) {
				var defaultValue=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				// ValueNode is a lambda that reads the model each time it is called. Value is read
				// once, here. Both read Model.ContractDetail.Value without first checking
				// HasValue.
				var element=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbContractSaleDate") {
					Controller=this,
					Id="dtmbContractSaleDate",
					Name="dtmbContractSaleDate",
					ValueNode=()=>Model.ContractDetail.Value.SaleDate,
					IsEnabled=false,
					ParentElement=_tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateCell,
					HelpText=defaultValue,
					Title=defaultValue,
					Value=Model.ContractDetail.Value.SaleDate,
				};
				_dtmbContractSaleDate=element;
				// ValidateWorkingHours is called once, after the field is assigned, and its
				// boolean result is stored as a fixed wrapper. It is not evaluated again on later
				// calls.
				_dtmbContractSaleDate.ValidateWorkingHours=new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbContractSaleDate,"Model_ContractDetail_SaleDate"));
				// A NodeId is set only when ContractDetail has a value, SaleDate is not null and
				// the node is enabled. Otherwise the node keeps whatever NodeId it had.
				if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.SaleDate != null && Model.ContractDetail.Value.SaleDate.IsEnabled)
	            {
		            // The identifier's Name carries a "_txt" suffix, so it differs from the
		            // element's Name, "dtmbContractSaleDate".
		            var nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.SaleDate)
		            {
		              Name = "dtmbContractSaleDate_txt",
		            };
		            Model.ContractDetail.Value.SaleDate.NodeId = nodeId;
	             }
				
			}
		}

		/// <summary>
		/// The validation cell gets no ChildElements collection here. It carries only its Id, the
		/// "Validation" CSS class and its parent.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableContractSaleDateRowValidationElement() {

			if(_tblGenericContractInformationTableTrContractSaleDateRowTdValidation==null) {
				_tblGenericContractInformationTableTrContractSaleDateRowTdValidation=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell {
					Controller=this,
					Id="tblGenericContractInformationTable_trContractSaleDateRow_tdValidation",
					CssClass="Validation",
					ParentElement=_tblGenericContractInformationTableTrContractSaleDateRow,
				};
			}
		}

		/// <summary>
		/// The row field is assigned before any cell initializer is called, so each cell captures
		/// this row as its parent.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableLegalNatureRowElement() {

			if(_tblGenericContractInformationTableTrLegalNatureRow==null) {
				_tblGenericContractInformationTableTrLegalNatureRow=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow {
					Controller=this,
					Id="tblGenericContractInformationTable_trLegalNatureRow",
					ParentElement=_tblGenericContractInformationTable,
				};
				// The order of the Add calls below sets the cell order: label, field, validation.
				_tblGenericContractInformationTableTrLegalNatureRow.Cells=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeGenericContractInformationTableLegalNatureRowLegalNatureLabelCellElement();
				_tblGenericContractInformationTableTrLegalNatureRow.Cells.Add(_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureLabelCell);
				InitializeGenericContractInformationTableLegalNatureRowLegalNatureCellElement();
				_tblGenericContractInformationTableTrLegalNatureRow.Cells.Add(_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureCell);
				InitializeGenericContractInformationTableLegalNatureRowValidationElement();
				_tblGenericContractInformationTableTrLegalNatureRow.Cells.Add(_tblGenericContractInformationTableTrLegalNatureRowTdValidation);
			}
		}

		/// <summary>
		/// Builds the label cell of the legal nature row. This row's field has to be set first, for
		/// the reason given on the row initializer.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableLegalNatureRowLegalNatureLabelCellElement() {

			if(_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureLabelCell==null) {
				_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureLabelCell=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell {
					Controller=this,
					Id="tblGenericContractInformationTable_trLegalNatureRow_tdLegalNatureLabelCell",
					CssClass="Label",
					ParentElement=_tblGenericContractInformationTableTrLegalNatureRow,
				};
				_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureLabelCell.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeLegallyBindingGenElement();
				_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureLabelCell.ChildElements.Add(_spnLegallyBindingGen);
			}
		}

		/// <summary>
		/// The span's HelpText, Title and Text all share one wrapper instance holding the literal
		/// label text.
		/// </summary>
		public virtual void InitializeLegallyBindingGenElement() {

			if(_spnLegallyBindingGen==null) {
				var defaultValue=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Legally Binding?");
				_spnLegallyBindingGen=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnLegallyBindingGen") {
					Controller=this,
					Id="spnLegallyBindingGen",
					ParentElement=_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureLabelCell,
					HelpText=defaultValue,
					Title=defaultValue,
					Text=defaultValue,
				};
				// This runs only when Text is a format wrapper. Each entry in Values becomes an
				// object with an empty Title, and with the entry's value, or an empty string when
				// it has none. For example, one entry with "5" and one with no value give
				// [{Title:"",Value:"5"},{Title:"",Value:""}].
				if(_spnLegallyBindingGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var list=new List<Object>();
					var valueWrapper=_spnLegallyBindingGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in valueWrapper.Values) {
						list.Add(new {
							Title=string.Empty,
							Value=value.HasValue?value.Value:string.Empty,
						});
					}
					// The list is serialized into the data-sentencevalues attribute, so the format
					// values reach the rendered markup.
					_spnLegallyBindingGen.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(list);
				}
			}
		}

		/// <summary>
		/// Builds the legal nature field cell and puts the radio button group in it, after the cell
		/// field is set so that the group gets it as its parent.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableLegalNatureRowLegalNatureCellElement() {

			if(_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureCell==null) {
				_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureCell=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell {
					Controller=this,
					Id="tblGenericContractInformationTable_trLegalNatureRow_tdLegalNatureCell",
					CssClass="Field",
					ParentElement=_tblGenericContractInformationTableTrLegalNatureRow,
				};
				_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureCell.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeLegalNatureElement();
				_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureCell.ChildElements.Add(_rdbgLegalNature);
			}
		}

		/// <summary>
		/// Builds a disabled radio button group bound to HasLegalBinding. The entries themselves
		/// come from the item creator assigned below.
		/// </summary>
		public virtual void InitializeLegalNatureElement() {

			if(_rdbgLegalNature==null) {
				var defaultValue=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				var element=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgLegalNatureFalseText") {
					Controller=this,
					Id="rdbgLegalNature",
					Name="rdbgLegalNature",
					ValueNode=()=>Model.ContractDetail.Value.HasLegalBinding,
					IsEnabled=false,
					ParentElement=_tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureCell,
					HelpText=defaultValue,
					Title=defaultValue,
				};
				_rdbgLegalNature=element;
				// The boolean creator gets the group, the HasLegalBinding node read now, the
				// literal texts "Yes" for true and "Only Award Notice" for false, and one resource
				// key for each of those texts.
				_rdbgLegalNature.ItemCreator=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgLegalNature,Model.ContractDetail.Value.HasLegalBinding,new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Yes"),new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Only Award Notice"),"Community.Tendering.ContractDetailView.rdbgLegalNatureTrueText","Community.Tendering.ContractDetailView.rdbgLegalNatureFalseText");
				// This is the same guard as for the sale date: a NodeId is set only when
				// ContractDetail has a value and HasLegalBinding is present and enabled. Here the
				// identifier's Name matches the group's Name.
				if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.HasLegalBinding != null && Model.ContractDetail.Value.HasLegalBinding.IsEnabled)
	            {
		            var nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.HasLegalBinding)
		            {
		              Name = "rdbgLegalNature",
		            };
		            Model.ContractDetail.Value.HasLegalBinding.NodeId = nodeId;
	             }
				
			}
		}

		/// <summary>
		/// Like the sale date validation cell, this cell has no child collection.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableLegalNatureRowValidationElement() {

			if(_tblGenericContractInformationTableTrLegalNatureRowTdValidation==null) {
				_tblGenericContractInformationTableTrLegalNatureRowTdValidation=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell {
					Controller=this,
					Id="tblGenericContractInformationTable_trLegalNatureRow_tdValidation",
					CssClass="Validation",
					ParentElement=_tblGenericContractInformationTableTrLegalNatureRow,
				};
			}
		}

		/// <summary>
		/// Builds the contract state row, whose visibility depends on the legal nature answer shown
		/// in the row above.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableContractStateRowElement() {

			if(_tblGenericContractInformationTableTrContractStateRow==null) {
				// IsVisible is a delegate that is evaluated each time it is read, not once at
				// build time. A null HasLegalBinding value gives false, false gives false, and
				// only true gives true.
				_tblGenericContractInformationTableTrContractStateRow=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow {
					Controller=this,
					Id="tblGenericContractInformationTable_trContractStateRow",
					IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>Model.ContractDetail.Value.HasLegalBinding.Value!=null&&Model.ContractDetail.Value.HasLegalBinding.Value.Value),
					ParentElement=_tblGenericContractInformationTable,
				};
				// The contract state field and validation cell initializers are called below but
				// not shown in this part of the class, so the parent-first order has to hold for
				// them as well.
				_tblGenericContractInformationTableTrContractStateRow.Cells=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeGenericContractInformationTableContractStateRowContractStateLabelCellElement();
				_tblGenericContractInformationTableTrContractStateRow.Cells.Add(_tblGenericContractInformationTableTrContractStateRowTdContractStateLabelCell);
				InitializeGenericContractInformationTableContractStateRowContractStateCellElement();
				_tblGenericContractInformationTableTrContractStateRow.Cells.Add(_tblGenericContractInformationTableTrContractStateRowTdContractStateCell);
				InitializeGenericContractInformationTableContractStateRowValidationElement();
				_tblGenericContractInformationTableTrContractStateRow.Cells.Add(_tblGenericContractInformationTableTrContractStateRowTdValidation);
			}
		}

		/// <summary>
		/// Builds the contract state label cell, holding the "Contract State" span.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableContractStateRowContractStateLabelCellElement() {

			if(_tblGenericContractInformationTableTrContractStateRowTdContractStateLabelCell==null) {
				_tblGenericContractInformationTableTrContractStateRowTdContractStateLabelCell=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell {
					Controller=this,
					Id="tblGenericContractInformationTable_trContractStateRow_tdContractStateLabelCell",
					CssClass="Label",
					ParentElement=_tblGenericContractInformationTableTrContractStateRow,
				};
				_tblGenericContractInformationTableTrContractStateRowTdContractStateLabelCell.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeContractStateGenElement();
				_tblGenericContractInformationTableTrContractStateRowTdContractStateLabelCell.ChildElements.Add(_spnContractStateGen);
			}
		}

		/// <summary>
		/// This follows the same pattern as the legal nature label span: one shared wrapper for
		/// HelpText, Title and Text, plus the optional data-sentencevalues attribute.
		/// </summary>
		public virtual void InitializeContractStateGenElement() {

			if(_spnContractStateGen==null) {
				var defaultValue=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Contract State");
				_spnContractStateGen=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnContractStateGen") {
					Controller=this,
					Id="spnContractStateGen",
					ParentElement=_tblGenericContractInformationTableTrContractStateRowTdContractStateLabelCell,
					HelpText=defaultValue,
					Title=defaultValue,
					Text=defaultValue,
				};
				// An entry without a value becomes an empty string, not null, so each serialized
				// object always has a Value string.
				if(_spnContractStateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var list=new List<Object>();
					var valueWrapper=_spnContractStateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in valueWrapper.Values) {
						list.Add(new {
							Title=string.Empty,
							Value=value.HasValue?value.Value:string.Empty,
						});
					}
					_spnContractStateGen.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(list);
				}
			}
		}
	}
}
#pragma warning restore 1591,612
