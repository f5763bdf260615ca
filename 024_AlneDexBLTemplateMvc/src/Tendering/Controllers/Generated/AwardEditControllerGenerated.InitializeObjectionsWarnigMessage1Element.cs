/*
 * Builds, on demand, part of the award edit page's tree of view elements: a fixed warning span, a
 * second main-table row whose nested table ends in a steps placeholder, and a fourth row holding a
 * toolbar with one left link and eight right buttons. Each Initialize method creates its element
 * only while its backing field is null and sets Controller, Id and ParentElement. It then calls
 * the initializers of its children, adds the resulting fields to its own collection, and registers
 * itself under a string key with AddViewElementInstance. Each parent assigns its own field before
 * calling a child initializer, so children read a set ParentElement. Elements whose parent is
 * built elsewhere, such as rows 2 and 4 under _frmMainFormTblMainTable, get null as parent if that
 * field is still unset. The toolbar placeholder also reads another toolbar's field, so that
 * toolbar has to be created first.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;



using AlneDex.CommonBusiness.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Download;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AwardEditModel>
	{

		/// <summary>
		/// The null check makes the method idempotent: a second call finds the field set and skips
		/// creation, so the key "ObjectionsWarnigMessage1" is registered only once.
		/// </summary>
		public virtual void InitializeObjectionsWarnigMessage1Element()
		{
			if (_spnObjectionsWarnigMessage1 == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so the tooltip,
				// title and visible text all show the same fixed sentence.
				var tmpValue_m509317226357a = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"You can only edit the award when the deadline to receive objections is achieved.");
				this._spnObjectionsWarnigMessage1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnObjectionsWarnigMessage1") {Controller = this, Id = "spnObjectionsWarnigMessage1", ParentElement = this._trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdObjectionsWarnigRow1Cell2, HelpText = tmpValue_m509317226357a, Title = tmpValue_m509317226357a, Text = tmpValue_m509317226357a};

				// Only a format wrapper carries values to expose; for a plain wrapper the span
				// gets no data-sentencevalues attribute.
				if (this._spnObjectionsWarnigMessage1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> tmpSentenceValues_m509317226357a = new List<object>();
					var tmpFormat = this._spnObjectionsWarnigMessage1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					// Each format value becomes an object with an empty ReferenceCode and its
					// text, or an empty text when HasValue is false; for example, values "A" and
					// an unset one give [{ReferenceCode "", Value "A"}, {ReferenceCode "", Value
					// ""}].
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmpItem in tmpFormat.Values)
						tmpSentenceValues_m509317226357a.Add(new { ReferenceCode = string.Empty, Value = tmpItem.HasValue ? tmpItem.Value : string.Empty });
				
					// The list is serialized through the JSON helper meant for HTML attributes, so
					// the client side can read the values from the rendered span.
					this._spnObjectionsWarnigMessage1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues_m509317226357a);
				}

				this.AddViewElementInstance("ObjectionsWarnigMessage1", this._spnObjectionsWarnigMessage1);
			}
		}

		/// <summary>
		/// Builds row 2 of the main table with exactly one cell; the cell initializer runs before
		/// Add so the cell field is set when it is added.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (_frmMainFormTblMainTableTrRow2 == null)
			{
				this._frmMainFormTblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {Controller = this, Id = "frmMainForm_tblMainTable_trRow2", ParentElement = this._frmMainFormTblMainTable};
				this._frmMainFormTblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeMainFormMainTableRow2Cell1Element();
				this._frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);

				this.AddViewElementInstance("MainFormMainTableRow2", this._frmMainFormTblMainTableTrRow2);
			}
		}

		/// <summary>
		/// The cell's only child is the inner content table, created by its own initializer and
		/// then added to ChildElements.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1", ParentElement = this._frmMainFormTblMainTableTrRow2};
				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeMainFormMainTableRow2Cell1ContentElement();
				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContent);

				this.AddViewElementInstance("MainFormMainTableRow2Cell1", this._frmMainFormTblMainTableTrRow2TdCell1);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
			{
				// The inner table gets the "Form" CSS class; it holds a single row, trMain.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent", CssClass = "Form", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1};
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeMainFormMainTableRow2Cell1ContentMainElement();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);

				this.AddViewElementInstance("MainFormMainTableRow2Cell1Content", this._frmMainFormTblMainTableTrRow2TdCell1TblContent);
			}
		}

		/// <summary>
		/// The Ids of this branch spell out the full nesting path, so each Id stays unique across
		/// the page.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent};
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);

				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMain", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
			}
		}

		/// <summary>
		/// Innermost cell of row 2; its one child is the steps placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain};
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);

				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
			}
		}

		/// <summary>
		/// Creates the placeholder that shows the page's steps and links it to the step manager.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepsPlaceHolder() {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_stphStepPlace", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1};
				// The placeholder refers to the step manager by the Id string "StepManager", not
				// by object reference.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";

				// The link back from the manager is set only if the manager already exists; if the
				// manager is created after this call, this method sets no PostElement, and a
				// repeat call does nothing because the placeholder field is already set.
				if (this._stpmStepManager != null)
					_stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;

				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1StepPlace", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
			}
		}

		/// <summary>
		/// Builds row 4 of the main table, whose single cell hosts the toolbar placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Element()
		{
			if (_frmMainFormTblMainTableTrRow4 == null)
			{
				this._frmMainFormTblMainTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {Controller = this, Id = "frmMainForm_tblMainTable_trRow4", ParentElement = this._frmMainFormTblMainTable};
				this._frmMainFormTblMainTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeMainFormMainTableRow4Cell1Element();
				this._frmMainFormTblMainTableTrRow4.Cells.Add(this._frmMainFormTblMainTableTrRow4TdCell1);

				this.AddViewElementInstance("MainFormMainTableRow4", this._frmMainFormTblMainTableTrRow4);
			}
		}

		/// <summary>
		/// Same pattern as the row 2 cell: create the cell, build the toolbar, add it, register the
		/// cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow4TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdCell1", ParentElement = this._frmMainFormTblMainTableTrRow4};
				this._frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeToolBarPlaceHolderElement();
				this._frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(this._tbToolBarPlaceHolder);

				this.AddViewElementInstance("MainFormMainTableRow4Cell1", this._frmMainFormTblMainTableTrRow4TdCell1);
			}
		}

		/// <summary>
		/// Builds the toolbar placeholder, copies selection state from the row 1 toolbar, and fills
		/// its left and right element collections.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderElement()
		{
			if (_tbToolBarPlaceHolder == null)
			{
				this._tbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("") {Controller = this, Id = "tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = this._frmMainFormTblMainTableTrRow4TdCell1};

				// Reads the row 1 toolbar field directly, so it must already be created; a null
				// field here throws NullReferenceException.
				this._tbToolBarPlaceHolder.DefaultSelected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
				// Copying both DefaultSelected and Selected keeps this toolbar's selection the
				// same as the row 1 toolbar's at the moment of creation; later changes to that
				// toolbar are not copied by this code.
				this._tbToolBarPlaceHolder.Selected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected;
				this._tbToolBarPlaceHolder.ReleaseName = "BusinessLine";
				// The text function ignores folderName and wraps folderLabel unchanged, so each
				// folder shows its label as given.
				this._tbToolBarPlaceHolder.TranslatedTextFunction = (folderName,folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
				this._tbToolBarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

				// The left side holds only the back link.
				this.InitializeToolBarPlaceHolderBackElement();
				this._tbToolBarPlaceHolder.LeftElements.Add(this._tbToolBarPlaceHolderLnkBack);
				// The right side gets eight buttons, added in the order of the calls below; that
				// order is the order of the collection.
				this._tbToolBarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

				// Each button initializer runs just before its Add, so the field it sets is read
				// right after.
				this.InitializeToolBarPlaceHolderCancelAwardElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnCancelAward);

				this.InitializeToolBarPlaceHolderConfirmAwardElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnConfirmAward);

				this.InitializeToolBarPlaceHolderCreateAwardElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnCreateAward);

				this.InitializeToolBarPlaceHolderUpdateButtonElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnUpdateButton);

				this.InitializeToolBarPlaceHolderPrintElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPrint);

				this.InitializeToolBarPlaceHolderPreviousStepButtonElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPreviousStepButton);

				this.InitializeToolBarPlaceHolderDorviFenButtonElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnDorviFenButton);

				this.InitializeToolBarPlaceHolderClosePopUpElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnClosePopUp);

				// The hook receives the toolbar after all left and right elements are in place and
				// before it is registered, so an override can change the full set of buttons.
				this.OnPageToolBarInitialize(_tbToolBarPlaceHolder);

				// Registration comes last, so the element stored under "ToolBarPlaceHolder" is the
				// fully built toolbar.
				this.AddViewElementInstance("ToolBarPlaceHolder", this._tbToolBarPlaceHolder);
			}
		}

	}
}
