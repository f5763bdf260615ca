/*
 * Builds, on first use, part of a search form's view-element tree: a first table row with a label
 * cell, a text-box cell and an empty validation cell, and a second row whose single cell holds a
 * div with the search button. Each Initialize method returns at once if its backing field is
 * already set. Otherwise it creates the element with ParentElement taken from the parent's field,
 * then calls each child's initializer before adding that child's field to its collection. Parents
 * assign their own field before calling child initializers, so children see a non-null parent; a
 * child initialized on its own first keeps whatever parent value its field held then.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.BI.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SelectRelatedBuyerDossierSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeSearchRegion2P2GenSearchTableRow1Element()
		{
			// The null check makes repeated calls harmless: the row is built once, and its cells
			// are never added a second time.
			if (_fdsSearchRegion2P2GenTblSearchTableTrRow1 != null)
				return;
			_fdsSearchRegion2P2GenTblSearchTableTrRow1 = new MVCViewTableRow () {
				Controller = this,
				Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow1",
				ParentElement = _fdsSearchRegion2P2GenTblSearchTable
			};
			// The cell collection is created before any child initializer runs, and each child is
			// added only after its initializer has set its field. The cells are added in call
			// order: Label, Field, then Validation.
			_fdsSearchRegion2P2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection ();
			this.InitializeSearchRegion2P2GenSearchTableRow1Cell1Element();
			_fdsSearchRegion2P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1);
			this.InitializeSearchRegion2P2GenSearchTableRow1Cell2Element();
			_fdsSearchRegion2P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2);
			this.InitializeSearchRegion2P2GenSearchTableRow1Cell3Element();
			_fdsSearchRegion2P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3);
		}

		public virtual void InitializeSearchRegion2P2GenSearchTableRow1Cell1Element()
		{
			if (_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1 != null)
				return;
			_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell () {
				Controller = this,
				Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow1_tdCell1",
				CssClass = "Label",
				ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow1
			};
			// The label created below reads this cell's field as its parent, so the cell must be
			// assigned before InitializeSearchFor2GenElement runs.
			_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
			this.InitializeSearchFor2GenElement();
			_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchFor2Gen);
		}

		public virtual void InitializeSearchFor2GenElement()
		{
			if (_lblSearchFor2Gen != null)
				return;
			// One wrapper instance is shared by the help text, title and text, so all three show
			// the same string.
			IValueWrapper<string> labelContentWrapper1 = new StringValueWrapper("Search for");
			_lblSearchFor2Gen = new MVCViewLabel("BusinessLine.Tendering.SelectRelatedBuyerDossier.lblSearchFor2Gen") {
				Controller = this,
				Id = "lblSearchFor2Gen",
				ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1,
				HelpText = labelContentWrapper1,
				Title = labelContentWrapper1,
				Text = labelContentWrapper1
			};
			// This branch runs only when the label text is a format wrapper. Each of its values
			// becomes an entry with an empty name, and with an empty value when the wrapper has
			// none. Two values, "a" and an unset one, give
			// [{name:"",value:"a"},{name:"",value:""}] in the data-sentencevalues attribute.
			if (_lblSearchFor2Gen.Text is StringFormatValueWrapper)
			{
				var list1 = new List<object>();
				var stringFormatValue1 = _lblSearchFor2Gen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> v in stringFormatValue1.Values)
				{
					list1.Add(new { name = string.Empty, value = v.HasValue ? v.Value : string.Empty });
				}
				_lblSearchFor2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list1);
			}
		}

		public virtual void InitializeSearchRegion2P2GenSearchTableRow1Cell2Element()
		{
			if (_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2 != null)
				return;
			_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell () {
				Controller = this,
				Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow1_tdCell2",
				CssClass = "Field",
				ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow1
			};
			_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
			this.InitializeInputTextElement();
			_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputText);
		}

		public virtual void InitializeInputTextElement()
		{
			if (_txtInputText != null)
				return;
			// An empty wrapper gives the text box an empty help text and title.
			IValueWrapper<string> labelContentWrapper2 = new StringValueWrapper("");
			// ValueNode is a lambda, so it reads the model each time it is called. Value reads
			// DossierSearchCriteria.Value once, while the box is being built.
			_txtInputText = new MVCViewTextBox("BusinessLine.Tendering.SelectRelatedBuyerDossier.txtInputText") {
				Controller = this,
				Id = "txtInputText",
				Name = "txtInputText",
				ValueNode = () => Model.DossierSearchCriteria.Value.AllWords2Search,
				ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2,
				HelpText = labelContentWrapper2,
				Title = labelContentWrapper2,
				Value = Model.DossierSearchCriteria.Value.AllWords2Search
			};
			// The guard checks, in order, that the criteria exist, that the search-words node is
			// non-null and that it is enabled, before attaching an identifier named "txtInputText"
			// to that model node.
			if (Model.DossierSearchCriteria.HasValue && Model.DossierSearchCriteria.Value.AllWords2Search != null && Model.DossierSearchCriteria.Value.AllWords2Search.IsEnabled)
			{
				var id1 = new MVCViewElementNodeIdentifier(Model.DossierSearchCriteria.Value.AllWords2Search);
				id1.Name = "txtInputText";
				Model.DossierSearchCriteria.Value.AllWords2Search.NodeId = id1;
			}
			// Pressing Enter in the box fires a trigger aimed at the id GetId returns for
			// "btnSearch", the button placed in the second row.
			_txtInputText.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
		}

		/// <summary>
		/// The validation cell gets only an id, a CSS class and its parent row, with no child
		/// elements.
		/// </summary>
		public virtual void InitializeSearchRegion2P2GenSearchTableRow1Cell3Element()
		{
			if (_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3 != null)
				return;
			_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell () {
				Controller = this,
				Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow1_tdCell3",
				CssClass = "Validation",
				ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow1
			};
		}

		/// <summary>
		/// The second row holds one cell, which spans three columns so that it lines up under the
		/// first row's three cells.
		/// </summary>
		public virtual void InitializeSearchRegion2P2GenSearchTableRow2Element()
		{
			if (_fdsSearchRegion2P2GenTblSearchTableTrRow2 != null)
				return;
			_fdsSearchRegion2P2GenTblSearchTableTrRow2 = new MVCViewTableRow () {
				Controller = this,
				Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow2",
				ParentElement = _fdsSearchRegion2P2GenTblSearchTable
			};
			_fdsSearchRegion2P2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection ();
			this.InitializeSearchRegion2P2GenSearchTableRow2Cell2Element();
			_fdsSearchRegion2P2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2);
		}

		public virtual void InitializeSearchRegion2P2GenSearchTableRow2Cell2Element()
		{
			if (_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2 != null)
				return;
			_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell () {
				Controller = this,
				Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow2_tdCell2",
				ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow2,
				ColumnSpan = new IntValueWrapper(3)
			};
			_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
			this.InitializeSearchRegion2P2GenSearchTableRow2Cell2ButtonsElement();
			_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons);
			// The span is assigned again after the buttons are added, as a new wrapper with the
			// same value of 3.
			_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
		}

		/// <summary>
		/// The div is built from its parent cell's field and holds the search button; the button's
		/// own initializer must set _btnSearch before the Add below.
		/// </summary>
		public virtual void InitializeSearchRegion2P2GenSearchTableRow2Cell2ButtonsElement()
		{
			if (_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons != null)
				return;
			_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv () {
				Controller = this,
				Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow2_tdCell2_divButtons",
				CssClass = "FenlalioButtonLine",
				ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2
			};
			_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
			this.InitializeSearchElement();
			_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearch);
		}


	}
}
