/*
 * Builds, on first call, part of the view element tree for the weighting model edit form: a table
 * cell that holds a render table whose rows are a page title, a language selector and a separator,
 * followed by the rows that InitializeRenderElementRow1Element and
 * InitializeRenderElementRow2Element build. Each Initialize method acts only while its backing
 * field is null. It creates the element, sets Controller, Id and ParentElement, stores it in the
 * field, then calls its children's initializers and adds the fields they filled to its
 * ChildElements or Cells collection. A parent's field must be set before its children are
 * initialized, because each child reads that field for its ParentElement. The language select is
 * bound to Model.MultiLanguageSelected, lists Model.MultiLanguages and posts back to
 * MultiLanguageChange by Ajax when it changes.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
    
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.WorkflowEngine;

using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.JavaScriptLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.RepeatingElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
    

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelEditModel>
    {
		/// <summary>
		/// The null guard makes repeated calls do nothing. ParentElement is read from the row field
		/// as it stands at call time, so the row's initializer has to run first if the link is to
		/// be set.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
			{
				WeightingModelEditControllerGenerated controller = this;

				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1";
				element.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
				// The field is stored before the children are built because
				// InitializeRenderElementElement reads it to set the table's ParentElement.
				controller._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = element;

				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each child initializer fills its field and returns nothing. The next line adds
				// whatever the field then holds, so the call must come before the Add.
				InitializeRenderElementElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_tblRenderElement);
			}
		}
		/// <summary>
		/// The order of the Add calls below fixes the order of the table's rows in ChildElements:
		/// title, language selector, separator, Row1, Row2.
		/// </summary>
		public virtual void InitializeRenderElementElement()
		{
			if (_tblRenderElement == null)
			{
				WeightingModelEditControllerGenerated controller = this;

				MVCViewTable element = new MVCViewTable();
				element.Controller = this;
				element.Id = @"tblRenderElement";
				element.CssClass = @"Form";
				element.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
				controller._tblRenderElement = element;

				_tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRenderElementRowTitleElement();
				_tblRenderElement.ChildElements.Add(_tblRenderElementTrRowTitle);
				InitializeRenderElementMutliLanguageRowElement();
				_tblRenderElement.ChildElements.Add(_tblRenderElementTrMutliLanguageRow);
				InitializeRenderElementSeparatorRowElement();
				_tblRenderElement.ChildElements.Add(_tblRenderElementTrSeparatorRow);
				InitializeRenderElementRow1Element();
				_tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
				InitializeRenderElementRow2Element();
				_tblRenderElement.ChildElements.Add(_tblRenderElementTrRow2);

				// The table is registered under the name RenderElement only after all five rows
				// are attached, so the registered instance already holds its whole subtree.
				AddViewElementInstance(@"RenderElement", _tblRenderElement);
			}
		}
		/// <summary>
		/// Rows keep their cells in a Cells collection of type MVCViewTableCellCollection, while
		/// cells, tables and divs use ChildElements.
		/// </summary>
		public virtual void InitializeRenderElementRowTitleElement()
		{
			if (_tblRenderElementTrRowTitle == null)
			{
				WeightingModelEditControllerGenerated controller = this;

				MVCViewTableRow element = new MVCViewTableRow();
				element.Controller = this;
				element.Id = @"tblRenderElement_trRowTitle";
				element.ParentElement = _tblRenderElement;
				controller._tblRenderElementTrRowTitle = element;

				// This row gets exactly one cell, the page title cell with CssClass PageTitle.
				_tblRenderElementTrRowTitle.Cells = new MVCViewTableCellCollection();

				InitializeRenderElementRowTitleCell1Element();
				_tblRenderElementTrRowTitle.Cells.Add(_tblRenderElementTrRowTitleTdCell1);
			}
		}
		public virtual void InitializeRenderElementRowTitleCell1Element()
		{
			if (_tblRenderElementTrRowTitleTdCell1 == null)
			{
				WeightingModelEditControllerGenerated controller = this;

				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = @"tblRenderElement_trRowTitle_tdCell1";
				element.CssClass = @"PageTitle";
				element.ParentElement = _tblRenderElementTrRowTitle;
				controller._tblRenderElementTrRowTitleTdCell1 = element;

				_tblRenderElementTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRenderElementRowTitleCell1PageTitleElement();
				_tblRenderElementTrRowTitleTdCell1.ChildElements.Add(_tblRenderElementTrRowTitleTdCell1SpnPageTitle);
			}
		}
		/// <summary>
		/// The help text, the tooltip and the text all come from the perspective placeholder
		/// helpers under the key Title. For the text, the span itself is passed in, after its Id
		/// and parent are set.
		/// </summary>
		public virtual void InitializeRenderElementRowTitleCell1PageTitleElement()
		{
			if (_tblRenderElementTrRowTitleTdCell1SpnPageTitle == null)
			{
				WeightingModelEditControllerGenerated controller = this;

				MVCViewSpan element = new MVCViewSpan();
				element.Controller = this;
				element.Id = @"tblRenderElement_trRowTitle_tdCell1_spnPageTitle";
				element.ParentElement = _tblRenderElementTrRowTitleTdCell1;
				element.HelpText = InitializePerspectivePlaceholderHelpText(@"Title");
				element.Title = InitializePerspectivePlaceholderToolTip(@"Title");
				controller._tblRenderElementTrRowTitleTdCell1SpnPageTitle = element;

				_tblRenderElementTrRowTitleTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue(@"Title", _tblRenderElementTrRowTitleTdCell1SpnPageTitle);
				InitializePerspectivePlaceholderValue(@"Title", _tblRenderElementTrRowTitleTdCell1SpnPageTitle);
			}
		}
		/// <summary>
		/// Builds the row for the language selector in the same way as the title row, with a single
		/// cell.
		/// </summary>
		public virtual void InitializeRenderElementMutliLanguageRowElement()
		{
			if (_tblRenderElementTrMutliLanguageRow == null)
			{
				WeightingModelEditControllerGenerated controller = this;

				MVCViewTableRow element = new MVCViewTableRow();
				element.Controller = this;
				element.Id = @"tblRenderElement_trMutliLanguageRow";
				element.ParentElement = _tblRenderElement;
				controller._tblRenderElementTrMutliLanguageRow = element;

				_tblRenderElementTrMutliLanguageRow.Cells = new MVCViewTableCellCollection();

				InitializeRenderElementMutliLanguageRowMutliLanguageCellElement();
				_tblRenderElementTrMutliLanguageRow.Cells.Add(_tblRenderElementTrMutliLanguageRowTdMutliLanguageCell);
			}
		}
		public virtual void InitializeRenderElementMutliLanguageRowMutliLanguageCellElement()
		{
			if (_tblRenderElementTrMutliLanguageRowTdMutliLanguageCell == null)
			{
				WeightingModelEditControllerGenerated controller = this;

				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = @"tblRenderElement_trMutliLanguageRow_tdMutliLanguageCell";
				element.ParentElement = _tblRenderElementTrMutliLanguageRow;
				controller._tblRenderElementTrMutliLanguageRowTdMutliLanguageCell = element;

				_tblRenderElementTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMultiLanguageElementsContainerElement();
				_tblRenderElementTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
			}
		}
		/// <summary>
		/// The div holds the caption span and then the select. Both read
		/// _divMultiLanguageElementsContainer for their parent, which is why the field is stored
		/// first.
		/// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if (_divMultiLanguageElementsContainer == null)
			{
				WeightingModelEditControllerGenerated controller = this;

				MVCViewDiv element = new MVCViewDiv();
				element.Controller = this;
				element.Id = @"divMultiLanguageElementsContainer";
				element.CssClass = @"MultiLanguageSelector";
				element.ParentElement = _tblRenderElementTrMutliLanguageRowTdMutliLanguageCell;
				controller._divMultiLanguageElementsContainer = element;

				_divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMultiLanguageChangeSpanElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
				InitializeMultiLanguageSelectElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
			}
		}
		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if (_spnMultiLanguageChangeSpan == null)
			{
				// One wrapper instance serves as the help text, the tooltip and the visible text
				// of the caption.
				StringValueWrapper textMultiLanguageChangeSpan = new StringValueWrapper(@"Select editing language: ");

				WeightingModelEditControllerGenerated controller = this;

				MVCViewSpan element = new MVCViewSpan(@"EvaluationManagement.Evaluation.WeightingModelEdit.spnMultiLanguageChangeSpan");
				element.Controller = this;
				element.Id = @"spnMultiLanguageChangeSpan";
				element.ParentElement = _divMultiLanguageElementsContainer;
				element.HelpText = textMultiLanguageChangeSpan;
				element.Title = textMultiLanguageChangeSpan;
				element.Text = textMultiLanguageChangeSpan;
				controller._spnMultiLanguageChangeSpan = element;

			
				// This branch runs only when Text is a StringFormatValueWrapper. Each of its
				// Values then becomes an entry {Type = "Text", Value}, and a value without
				// HasValue becomes String.Empty. For example, two values "a" and an unset one give
				// [{Type:"Text",Value:"a"},{Type:"Text",Value:""}]. The list is serialized into
				// the data-sentencevalues attribute.
				if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
				{
					var listMultiLanguageChangeSpan = new List<object>();

					var stringFormatValueWrapperMultiLanguageChangeSpan = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
					foreach(var textMultiLanguageChangeSpanValueOrWrapper in stringFormatValueWrapperMultiLanguageChangeSpan.Values)
					{
						listMultiLanguageChangeSpan.Add(new {
							Type = "Text",
							Value = textMultiLanguageChangeSpanValueOrWrapper.HasValue ? textMultiLanguageChangeSpanValueOrWrapper.Value : String.Empty,
						});
					}
		
					_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listMultiLanguageChangeSpan);
				}
			}
		}
		public virtual void InitializeMultiLanguageSelectElement()
		{
			// These wrappers are created before the null guard, so every call builds them, but
			// only the first call uses them.
			StringValueWrapper helpTextMultiLanguageSelect = new StringValueWrapper(@"");
			StringValueWrapper titleMultiLanguageSelect = new StringValueWrapper(@"");

			if (_selMultiLanguageSelect == null)
			{
				WeightingModelEditControllerGenerated controller = this;

				MVCViewSelect element = new MVCViewSelect(@"EvaluationManagement.Evaluation.WeightingModelEdit.selMultiLanguageSelect");
				element.Controller = this;
				element.Id = @"selMultiLanguageSelect";
				element.Name = @"selMultiLanguageSelect";
				// The lambda reads Model each time it is invoked, not when it is assigned, so it
				// follows the Model that is current at that moment.
				element.ValueNode = () => Model.MultiLanguageSelected;
				element.Width = new Unit(@"100");
				element.ParentElement = _divMultiLanguageElementsContainer;
				element.HelpText = helpTextMultiLanguageSelect;
				element.Title = titleMultiLanguageSelect;
				controller._selMultiLanguageSelect = element;

				
				{
					StringValueWrapper labelTitleOrHelpTextMultiLanguageSelect = new StringValueWrapper(@"Data Language");
					
					// Unlike ValueNode, these lines touch Model at once, so Model and
					// Model.MultiLanguageSelected must be non-null when this method first runs.
					// The identifier ties the node to the field name selMultiLanguageSelect and,
					// through Label, to the caption Data Language.
					MVCViewElementNodeIdentifier nodeIdentifierMultiLanguageSelect = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
					nodeIdentifierMultiLanguageSelect.Name = (string)@"selMultiLanguageSelect";
					Model.MultiLanguageSelected.NodeId = nodeIdentifierMultiLanguageSelect;
					
					nodeIdentifierMultiLanguageSelect.Label = labelTitleOrHelpTextMultiLanguageSelect;
					
					
					element.LoadMSDropdownScript = false;
					element.DropDownOrientation = MVCViewEnumDropDownOrientation.Right;
					element.AddDefaultOption = false;
					// The creator makes one option per StringValueNode in Model.MultiLanguages,
					// with the node as both Text and Value. An option is Selected only when
					// MultiLanguageSelected has a value equal to the item's Value. For example,
					// with languages en and de and de selected, only de is marked. With no
					// selected value, no option is marked, and AddDefaultOption is false, so no
					// default option is asked for.
					element.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(Model.MultiLanguages, (StringValueNode itemMultiLanguageSelect) => new MVCViewOption { Text = itemMultiLanguageSelect, Value = itemMultiLanguageSelect, Selected = (Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)) });

					// The label is built with the same key string as the select. Its Text is the
					// node identifier's Label, so the label and the identifier share the Data
					// Language wrapper.
					MVCViewLabel associatedLabelMultiLanguageSelect = new MVCViewLabel(@"EvaluationManagement.Evaluation.WeightingModelEdit.selMultiLanguageSelect");
					associatedLabelMultiLanguageSelect.Id = @"MultiLanguageSelectLabel";
					associatedLabelMultiLanguageSelect.Controller = this;
					associatedLabelMultiLanguageSelect.Text = nodeIdentifierMultiLanguageSelect.Label;
					
					_selMultiLanguageSelect.AssociatedLabel = associatedLabelMultiLanguageSelect;
				}

				// On change, the trigger posts to the MultiLanguageChange action of this area and
				// controller by Ajax. BypassFormSubmit is false, so the form takes part in the
				// post, and BlockForm is true.
				element.OnChange.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"MultiLanguageChange", UseAjax = true, BlockForm = true});
				// The select is passed with the action key WeightingModelEdit.MultiLanguageChange
				// to GetServiceActionConfiguration.
				GetServiceActionConfiguration(new string[] { @"WeightingModelEdit.MultiLanguageChange" }, _selMultiLanguageSelect); 
			}
		}
		/// <summary>
		/// Builds the separator row between the language selector and Row1, again with a single
		/// cell from its cell initializer.
		/// </summary>
		public virtual void InitializeRenderElementSeparatorRowElement()
		{
			if (_tblRenderElementTrSeparatorRow == null)
			{
				WeightingModelEditControllerGenerated controller = this;

				MVCViewTableRow element = new MVCViewTableRow();
				element.Controller = this;
				element.Id = @"tblRenderElement_trSeparatorRow";
				element.ParentElement = _tblRenderElement;
				controller._tblRenderElementTrSeparatorRow = element;

				_tblRenderElementTrSeparatorRow.Cells = new MVCViewTableCellCollection();

				InitializeRenderElementSeparatorRowSeparatorCellElement();
				_tblRenderElementTrSeparatorRow.Cells.Add(_tblRenderElementTrSeparatorRowTdSeparatorCell);

			}
		}
	}
}
