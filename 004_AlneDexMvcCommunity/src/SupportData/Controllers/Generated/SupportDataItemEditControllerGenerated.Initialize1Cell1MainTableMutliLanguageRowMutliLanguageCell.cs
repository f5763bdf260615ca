/*
 * Builds part of the edit view's element tree on demand. The two parts are a multi-language row (a
 * div holding a prompt span and a language select that posts back over Ajax) and a details row (a
 * fieldset wrapping a header table of field rows). Each Initialize method runs only while its
 * backing field is null. It creates the element with Controller, Id and ParentElement, then calls
 * its children's initializers and adds their fields to ChildElements or Cells. A child reads its
 * parent's field when it is created, so each parent assigns its own field before calling child
 * initializers.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelper;
using Fenlalio.CommonLibrary.MvcLib.ConfigurationModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientScripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Providers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.SupportData.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	/// <summary>
	/// Generated controller that handles automatic and specific generation of SupportDataItemEdit view.
	/// </summary>
	public abstract partial class SupportDataItemEditControllerGenerated : CommunityControllerBase<SupportDataItemEditModel>
	{
        /// <summary>
        /// Generated controller that initializes frmMainFormTblContainerTableTrRow1Tdcell1tblMainTableTrMutliLanguageRowTdMutliLanguageCell element.
        /// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableMutliLanguageRowMutliLanguageCellElement()
		{
			// The null guard makes repeat calls no-ops: the same cell is kept and its child is not
			// added a second time.
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell == null)
			{
					// ParentElement is read from the row field now. When reached from the row
					// initializer, that field is already assigned, but a direct earlier call may
					// leave it null.
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell()
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trMutliLanguageRow_tdMutliLanguageCell",
						ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow
					};
					// The collection must exist before the child is added below; otherwise the Add
					// call has nothing to add to.
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// The div initializer reads this cell's field as its parent, which was
						// assigned above, so the div gets a non-null ParentElement here.
						InitializeMultiLanguageElementsContainerElement();
					// If the div was built by an earlier call, its existing instance is added
					// rather than a new one.
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
			}		
		}
        /// <summary>
        /// Generated controller that initializes frmMainFormTblContainerTableTrRow1Tdcell1tblMainTableTrMutliLanguageRow element.
        /// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableMutliLanguageRowElement()
		{
			// Same guard pattern: the row and its cell are created once per controller instance.
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow == null)
			{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow = new MVCViewTableRow()
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trMutliLanguageRow",
						ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
					};
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow.Cells = new MVCViewTableCellCollection();
						// The cell needs this row's field as its parent, so the row is assigned
						// first and the cell is initialized only afterwards.
						InitializeMainFormContainerTableRow1Cell1MainTableMutliLanguageRowMutliLanguageCellElement();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell);
			}		
		}
        /// <summary>
        /// Generated controller that initializes multiLanguageChangeSpan element.
        /// </summary>
		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if (this._spnMultiLanguageChangeSpan == null)
			{
					// One wrapper instance is shared by HelpText, Title and Text, so all three
					// show the same prompt.
					var valueWrapperStringLiteral1 = new StringValueWrapper("Select editing language: ");
					_spnMultiLanguageChangeSpan = new MVCViewSpan("Community.SupportData.SupportDataItemEdit.spnMultiLanguageChangeSpan")
					{
						Controller = this,
						Id = "spnMultiLanguageChangeSpan",
						ParentElement = this._divMultiLanguageElementsContainer,
						HelpText = valueWrapperStringLiteral1,
						Title = valueWrapperStringLiteral1,
						Text = valueWrapperStringLiteral1
					};
					// This branch runs only when the span's text is a format wrapper; a plain
					// string wrapper skips it and leaves no data-sentencevalues attribute.
					if(_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
					{
						var wrappers = new List<object>();
						var wrapper = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
						// Each format value becomes one entry with an empty ElementId, and a value
						// without content gives an empty sentence. For example, values "en" and an
						// empty one yield
						// [{ElementId:"",Sentence:"en"},{ElementId:"",Sentence:""}].
						foreach(var valueWrapper in wrapper.Values)
						{
							wrappers.Add(new 
							{
								ElementId = string.Empty,
								Sentence = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
							});
						}
						// The entry list is serialized for use as an HTML attribute on the span.
						_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
					}
			}		
		}
        /// <summary>
        /// Generated controller that initializes multiLanguageSelect element.
        /// </summary>
		public virtual void InitializeMultiLanguageSelectElement()
		{
			if (this._selMultiLanguageSelect == null)
			{
					// The select gets an empty wrapper for both help text and title, so neither
					// shows any text.
					var valueWrapperStringLiteral2 = new StringValueWrapper("");
// The select binds to Model.MultiLanguageSelected. Its options come from Model.MultiLanguages,
// read when the select is created, with each option using the language as both text and value.
// AddDefaultOption is false, so no blank option is offered. An option is marked Selected only when
// a language is selected and equals that item. With languages "en","fr" and "fr" selected, only
// the second option is selected.
_selMultiLanguageSelect = new MVCViewSelect("Community.SupportData.SupportDataItemEdit.selMultiLanguageSelect")
					{
						Controller = this,
						Id = "selMultiLanguageSelect",
						Name = "selMultiLanguageSelect",
						ValueNode = () => Model.MultiLanguageSelected,
						Width = new System.Web.UI.WebControls.Unit("100"),
						ParentElement = this._divMultiLanguageElementsContainer,
						HelpText = valueWrapperStringLiteral2,
						Title = valueWrapperStringLiteral2,
								LoadMSDropdownScript = false,
								DropDownOrientation = MVCViewEnumDropDownOrientation.None,
						AddDefaultOption = false,
								ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages , itemMultiLanguageSelect => new MVCViewOption()
								{
									Text = itemMultiLanguageSelect,
									Value = itemMultiLanguageSelect,
									Selected = (Model.MultiLanguageSelected.HasValue) && (Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)),
								}),									};
					// Changing the language runs this controller's MultiLanguageChange action over
					// Ajax, with the form submitted and blocked until the request returns.
					_selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "MultiLanguageChange",
						UseAjax = true,
						BlockForm = true
					});
					// The identifier wraps the selected-language node and carries the select's
					// Name, so the node and the posted field share the name
					// selMultiLanguageSelect.
					MVCViewElementNodeIdentifier id = null;
							id = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected) {
								Name = "selMultiLanguageSelect",
							};
							// Storing the identifier on the model node links the node back to this
							// select.
							Model.MultiLanguageSelected.NodeId = id;
							// The "Data Language" wrapper is placed on the identifier and reused
							// as the label's text, so both show the same instance.
							id.Label = new StringValueWrapper("Data Language");
							var associatedLabelmultiLanguageSelect = new MVCViewLabel("Community.SupportData.SupportDataItemEdit.selMultiLanguageSelect") 
							{ 
								Id = "MultiLanguageSelectLabel", 
								Controller = this, 
								Text = id.Label 
							};
							_selMultiLanguageSelect.AssociatedLabel = associatedLabelmultiLanguageSelect;
					// The select and the action key are handed to the base class only after all
					// its properties, trigger and label are in place.
					base.GetServiceActionConfiguration(new string[]{"SupportDataItemEdit.MultiLanguageChange"}, _selMultiLanguageSelect);
			}		
		}
        /// <summary>
        /// Generated controller that initializes frmMainFormTblContainerTableTrRow1Tdcell1tblMainTableTrRow1Tdcell1 element.
        /// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
		{
			// Guarded like the other cells: it holds the details fieldset and is built once.
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
			{
					// The parent is read from the Row1 field, which the row initializer assigns
					// before calling this method.
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell()
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1",
						ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1
					};
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// The fieldset reads this cell's field as its parent, which is already
						// assigned above.
						InitializeDetailsP2GenElement();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_fdsDetailsP2Gen);
			}		
		}
        /// <summary>
        /// Generated controller that initializes frmMainFormTblContainerTableTrRow1Tdcell1tblMainTableTrRow1 element.
        /// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
		{
			// Same guard pattern: the details row and its single cell are created once.
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
			{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow()
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
						ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
					};
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
						// This row is assigned before its cell is initialized, so the cell can
						// read it as its parent.
						InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
			}		
		}
        /// <summary>
        /// Generated controller that initializes multiLanguageElementsContainer element.
        /// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			// The div groups the prompt and the select under the MultiLanguageSelector CSS class.
			if (this._divMultiLanguageElementsContainer == null)
			{
					_divMultiLanguageElementsContainer = new MVCViewDiv()
					{
						Controller = this,
						Id = "divMultiLanguageElementsContainer",
						CssClass = "MultiLanguageSelector",
						ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell
					};
					// The span is initialized and added before the select, so the children sit in
					// that order; both read this div's field, which is already assigned, as their
					// parent.
					_divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						InitializeMultiLanguageChangeSpanElement();
					_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
						InitializeMultiLanguageSelectElement();
					_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
			}		
		}
        /// <summary>
        /// Generated controller that initializes TblHeaderTable element.
        /// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableElement()
		{
			// The header table holds eleven field rows, added in a fixed order after the table
			// field is assigned so each row can read it as its parent.
			if (this._fdsDetailsP2GenTblHeaderTable == null)
			{
					_fdsDetailsP2GenTblHeaderTable = new MVCViewTable()
					{
						Controller = this,
						Id = "fdsDetailsP2Gen_tblHeaderTable",
						CssClass = "Form",
						ParentElement = this._fdsDetailsP2Gen
					};
					_fdsDetailsP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// Each row initializer fills its field and that field is added next. A row
						// built by an earlier call is added as its existing instance.
						InitializeRowUniqueIdentifierElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowUniqueIdentifier);
						InitializeRowMappingIDElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowMappingID);
						InitializeRowExternalIDElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowExternalID);
						InitializeRowDescriptionElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowDescription);
						InitializeRowParentTypeElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowParentType);
						InitializeRowLegalFrameworkNameElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowLegalFrameworkName);
						InitializeRowBaseLegalFrameworkItemBaseDescriptionElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowBaseLegalFrameworkItemBaseDescription);
						InitializeRowSymbolElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowSymbol);
						InitializeRowTermUnitElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowTermUnit);
						InitializeRowDisabledElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowDisabled);
						InitializeRowActivationStateElement();
					_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowActivationState);
			}		
		}
        /// <summary>
        /// Generated controller that initializes trRowUniqueIdentifier element.
        /// </summary>
		public virtual void InitializeRowUniqueIdentifierElement()
		{
			// Once the row exists, later calls do nothing, so its cells are added only once.
			if (this._trRowUniqueIdentifier == null)
			{
					// The visibility delegate is evaluated each time it is read, not at creation.
					// The row is hidden only when IsNew equals true; false or null keep it
					// visible. For example, an unsaved item with IsNew true hides the row.
					_trRowUniqueIdentifier = new MVCViewTableRow()
					{
						Controller = this,
						Id = "trRowUniqueIdentifier",					 		
						IsVisible = new DelegateValueWrapper<bool?>( () => { return !object.Equals(Model.CurrentDataItemInEdition.Value.IsNew, true);}) ,
						ParentElement = this._fdsDetailsP2GenTblHeaderTable
					};
					// The three cells are initialized and added in order 1, 2, 3, each after the
					// row field is set.
					_trRowUniqueIdentifier.Cells = new MVCViewTableCellCollection();
						InitializeRowUniqueIdentifierCell1Element();
					_trRowUniqueIdentifier.Cells.Add(_trRowUniqueIdentifierTdCell1);
						InitializeRowUniqueIdentifierCell2Element();
					_trRowUniqueIdentifier.Cells.Add(_trRowUniqueIdentifierTdCell2);
						InitializeRowUniqueIdentifierCell3Element();
					_trRowUniqueIdentifier.Cells.Add(_trRowUniqueIdentifierTdCell3);
			}		
		}
        /// <summary>
        /// Generated controller that initializes fdsDetailsP2Gen element.
        /// </summary>
		public virtual void InitializeDetailsP2GenElement()
		{
			// The fieldset is built once and wraps the header table.
			if (this._fdsDetailsP2Gen == null)
			{
					// One "Element Details" wrapper serves as help text, title and legend.
					// SentenceCode gives a separate key for the help text.
					var valueWrapperStringLiteral3 = new StringValueWrapper("Element Details");
					_fdsDetailsP2Gen = new MVCViewFieldSet("Community.SupportData.SupportDataItemEdit.fdsDetailsP2Gen")
					{
						Controller = this,
						Id = "fdsDetailsP2Gen",
						ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1,
						HelpText = valueWrapperStringLiteral3,
						Title = valueWrapperStringLiteral3,
						Legend = valueWrapperStringLiteral3,
						SentenceCode = "Community.SupportData.SupportDataItemEdit.fdsDetailsP2Gen.ScreenElementHelpText"
					};
					_fdsDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// The header table reads this fieldset's field as its parent, which is
						// assigned above.
						InitializeDetailsP2GenHeaderTableElement();
					_fdsDetailsP2Gen.ChildElements.Add(_fdsDetailsP2GenTblHeaderTable);
			}		
		}
	}
}
