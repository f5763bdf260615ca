/*
 * Lazily builds the part of the regions fieldset UI tree that holds the language selector, the
 * "Add Region to Screen" button and a separator line, as view elements owned by this controller.
 * Each Initialize method creates its element only if its backing field is still null, assigns the
 * field first, then calls the initializers of its children and adds their fields to its own
 * collection, so each child's ParentElement reads an already assigned parent. Calling a child
 * initializer on its own before its parent leaves that child with a null ParentElement, and the
 * null guard keeps it that way afterwards. Both rows read their table from
 * _fdsRegionsFieldSetTblRegionsTable, which must already be set before the row initializers run.
 * The language select's change and the button's click each post back by AJAX to the
 * MultiLanguageChange and AddFieldGroup actions.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.Validator;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using System.Web.UI;
using System.CodeDom.Compiler;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Generated base controller for CompanyRegistryConfigEditControllerGenerated.
	///
	/// Made as partial to permit the update of a Controller without requiring the update of this file
	/// </summary>
	public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
	{
		#region FdsRegionsFieldSet properties and Fields
		 /// <summary>
		/// Initializes UI element _trMutliLanguageRow, with Id:fdsRegionsFieldSet_tblRegionsTable_trMutliLanguageRow
		/// </summary>
		public virtual void InitializeRegionsFieldSetRegionsTableMutliLanguageRowElement()
		{
			// Null guard makes repeated calls no-ops, so the row and its cells are built once per
			// controller instance and later calls keep the existing tree.
			if(_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRow == null)
			{
				// Visibility is passed as a lambda over Model.Config.IsEnabled rather than a fixed
				// value, so it reflects the model at the time the wrapper is evaluated; the
				// separator row uses the same condition.
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRow = new MVCViewTableRow()
				{Controller = this,
				Id = "fdsRegionsFieldSet_tblRegionsTable_trMutliLanguageRow",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.Config.IsEnabled),
				ParentElement = _fdsRegionsFieldSetTblRegionsTable};
		
				// The collection is created before the child initializers run so the Add calls
				// below have a target; cells are added in order, the multi-language cell first and
				// Cell2 second.
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRow.Cells = new MVCViewTableCellCollection();
				// Runs after the row field is assigned, so the cell's ParentElement picks up this
				// row rather than null.
				InitializeRegionsFieldSetRegionsTableMutliLanguageRowMutliLanguageCellElement();
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRow.Cells.Add(_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdMutliLanguageCell);
				InitializeRegionsFieldSetRegionsTableMutliLanguageRowCell2Element();
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRow.Cells.Add(_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2);
			}
		}
		
		/// <summary>
		/// Initializes UI element _mutliLanguageCell, with Id:fdsRegionsFieldSet_tblRegionsTable_trMutliLanguageRow_tdMutliLanguageCell
		/// </summary>
		public virtual void InitializeRegionsFieldSetRegionsTableMutliLanguageRowMutliLanguageCellElement()
		{
			if(_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdMutliLanguageCell == null)
			{
				// Spans two columns; Cell2 next to it sets no span of its own.
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell()
				{Controller = this,
				Id = "fdsRegionsFieldSet_tblRegionsTable_trMutliLanguageRow_tdMutliLanguageCell",
				ParentElement = _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRow,
				ColumnSpan = new IntValueWrapper(2)};
		
				// Holds a single child, the div that groups the language label and the select.
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection();
				InitializeMultiLanguageElementsContainerElement();
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdMutliLanguageCell.ColumnSpan = new IntValueWrapper(2);
			}
		}
		
		/// <summary>
		/// Initializes UI element _multiLanguageElementsContainer, with Id:divMultiLanguageElementsContainer
		/// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if(_divMultiLanguageElementsContainer == null)
			{
				// The MultiLanguageSelector CSS class is the only styling hook this container
				// sets.
				_divMultiLanguageElementsContainer = new MVCViewDiv()
				{Controller = this,
				Id = "divMultiLanguageElementsContainer",
				CssClass = "MultiLanguageSelector",
				ParentElement = _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdMutliLanguageCell};
		
				_divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection();
				// The span is built and added before the select, so the prompt text comes ahead of
				// the dropdown in the container's child order.
				InitializeMultiLanguageChangeSpanElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
				InitializeMultiLanguageSelectElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
			}
		}
		
		/// <summary>
		/// Initializes UI element _multiLanguageChangeSpan, with Id:spnMultiLanguageChangeSpan
		/// </summary>
		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if(_spnMultiLanguageChangeSpan == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same prompt.
				StringValueWrapper stringValueWrapping0 = new StringValueWrapper("Select editing language: ");
				
				_spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Companies.CompanyRegistryConfigEdit.spnMultiLanguageChangeSpan")
				{Controller = this,
				Id = "spnMultiLanguageChangeSpan",
				ParentElement = _divMultiLanguageElementsContainer,
				HelpText = stringValueWrapping0,
				Title = stringValueWrapping0,
				Text = stringValueWrapping0};
				// Only when the text is a format wrapper are its values exported; each becomes an
				// object with an empty val and its own text, and the list is written to the
				// data-sentencevalues attribute.
				if(_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
				{
					var valueList0 = new List<object>();
					var value0 = (_spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string>valueWrapping1 in value0.Values)
					{
						// For example, format values "A" and one with no value give [{val:"",
						// txt:"A"}, {val:"", txt:""}], because a value without HasValue true falls
						// back to an empty txt.
						valueList0.Add(new
						{
							val = string.Empty,
							txt = (valueWrapping1.HasValue==true? valueWrapping1.Value: string.Empty)
						});
					}
					// JsonHelper serializes the list in a form meant for an HTML attribute value;
					// the button below repeats the same steps.
					_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList0);
				}
			}
		}
		
		/// <summary>
		/// Initializes UI element _multiLanguageSelect, with Id:selMultiLanguageSelect
		/// </summary>
		public virtual void InitializeMultiLanguageSelectElement()
		{
			if(_selMultiLanguageSelect == null)
			{
				// Shared as help text and title of the select; unlike the span, the select gets no
				// Text.
				StringValueWrapper stringValueWrapping0 = new StringValueWrapper("");
				
				// The select is bound to Model.MultiLanguageSelected and gets one option per entry
				// of Model.MultiLanguages, each using the entry as both text and value. An option
				// is marked Selected only when the model has a value equal to it: with "fr"
				// selected and entries "en" and "fr", only "fr" is marked, and with no value none
				// is. Width parses "100" with no unit suffix, which Unit reads as 100 pixels.
				_selMultiLanguageSelect = new MVCViewSelect("Community.Companies.CompanyRegistryConfigEdit.selMultiLanguageSelect")
				{Controller = this,
				Id = "selMultiLanguageSelect",
				Name = "selMultiLanguageSelect",
				ValueNode = () => Model.MultiLanguageSelected,
				Width = new System.Web.UI.WebControls.Unit("100"),
				ParentElement = _divMultiLanguageElementsContainer,
				HelpText = stringValueWrapping0,
				Title = stringValueWrapping0,
				LoadMSDropdownScript = false,
				DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
				AddDefaultOption = false,
				ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(collection: Model.MultiLanguages,optionCreatorFunction: (itemMultiLanguageSelect) => new MVCViewOption(){
				Text=itemMultiLanguageSelect,
				Value=itemMultiLanguageSelect,
				Selected=Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)})
				};
				// Changing the language posts the form by AJAX to MultiLanguageChange on this
				// controller's area and controller, blocking the form while it runs.
				_selMultiLanguageSelect.OnChange.Add(
				new MVCViewElementPostBackTrigger
				{
				AreaName=this.AreaName,
				ControllerName=this.ControllerName,
				BypassFormSubmit=false,
				ActionName="MultiLanguageChange",
				UseAjax=true,
				BlockForm=true
				});
				// The identifier wraps the same model node the select is bound to and takes the
				// select's Name, and is then stored back on that node, so the node and the select
				// share a name and a label.
				MVCViewElementNodeIdentifier MultiLanguageSelectNodeIdentifier;
				MultiLanguageSelectNodeIdentifier = null;
				MultiLanguageSelectNodeIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
				MultiLanguageSelectNodeIdentifier.Name = "selMultiLanguageSelect";
				Model.MultiLanguageSelected.NodeId = MultiLanguageSelectNodeIdentifier;
				// Set after the identifier is attached to the node; the label object built next
				// reuses this same wrapper, so both show "Data Language".
				MultiLanguageSelectNodeIdentifier.Label = new StringValueWrapper("Data Language");
				var MultiLanguageSelectAssociatedLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.selMultiLanguageSelect") { Id = "MultiLanguageSelectLabel", Controller = this, Text = MultiLanguageSelectNodeIdentifier.Label };
				// The label is attached to the select, not added to any child collection.
				_selMultiLanguageSelect.AssociatedLabel = MultiLanguageSelectAssociatedLabel;
				// Runs last, after the change trigger is attached, with the action key made of the
				// screen name and the trigger's ActionName.
				GetServiceActionConfiguration(new string[]{"CompanyRegistryConfigEdit.MultiLanguageChange"}, _selMultiLanguageSelect);
			}
		}
		/// <summary>
		/// Initializes UI element _trMutliLanguageRowTdCell2, with Id:fdsRegionsFieldSet_tblRegionsTable_trMutliLanguageRow_tdCell2
		/// </summary>
		public virtual void InitializeRegionsFieldSetRegionsTableMutliLanguageRowCell2Element()
		{
			if(_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2 == null)
			{
				// No ColumnSpan is set here, unlike the multi-language cell.
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2 = new MVCViewTableCell()
				{Controller = this,
				Id = "fdsRegionsFieldSet_tblRegionsTable_trMutliLanguageRow_tdCell2",
				ParentElement = _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRow};
		
				// Cell2 holds only the button line div.
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2.ChildElements = new MVCViewElementCollection();
				InitializeRegionsFieldSetRegionsTableMutliLanguageRowCell2ButtonsElement();
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2.ChildElements.Add(_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2DivButtons);
			}
		}
		
		/// <summary>
		/// Initializes UI element _cell2Buttons, with Id:fdsRegionsFieldSet_tblRegionsTable_trMutliLanguageRow_tdCell2_divButtons
		/// </summary>
		public virtual void InitializeRegionsFieldSetRegionsTableMutliLanguageRowCell2ButtonsElement()
		{
			if(_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2DivButtons == null)
			{
				// The FenlalioButtonLine CSS class is set on the div that wraps the add button.
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2DivButtons = new MVCViewDiv()
				{Controller = this,
				Id = "fdsRegionsFieldSet_tblRegionsTable_trMutliLanguageRow_tdCell2_divButtons",
				CssClass = "FenlalioButtonLine",
				ParentElement = _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2};
		
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2DivButtons.ChildElements = new MVCViewElementCollection();
				InitializeAddRegionButtonElement();
				_fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2DivButtons.ChildElements.Add(_btnAddRegionButton);
			}
		}
		
		/// <summary>
		/// Initializes UI element _addRegionButton, with Id:btnAddRegionButton
		/// </summary>
		public virtual void InitializeAddRegionButtonElement()
		{
			if(_btnAddRegionButton == null)
			{
				// As with the span, one wrapper supplies help text, title and text, so the
				// button's tooltip and label are the same string.
				StringValueWrapper stringValueWrapping0 = new StringValueWrapper("Add Region to Screen");
				
				_btnAddRegionButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnAddRegionButton")
				{Controller = this,
				Id = "btnAddRegionButton",
				ParentElement = _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2DivButtons,
				HelpText = stringValueWrapping0,
				Title = stringValueWrapping0,
				Text = stringValueWrapping0};
				if(_btnAddRegionButton.Text is StringFormatValueWrapper)
				{
					var valueList0 = new List<object>();
					var value0 = (_btnAddRegionButton.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string>valueWrapping1 in value0.Values)
					{
						valueList0.Add(new
						{
							val = string.Empty,
							txt = (valueWrapping1.HasValue==true? valueWrapping1.Value: string.Empty)
						});
					}
					_btnAddRegionButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList0);
				}
				// A click posts the form by AJAX to AddFieldGroup with the form blocked;
				// BypassFormSubmit is false, as on the select trigger.
				_btnAddRegionButton.OnClick.Add(
				new MVCViewElementPostBackTrigger
				{
				AreaName=this.AreaName,
				ControllerName=this.ControllerName,
				BypassFormSubmit=false,
				ActionName="AddFieldGroup",
				UseAjax=true,
				BlockForm=true
				});
				// Called after the click trigger is in place, with the action key matching
				// AddFieldGroup.
				GetServiceActionConfiguration(new string[]{"CompanyRegistryConfigEdit.AddFieldGroup"}, _btnAddRegionButton);
			}
		}
		/// <summary>
		/// Initializes UI element _trSeparatorRow, with Id:fdsRegionsFieldSet_tblRegionsTable_trSeparatorRow
		/// </summary>
		public virtual void InitializeRegionsFieldSetRegionsTableSeparatorRowElement()
		{
			// Same visibility condition as the multi-language row, so both rows are governed by
			// the same Model.Config.IsEnabled flag.
			if(_fdsRegionsFieldSetTblRegionsTableTrSeparatorRow == null)
			{
				_fdsRegionsFieldSetTblRegionsTableTrSeparatorRow = new MVCViewTableRow()
				{Controller = this,
				Id = "fdsRegionsFieldSet_tblRegionsTable_trSeparatorRow",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.Config.IsEnabled),
				ParentElement = _fdsRegionsFieldSetTblRegionsTable};
		
				_fdsRegionsFieldSetTblRegionsTableTrSeparatorRow.Cells = new MVCViewTableCellCollection();
				InitializeRegionsFieldSetRegionsTableSeparatorRowSeparatorCellElement();
				_fdsRegionsFieldSetTblRegionsTableTrSeparatorRow.Cells.Add(_fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCell);
			}
		}
		
		/// <summary>
		/// Initializes UI element _separatorCell, with Id:fdsRegionsFieldSet_tblRegionsTable_trSeparatorRow_tdSeparatorCell
		/// </summary>
		public virtual void InitializeRegionsFieldSetRegionsTableSeparatorRowSeparatorCellElement()
		{
			if(_fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCell == null)
			{
				// Spans three columns; its only child is the breakline.
				_fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCell = new MVCViewTableCell()
				{Controller = this,
				Id = "fdsRegionsFieldSet_tblRegionsTable_trSeparatorRow_tdSeparatorCell",
				ParentElement = _fdsRegionsFieldSetTblRegionsTableTrSeparatorRow,
				ColumnSpan = new IntValueWrapper(3)};
		
				_fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCell.ChildElements = new MVCViewElementCollection();
				InitializeRegionsFieldSetRegionsTableSeparatorRowSeparatorCellBreaklineElement();
				_fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCell.ChildElements.Add(_fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCellBrkBreakline);
				_fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCell.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		/// <summary>
		/// Initializes UI element _separatorCellBreakline, with Id:fdsRegionsFieldSet_tblRegionsTable_trSeparatorRow_tdSeparatorCell_brkBreakline
		/// </summary>
		public virtual void InitializeRegionsFieldSetRegionsTableSeparatorRowSeparatorCellBreaklineElement()
		{
			if(_fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCellBrkBreakline == null)
			{
				// A leaf element: no child collection is created and nothing further is
				// initialized below it.
				_fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCellBrkBreakline = new MVCViewBreakline()
				{Controller = this,
				Id = "fdsRegionsFieldSet_tblRegionsTable_trSeparatorRow_tdSeparatorCell_brkBreakline",
				ParentElement = _fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCell};
			}
		}
		#endregion
	}
}
