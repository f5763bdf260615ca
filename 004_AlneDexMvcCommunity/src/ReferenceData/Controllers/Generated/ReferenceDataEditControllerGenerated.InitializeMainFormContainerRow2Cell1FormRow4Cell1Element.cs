/*
 * Lazily builds one branch of the edit page's view tree. The branch is a cell in the fourth form
 * row that holds a nested table with a title row, a data-language selector row, a separator row
 * and a second row. Each method creates its element only while its backing field is still null,
 * sets Controller, Id and ParentElement, then calls its children's initializers and adds the
 * results to its own ChildElements or Cells. A parent assigns its field before initializing
 * children, because each child reads that field as its ParentElement when it is created.
 */
#region

using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HubEventHandler;
using Fenlalio.CommonLibrary.MvcLib.MultiLanguage.Containers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SubViews;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;

#endregion

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
	public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase<ReferenceDataEditModel>
	{
	/// <summary>
	/// Builds the row-4 cell whose single child is the nested table; calling it again after the
	/// field is set does nothing, so the table is never added twice.
	/// </summary>
	public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
	{
		if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
		{
			// The field must be assigned before the child initializer on the next lines runs,
			// otherwise the table would pick up a null ParentElement.
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()

			};

			// If the table field was already created elsewhere, this call is skipped inside and
			// the existing instance is added, keeping the ParentElement it was given then.
			InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
		}

	}

	/// <summary>
	/// Builds the nested table styled with the "Form" CSS class and fills it with its four rows.
	/// </summary>
	public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element()
	{
		if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
		{
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				CssClass = ("Form")

			};

			// The order of these Add calls fixes the rendered row order: title, language selector,
			// separator, then the second row.
			InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement();
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle);

			InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1MutliLanguageRowElement();
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow);

			InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowElement();
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow);

			InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Element();
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2);

		}

	}

	/// <summary>
	/// Builds the title row; rows use a Cells collection instead of ChildElements, so children go
	/// through Cells.Add.
	/// </summary>
	public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement()
	{
		if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle == null)
		{
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = new MVCViewTableRow
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
				Cells = new MVCViewTableCellCollection()

			};

			InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element();
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1);
		}

	}

	/// <summary>
	/// Builds the single title cell, styled with the "PageTitle" CSS class, and places the title
	/// span inside it.
	/// </summary>
	public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element()
	{
		if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 == null)
		{
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = new MVCViewTableCell
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				CssClass = ("PageTitle")

			};

			InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement();
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
		}

	}

	/// <summary>
	/// Builds the title span; its help text, tooltip and text all come from the perspective
	/// placeholder helpers keyed by "Title".
	/// </summary>
	public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement()
	{
		if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle == null)
		{
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = new MVCViewSpan
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1_spnPageTitle",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1,
				HelpText = (InitializePerspectivePlaceholderHelpText("Title")),
				Title = (InitializePerspectivePlaceholderToolTip("Title"))

			};

			// The value helper also receives the span itself, while help text and tooltip are
			// resolved from the key alone in the initializer above.
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
			 InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
		}

	}

	/// <summary>
	/// Builds the row that carries the editing-language selector, holding one cell.
	/// </summary>
	public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1MutliLanguageRowElement()
	{
		if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow == null)
		{
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow = new MVCViewTableRow
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trMutliLanguageRow",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
				Cells = new MVCViewTableCellCollection()

			};

			InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1MutliLanguageRowMutliLanguageCellElement();
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell);
		}

	}

	/// <summary>
	/// Builds the language cell; its only child is the shared selector container div.
	/// </summary>
	public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1MutliLanguageRowMutliLanguageCellElement()
	{
		if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell == null)
		{
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trMutliLanguageRow_tdMutliLanguageCell",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()

			};

			// The container uses a short, non-path Id ("divMultiLanguageElementsContainer") and a
			// field without the path prefix, unlike the other elements here.
			InitializeMultiLanguageElementsContainerElement();
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
		}

	}

	/// <summary>
	/// Builds the "MultiLanguageSelector" div that groups the prompt span and the language
	/// drop-down.
	/// </summary>
	public virtual void InitializeMultiLanguageElementsContainerElement()
	{
		if (_divMultiLanguageElementsContainer == null)
		{
			_divMultiLanguageElementsContainer = new MVCViewDiv
			{
				Controller = this,
				Id = "divMultiLanguageElementsContainer",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				CssClass = ("MultiLanguageSelector")

			};

			// Prompt span first, then the select, so the prompt renders before the drop-down.
			InitializeMultiLanguageChangeSpanElement();
			_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);

			InitializeMultiLanguageSelectElement();
			_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);

		}

	}

	/// <summary>
	/// Builds the prompt span; the constructor argument is a resource-style key, and the English
	/// sentence is the value passed alongside it.
	/// </summary>
	public virtual void InitializeMultiLanguageChangeSpanElement()
	{
		if (_spnMultiLanguageChangeSpan == null)
		{
			// One wrapper instance backs HelpText, Title and Text, so all three show the same
			// sentence.
			StringValueWrapper sentenceVariable = new StringValueWrapper("Select editing language: ");
			_spnMultiLanguageChangeSpan = new MVCViewSpan("Community.ReferenceData.ReferenceDataEdit.spnMultiLanguageChangeSpan")

			{
				Controller = this,
				Id = "spnMultiLanguageChangeSpan",
				ParentElement = _divMultiLanguageElementsContainer,
				HelpText = sentenceVariable,
				Title = sentenceVariable,
				Text = sentenceVariable,

			};

			// Only when the text is a format wrapper are its values turned into a list for the
			// client; a plain StringValueWrapper skips this block.
			if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
			{
				List<object> sentenceVariableList = new List<object>();

				StringFormatValueWrapper textExpression = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
				// Each entry gets an empty variable name, and a value that has none becomes an
				// empty string rather than null, so the serialized list keeps one entry per format
				// value.
				foreach (IValueWrapper<string> valueWrapper in textExpression.Values)
					sentenceVariableList.Add(new { variableName = "", variableValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });

				// The list is stored as JSON in the data-sentencevalues HTML attribute through the
				// helper that encodes it for attribute use.
				_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVariableList);
			}
		}

	}

	/// <summary>
	/// Builds the editing-language drop-down, bound to Model.MultiLanguageSelected and filled from
	/// Model.MultiLanguages.
	/// </summary>
	public virtual void InitializeMultiLanguageSelectElement()
	{
		if (_selMultiLanguageSelect == null)
		{
			// An empty wrapper is shared by HelpText and Title, so the select carries no help text
			// or tooltip of its own.
			StringValueWrapper sentenceVariable = new StringValueWrapper("");

			// The Unit string "100" parses as 100 pixels; AddDefaultOption false means no blank
			// entry is offered, so some language is always listed first.
			_selMultiLanguageSelect = new MVCViewSelect("Community.ReferenceData.ReferenceDataEdit.selMultiLanguageSelect")

			{
				Controller = this,
				Id = "selMultiLanguageSelect",
				Name = "selMultiLanguageSelect",
				ValueNode = () => Model.MultiLanguageSelected,
				Width = (new System.Web.UI.WebControls.Unit("100")),
				ParentElement = _divMultiLanguageElementsContainer,
				HelpText = sentenceVariable,
				Title = sentenceVariable,
				LoadMSDropdownScript = false,
				DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
				AddDefaultOption = false,

				ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(Model.MultiLanguages,
						(itemMultiLanguageSelect) => new MVCViewOption()
						{
							Text = itemMultiLanguageSelect,
							Value = itemMultiLanguageSelect,
							Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
						})

			};

			// Changing the language posts to the MultiLanguageChange action of this area and
			// controller by Ajax, submitting the form and blocking it until the response arrives.
			_selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger
			{
				AreaName = AreaName,
				ControllerName = ControllerName,
				BypassFormSubmit = false,
				ActionName = "MultiLanguageChange",
				UseAjax = (true),
				BlockForm = (true)
			});

			// The identifier ties the model node to the select's name, and storing it as the
			// node's NodeId lets later updates of MultiLanguageSelected find this element.
			MVCViewElementNodeIdentifier multiLanguageSelectViewUpdateIdentifier = null;

			multiLanguageSelectViewUpdateIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
			multiLanguageSelectViewUpdateIdentifier.Name = "selMultiLanguageSelect";
			Model.MultiLanguageSelected.NodeId = multiLanguageSelectViewUpdateIdentifier;

			// The "Data Language" label is kept on the identifier, and the visible label reuses
			// the same wrapper, so both show one text.
			multiLanguageSelectViewUpdateIdentifier.Label = new StringValueWrapper("Data Language");

			// The label shares the select's resource-style key but gets its own Id,
			// "MultiLanguageSelectLabel".
			MVCViewLabel multiLanguageSelectLabel = new MVCViewLabel("Community.ReferenceData.ReferenceDataEdit.selMultiLanguageSelect")
			{
				Id = "MultiLanguageSelectLabel",
				Controller = this,
				Text = multiLanguageSelectViewUpdateIdentifier.Label
			};

			_selMultiLanguageSelect.AssociatedLabel = multiLanguageSelectLabel;

			// The single action key passed here names the same MultiLanguageChange action that the
			// OnChange trigger posts to.
			GetServiceActionConfiguration(new List<string> { "ReferenceDataEdit.MultiLanguageChange" }, _selMultiLanguageSelect);


		}
	}
	/// <summary>
	/// Builds the separator row between the language row and the second row, holding one separator
	/// cell from its own initializer.
	/// </summary>
	public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowElement()
	{
		if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow == null)
		{
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow = new MVCViewTableRow
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trSeparatorRow",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
				Cells = new MVCViewTableCellCollection()

			};

			InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowSeparatorCellElement();
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell);
		}

	}
	}
}
