/*
 * Builds, on first request, the server-side view elements for part of the ProcedureEdit page: the
 * button that opens the commercial agreement picker, a validation cell of the commercial agreement
 * grid row, and the Localization Options row with its fieldset, hidden minimum-languages field and
 * nested table. Each Initialize method checks its backing field for null, creates the element,
 * sets Controller, Id and ParentElement, builds and attaches its children, and then registers the
 * element through AddViewElementInstance. A parent's field is assigned before its child
 * initializers run, so each child gets a non-null ParentElement. Calling a method again after its
 * field is set does nothing, so one element instance is shared by every caller.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Factory;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Messages;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.BLTemplate.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.DataSheetManager;
	using AlneDex.Mvc.Archive;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.ReferenceData;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Common;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Icons;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Services.Marketplace.Contracts;

	/// <summary>Controller for the ProcedureEdit view.</summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Backing fields for the lazily built elements; null means the element has not been
		/// created yet, and each field is filled only by its own Initialize method.
		/// </summary>
		protected MVCViewTableRow _tblProcedureInformationTableTrLocalizationOptionsRow;
		protected MVCViewTableCell _tblProcedureInformationTableTrLocalizationOptionsRowTdCell1;
		protected MVCViewFieldSet _fdsLocalizationOptions;
		protected MVCViewHidden _fdsLocalizationOptionsHdnMinNumberOfLanguages;
		protected MVCViewTable _fdsLocalizationOptionsTblLocalizationOptionsTable;
		protected MVCViewTableRow _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5;
		protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1;
		protected MVCViewLabel _lblCurrencyInWichProjectsOrRequesGen;
		protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2;
		protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3;
		protected MVCViewTableRow _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage;
		protected MVCViewTableRow _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid;
		protected MVCViewTableRow _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3;

		/// <summary>
		/// Defines the button InitializeAddCommercialAgreementGen
		/// </summary>
		public virtual void InitializeAddCommercialAgreementGenElement()
		{
			// The null guard makes the method idempotent: the button, its click trigger and its
			// registration are created once, so repeated calls do not stack duplicate triggers.
			if (_btnAddCommercialAgreementGen == null) 
			{
				// One wrapper instance supplies the help text, the title and the visible text, so
				// all three show the same sentence.
				StringValueWrapper btnAddCommercialAgreementGen_TextSentence = new StringValueWrapper("Add Commercial Agreement");
				_btnAddCommercialAgreementGen = new MVCViewButton(@"BusinessLine.Tendering.ProcedureEdit.btnAddCommercialAgreementGen");
				_btnAddCommercialAgreementGen.Controller = this;
				_btnAddCommercialAgreementGen.Id = "btnAddCommercialAgreementGen";
				_btnAddCommercialAgreementGen.ParentElement = _divCommercialAgreementButtons;
				_btnAddCommercialAgreementGen.HelpText = btnAddCommercialAgreementGen_TextSentence;
				_btnAddCommercialAgreementGen.Title = btnAddCommercialAgreementGen_TextSentence;
				_btnAddCommercialAgreementGen.Text = btnAddCommercialAgreementGen_TextSentence;
				// When the text is a format wrapper, its placeholder values are sent to the client
				// as JSON in a data attribute; for a plain wrapper the attribute is not written.
				if (_btnAddCommercialAgreementGen.Text is StringFormatValueWrapper)
				{
					List<Object> btnAddCommercialAgreementGen_listTempVarSentenceValues = new List<Object>();
					var btnAddCommercialAgreementGen_TextSentence_Temp = _btnAddCommercialAgreementGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> btnAddCommercialAgreementGen_Text_SentenceValue_Temp in btnAddCommercialAgreementGen_TextSentence_Temp.Values)
					{
						// Each value becomes a pair with an empty key, and a value without
						// HasValue becomes an empty string; for example, values "A" and an unset
						// one give [{Key:"",Value:"A"},{Key:"",Value:""}].
						btnAddCommercialAgreementGen_listTempVarSentenceValues.Add(new { Key = string.Empty, Value = btnAddCommercialAgreementGen_Text_SentenceValue_Temp.HasValue ? btnAddCommercialAgreementGen_Text_SentenceValue_Temp.Value : string.Empty });
					}
					_btnAddCommercialAgreementGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnAddCommercialAgreementGen_listTempVarSentenceValues);
				}
				// The modal trigger is added to the collection read from the button's OnClick, so
				// it fires when the button is clicked.
				MVCViewElementTriggerCollection triggersAddCommercialAgreementGen = _btnAddCommercialAgreementGen.OnClick;
				{
					// The dialog uses the fixed id AddCommercialAgreementModal, cannot be closed
					// by Escape or by a click outside it, hides its title and scrolls inside its
					// iframe instead of the outer box.
					MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
					trigger.ModalDialogId = "AddCommercialAgreementModal";
					trigger.ScrollBar = false;
					trigger.EscClose = false;
					trigger.ModalClose = false;
					trigger.ShowTitle = false;
					trigger.IframeScrollBar = true;
					// Area, controller and action together address the Tendering
					// SelectCommercialAgreement Select page that is loaded in the dialog.
					trigger.AreaName = @"Tendering";
					trigger.ControllerName = @"SelectCommercialAgreement";
					trigger.ActionName = @"Select";
					// The callback URL points back to this page's OnCommercialAgreementAdded
					// action and carries the current model key; Model.ModelKey must therefore hold
					// a value before this method runs, because .Value is read here.
					trigger.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"ProcedureEdit", "OnCommercialAgreementAdded");
					triggersAddCommercialAgreementGen.Add(trigger);
				}
				// The service action is named as "SelectCommercialAgreement.Select", the same
				// controller and action the trigger opens, and is passed together with the button.
				GetServiceActionConfiguration(new string[] { @"SelectCommercialAgreement.Select" }, _btnAddCommercialAgreementGen);
				// Registration uses the key "AddCommercialAgreementGen", which is what other code
				// uses to look up this instance.
				AddViewElementInstance(@"AddCommercialAgreementGen", _btnAddCommercialAgreementGen);
			}
		}

		/// <summary>
		/// Defines the table cell _trCommercialAgreementGridRowTdCell3
		/// </summary>
		public virtual void InitializeCommercialAgreementGridRowCell3Element()
		{
			// Creates the third cell of the commercial agreement grid row; it has no child
			// elements, only the "Validation" CSS class.
			if (_trCommercialAgreementGridRowTdCell3 == null) 
			{
				_trCommercialAgreementGridRowTdCell3 = new MVCViewTableCell();
				_trCommercialAgreementGridRowTdCell3.Controller = this;
				_trCommercialAgreementGridRowTdCell3.Id = "trCommercialAgreementGridRow_tdCell3";
				_trCommercialAgreementGridRowTdCell3.CssClass = "Validation";
				_trCommercialAgreementGridRowTdCell3.ParentElement = _trCommercialAgreementGridRow;
				AddViewElementInstance(@"CommercialAgreementGridRowCell3", _trCommercialAgreementGridRowTdCell3);
			}
		}

		/// <summary>
		/// Defines the table row _tblProcedureInformationTableTrLocalizationOptionsRow
		/// </summary>
		public virtual void InitializeProcedureInformationTableLocalizationOptionsRowElement()
		{
			// The row is assigned to its field before its cell is built, so the cell's
			// ParentElement points to this row and not to null.
			if (_tblProcedureInformationTableTrLocalizationOptionsRow == null) 
			{
				_tblProcedureInformationTableTrLocalizationOptionsRow = new MVCViewTableRow();
				_tblProcedureInformationTableTrLocalizationOptionsRow.Controller = this;
				_tblProcedureInformationTableTrLocalizationOptionsRow.Id = "tblProcedureInformationTable_trLocalizationOptionsRow";
				_tblProcedureInformationTableTrLocalizationOptionsRow.ParentElement = _tblProcedureInformationTable;
				// The Cells collection must exist before the Add call below, otherwise that call
				// would fail on a null collection.
				_tblProcedureInformationTableTrLocalizationOptionsRow.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs first so that its field is set when it is added; if
				// the cell already existed, the existing instance is added.
				InitializeProcedureInformationTableLocalizationOptionsRowCell1Element();
				_tblProcedureInformationTableTrLocalizationOptionsRow.Cells.Add(_tblProcedureInformationTableTrLocalizationOptionsRowTdCell1);
				AddViewElementInstance(@"ProcedureInformationTableLocalizationOptionsRow", _tblProcedureInformationTableTrLocalizationOptionsRow);
			}
		}

		/// <summary>
		/// Defines the table cell _tblProcedureInformationTableTrLocalizationOptionsRowTdCell1
		/// </summary>
		public virtual void InitializeProcedureInformationTableLocalizationOptionsRowCell1Element()
		{
			// Creates the only cell of the localization row and puts the Localization Options
			// fieldset inside it.
			if (_tblProcedureInformationTableTrLocalizationOptionsRowTdCell1 == null) 
			{
				_tblProcedureInformationTableTrLocalizationOptionsRowTdCell1 = new MVCViewTableCell();
				_tblProcedureInformationTableTrLocalizationOptionsRowTdCell1.Controller = this;
				_tblProcedureInformationTableTrLocalizationOptionsRowTdCell1.Id = "tblProcedureInformationTable_trLocalizationOptionsRow_tdCell1";
				_tblProcedureInformationTableTrLocalizationOptionsRowTdCell1.ParentElement = _tblProcedureInformationTableTrLocalizationOptionsRow;
				// ChildElements is created before the fieldset is built and added, so the Add call
				// has a collection to add to.
				_tblProcedureInformationTableTrLocalizationOptionsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocalizationOptionsElement();
				_tblProcedureInformationTableTrLocalizationOptionsRowTdCell1.ChildElements.Add(_fdsLocalizationOptions);
				AddViewElementInstance(@"ProcedureInformationTableLocalizationOptionsRowCell1", _tblProcedureInformationTableTrLocalizationOptionsRowTdCell1);
			}
		}

		/// <summary>
		/// Defines the fieldset LocalizationOptions
		/// </summary>
		public virtual void InitializeLocalizationOptionsElement()
		{
			if (_fdsLocalizationOptions == null) 
			{
				StringValueWrapper fdsLocalizationOptions_LegendSentence = "Localization Options";
				// The same sentence code goes to the constructor and to SentenceCode; the legend
				// text is set separately from a literal.
				_fdsLocalizationOptions = new MVCViewFieldSet(@"BusinessLine.Tendering.ProcedureEdit.fdsLocalizationOptions");
				_fdsLocalizationOptions.Controller = this;
				_fdsLocalizationOptions.Id = "fdsLocalizationOptions";
				_fdsLocalizationOptions.ParentElement = _tblProcedureInformationTableTrLocalizationOptionsRowTdCell1;
				_fdsLocalizationOptions.SentenceCode = @"BusinessLine.Tendering.ProcedureEdit.fdsLocalizationOptions";
				_fdsLocalizationOptions.Legend = new StringValueWrapper("Localization Options");
				_fdsLocalizationOptions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The hidden field is added before the table, so the fieldset's children keep the
				// order hidden field, then table.
				InitializeLocalizationOptionsMinNumberOfLanguagesElement();
				_fdsLocalizationOptions.ChildElements.Add(_fdsLocalizationOptionsHdnMinNumberOfLanguages);
				InitializeLocalizationOptionsLocalizationOptionsTableElement();
				_fdsLocalizationOptions.ChildElements.Add(_fdsLocalizationOptionsTblLocalizationOptionsTable);
				AddViewElementInstance(@"LocalizationOptions", _fdsLocalizationOptions);
			}
		}

		/// <summary>
		/// Defines the hidden LocalizationOptionsMinNumberOfLanguages
		/// </summary>
		public virtual void InitializeLocalizationOptionsMinNumberOfLanguagesElement()
		{
			if (_fdsLocalizationOptionsHdnMinNumberOfLanguages == null) 
			{
				// The hidden field keeps the dossier's MinNumberOfLanguages node; its Id and Name
				// are identical, so the posted form key matches the element id.
				_fdsLocalizationOptionsHdnMinNumberOfLanguages = new MVCViewHidden();
				_fdsLocalizationOptionsHdnMinNumberOfLanguages.Controller = this;
				_fdsLocalizationOptionsHdnMinNumberOfLanguages.Id = @"fdsLocalizationOptions_hdnMinNumberOfLanguages";
				_fdsLocalizationOptionsHdnMinNumberOfLanguages.Name = @"fdsLocalizationOptions_hdnMinNumberOfLanguages";
				// ValueNode reads the node again each time the delegate is invoked, while Value
				// below captures the node at build time; both read Model.CurrentDossier.Value.
				_fdsLocalizationOptionsHdnMinNumberOfLanguages.ValueNode = () => { return Model.CurrentDossier.Value.MinNumberOfLanguages; };
				_fdsLocalizationOptionsHdnMinNumberOfLanguages.ParentElement = _fdsLocalizationOptions;
				_fdsLocalizationOptionsHdnMinNumberOfLanguages.Value = Model.CurrentDossier.Value.MinNumberOfLanguages;
				// The node identifier is attached only when the dossier has a value, the node
				// exists and the node is enabled; otherwise the node keeps whatever NodeId it had
				// before.
				if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.MinNumberOfLanguages != null && Model.CurrentDossier.Value.MinNumberOfLanguages.IsEnabled)
			{
				    // The identifier's Name equals the hidden field's Name,
				    // "fdsLocalizationOptions_hdnMinNumberOfLanguages", which links the dossier
				    // node to this form field.
				    var identifierForMinNumberOfLanguages = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.MinNumberOfLanguages);
				    identifierForMinNumberOfLanguages.Name = "fdsLocalizationOptions_hdnMinNumberOfLanguages";
				    Model.CurrentDossier.Value.MinNumberOfLanguages.NodeId = identifierForMinNumberOfLanguages;
			}
				AddViewElementInstance(@"LocalizationOptionsMinNumberOfLanguages", _fdsLocalizationOptionsHdnMinNumberOfLanguages);
			}
		}

		/// <summary>
		/// Defines the table LocalizationOptionsLocalizationOptionsTable
		/// </summary>
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableElement()
		{
			// Creates the Form-styled table inside the fieldset and fills it with four rows in a
			// fixed order: Row5, AddLanguage, Grid and Row3.
			if (_fdsLocalizationOptionsTblLocalizationOptionsTable == null) 
			{
				_fdsLocalizationOptionsTblLocalizationOptionsTable = new MVCViewTable();
				_fdsLocalizationOptionsTblLocalizationOptionsTable.Controller = this;
				_fdsLocalizationOptionsTblLocalizationOptionsTable.Id = @"fdsLocalizationOptions_tblLocalizationOptionsTable";
				_fdsLocalizationOptionsTblLocalizationOptionsTable.CssClass = @"Form";
				_fdsLocalizationOptionsTblLocalizationOptionsTable.ParentElement = _fdsLocalizationOptions;
				// Each row initializer is called right before its row is added, so every row field
				// is set by the time it goes into ChildElements.
				_fdsLocalizationOptionsTblLocalizationOptionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocalizationOptionsLocalizationOptionsTableRow5Element();
				_fdsLocalizationOptionsTblLocalizationOptionsTable.ChildElements.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5);
				InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageElement();
				_fdsLocalizationOptionsTblLocalizationOptionsTable.ChildElements.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage);
				InitializeLocalizationOptionsLocalizationOptionsTableRowGridElement();
				_fdsLocalizationOptionsTblLocalizationOptionsTable.ChildElements.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid);
				InitializeLocalizationOptionsLocalizationOptionsTableRow3Element();
				_fdsLocalizationOptionsTblLocalizationOptionsTable.ChildElements.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3);
				// The table is registered only after all four rows are attached.
				AddViewElementInstance(@"LocalizationOptionsLocalizationOptionsTable", _fdsLocalizationOptionsTblLocalizationOptionsTable);
			}
		}

		/// <summary>
		/// Defines the table row _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5
		/// </summary>
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow5Element()
		{
			// Builds Row5 with three cells added in order: Cell1, Cell2 and then cell3, whose
			// initializer and field use a lower-case "c".
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5 == null) 
			{
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5 = new MVCViewTableRow();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.Controller = this;
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRow5";
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTable;
				// The Cells collection is created before the cell initializers run, because each
				// Add right after them needs it.
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.Cells = new MVCViewTableCellCollection();
				InitializeLocalizationOptionsLocalizationOptionsTableRow5Cell1Element();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1);
				InitializeLocalizationOptionsLocalizationOptionsTableRow5Cell2Element();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2);
				InitializeLocalizationOptionsLocalizationOptionsTableRow5cell3Element();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3);
				AddViewElementInstance(@"LocalizationOptionsLocalizationOptionsTableRow5", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5);
			}
		}

		/// <summary>
		/// Defines the table cell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1
		/// </summary>
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow5Cell1Element()
		{
			// Creates the first cell of Row5 with the "Label" CSS class and puts the label element
			// inside it.
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1 == null) 
			{
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1 = new MVCViewTableCell();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1.Controller = this;
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1.Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRow5_tdCell1";
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1.CssClass = "Label";
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1.ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5;
				// The child collection is created first, then the label is built and added, so the
				// label's ParentElement refers to this cell.
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCurrencyInWichProjectsOrRequesGenElement();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1.ChildElements.Add(_lblCurrencyInWichProjectsOrRequesGen);
				// Registration comes last, after the label has been attached, matching the order
				// used by every other initializer here.
				AddViewElementInstance(@"LocalizationOptionsLocalizationOptionsTableRow5Cell1", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1);
			}
		}
	}
}

#pragma warning restore 1591
