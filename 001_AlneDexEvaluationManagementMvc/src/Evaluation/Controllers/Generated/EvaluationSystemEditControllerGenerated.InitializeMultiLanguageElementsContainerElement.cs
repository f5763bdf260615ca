/*
 * Builds part of the edit page's view element tree on demand: the multi-language selector
 * container with its caption span and language dropdown, a separator row holding a line break, the
 * main content row holding the steps placeholder, and the third main-table row with its first
 * cell. Each Initialize method creates its element only while its backing field is null. It sets
 * Controller, Id and ParentElement, then calls the initializer of each child and adds that child
 * to its own Cells or ChildElements collection. A parent field is assigned before its child
 * initializers run, so each child reads a non-null ParentElement. The language dropdown reads
 * Model while it is being built, so Model must be set before that initializer is called.
 */
#region Using Directives

using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Results.Exceptions;
using System.Web.Optimization;
using Fenlalio.CommonLibrary.MvcLib.Results.JSONEntities.Exceptions;
using Exception = System.Exception;
using System.Web.UI.WebControls;
using System.Web;
using AlneDex.EvaluationManagement.Mvc.Controllers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Common.GlobalizationInfo;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Results.JSONEntities;
using Fenlalio.CommonLibrary.MvcBase.PresentationResultContracts;
using Fenlalio.CommonLibrary.Services.Contracts.PresentationContracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.PresentationOverrides.MetaData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.CommonItems;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonItems;
using AlneDex.EvaluationManagement.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.MvcBase.PresentationResultContracts.Instructions;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Views;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Services;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Services.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Filters.PropertySetters;
using AlneDex.EvaluationManagement.Services.Contracts.BusinessLogic;
using AlneDex.EvaluationManagement.Services.Contracts.PresentationModel;
#endregion

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
	{
		/// <summary>
		/// Calling this again after the div exists does nothing, so the subtree is built once per
		/// controller instance. ParentElement is read from the multi-language cell field at this
		/// moment, so that cell should already be initialized or the div keeps a null parent.
		/// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if (_divMultiLanguageElementsContainer == null)
			{
				_divMultiLanguageElementsContainer = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divMultiLanguageElementsContainer",
					CssClass = "MultiLanguageSelector",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRowTdMutliLanguageCell,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The children are built only after the div is assigned, because their
				// ParentElement reads the div field. The span is added before the select, so the
				// caption comes first in the container's child order.
				InitializeMultiLanguageChangeSpanElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
				InitializeMultiLanguageSelectElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
			}
		}
		
		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			// If the span was already built by an earlier call, it is not rebuilt, and its
			// ParentElement keeps whatever the div field held at that time, which may be null.
			if (_spnMultiLanguageChangeSpan == null)
			{
				// The same wrapper is used as help text, title and visible text, so the tooltip
				// and the caption always show the same string.
				StringValueWrapper tmpHelpValue = new StringValueWrapper("Select editing language: ");
				StringFormatValueWrapper tmpFormattedValueText;
				_spnMultiLanguageChangeSpan = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemEdit.spnMultiLanguageChangeSpan")
				{
					Controller = this,
					Id = "spnMultiLanguageChangeSpan",
					ParentElement = _divMultiLanguageElementsContainer,
					HelpText = tmpHelpValue,
					Title = tmpHelpValue,
					Text = tmpHelpValue
				};
				// This branch runs only when Text holds a format wrapper. Each of its values
				// becomes an object with an empty Help and the value's text, or an empty string
				// when the value has none. That list is serialized into the data-sentencevalues
				// attribute. For example, values "A" and one without a value give two entries,
				// with Text "A" and "".
				if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
				{
					List<object> tmpttachmentJSON = new List<object>();
					tmpFormattedValueText = (_spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> tmpValue in tmpFormattedValueText.Values)
					{
						tmpttachmentJSON.Add(new { Help = string.Empty, Text = tmpValue.HasValue ? tmpValue.Value : string.Empty });
					}
					_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpttachmentJSON);
				}
				
			}
		}
		
		public virtual void InitializeMultiLanguageSelectElement()
		{
			if (_selMultiLanguageSelect == null)
			{
				// An empty wrapper leaves the dropdown's help text and title blank.
				StringValueWrapper tmpHelpValue = new StringValueWrapper("");
				_selMultiLanguageSelect = new MVCViewSelect("EvaluationManagement.Evaluation.EvaluationSystemEdit.selMultiLanguageSelect")
				{
					Controller = this,
					Id = "selMultiLanguageSelect",
					Name = "selMultiLanguageSelect",
					ValueNode = () =>
						        {
							        return Model.MultiLanguageSelected;
						        },
					Width = new System.Web.UI.WebControls.Unit("100"),
					ParentElement = _divMultiLanguageElementsContainer,
					HelpText = tmpHelpValue,
					Title = tmpHelpValue,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
					AddDefaultOption = false,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, 
					                                                                                            	(itemMultiLanguageSelect) => 
						                                                                                            	new MVCViewOption(null){
						                                                                                            		Text = itemMultiLanguageSelect,
						                                                                                            		Value = itemMultiLanguageSelect,
						                                                                                            		Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)												
						                                                                                            	})
				};
				// Changing the language posts to the MultiLanguageChange action of this
				// controller's area and controller through Ajax. The form is submitted, because
				// BypassFormSubmit is false, and it is blocked while the request runs.
				_selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger()
				                                    {
				                                    	AreaName = AreaName,
				                                    	ControllerName = ControllerName,
				                                    	BypassFormSubmit = false,
														ActionName = "MultiLanguageChange",
				                                    	UseAjax = true,
														BlockForm = true
				                                    });
				{
					// Gives the selected-language node an identifier named like the select, so the
					// posted select field and the model node share the name
					// "selMultiLanguageSelect". The "Data Language" label is stored on that
					// identifier.
					MVCViewElementNodeIdentifier tmpIdentifierToUse = null;
					tmpIdentifierToUse = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
					tmpIdentifierToUse.Name = "selMultiLanguageSelect";
					Model.MultiLanguageSelected.NodeId = tmpIdentifierToUse;
					tmpIdentifierToUse.Label = new StringValueWrapper("Data Language");
				}
				// The label text is taken from the identifier assigned just above, so this must
				// run after NodeId is set, or the Label lookup would have no identifier to read.
				MVCViewLabel tmpLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.selMultiLanguageSelect")
				{
					Id = "MultiLanguageSelectLabel",
					Controller = this,
					Text = Model.MultiLanguageSelected.NodeId.Label
				};
				_selMultiLanguageSelect.AssociatedLabel = tmpLabel;
				// Passes the select and the MultiLanguageChange service action key to the base
				// configuration lookup, after all of the select's own properties are set.
				GetServiceActionConfiguration(new string[] { 
					"EvaluationSystemEdit.MultiLanguageChange" 
				} , _selMultiLanguageSelect);
				
			}
		}
		
		public virtual void InitializeMainFormMainTableRow2Cell1ContentSeparatorRowElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRow == null)
			{
				// The separator row is a sibling of the main row inside the content table, which
				// must already be initialized, because its field is read here as the parent.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trSeparatorRow",
					IsVisible = new DelegateValueWrapper<bool?>( () =>
						{
							return Model.CurrentEvalSystem.IsEnabled;
						}),
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
					Cells = new MVCViewTableCellCollection()
				};
				// The cell is created after the row field is set, so the cell's ParentElement
				// refers to this row. The break line inside the cell follows the same order one
				// level deeper.
				InitializeMainFormMainTableRow2Cell1ContentSeparatorRowSeparatorCellElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRow.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCell);
			}
		}
		
		public virtual void InitializeMainFormMainTableRow2Cell1ContentSeparatorRowSeparatorCellElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCell == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trSeparatorRow_tdSeparatorCell",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeMainFormMainTableRow2Cell1ContentSeparatorRowSeparatorCellBreaklineElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCell.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCellBrkBreakline);
			}
		}
		
		public virtual void InitializeMainFormMainTableRow2Cell1ContentSeparatorRowSeparatorCellBreaklineElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCellBrkBreakline == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCellBrkBreakline = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trSeparatorRow_tdSeparatorCell_brkBreakline",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCell
				};
			}
		}
		
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
				// The main content row holds a single cell, whose only child is the steps
				// placeholder.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
					Cells = new MVCViewTableCellCollection()
				};
				InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
			}
		}
		
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeStepPlaceElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_stphStepPlace);
			}
		}
		
		public virtual void InitializeStepPlaceElement()
		{
			if (_stphStepPlace == null)
			{
				// The placeholder names its step manager by the id "StepManager" instead of
				// holding a reference to it.
				_stphStepPlace = new MVCViewStepsPlaceHolder()
				{
					Controller = this,
					Id = "stphStepPlace",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1,
					AssociatedStepManagerId = "StepManager"
				};
				// The manager's PostElement is pointed at this placeholder only when the manager
				// has already been built. Otherwise this method leaves PostElement unset.
				if (_stpmStepManager != null)
				{
					_stpmStepManager.PostElement = _stphStepPlace;
				}
			}
		}
		
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (_frmMainFormTblMainTableTrRow3 == null)
			{
				// Row 3 hangs directly off the main table, next to row 2, so the main table field
				// must be initialized before this runs.
				_frmMainFormTblMainTableTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3",
					ParentElement = _frmMainFormTblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				InitializeMainFormMainTableRow3Cell1Element();
				_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
			}
		}
		
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow3,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The toolbar placeholder is built and then added as the only child of row 3's
				// first cell. Its initializer reads this cell field as its parent.
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}
	}
}
