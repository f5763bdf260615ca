/*
 * Lazily builds one branch of the procedure-edit screen's view-element tree: a row in the
 * procedure information table holds a cell, the cell holds a "Contracting Authority" fieldset, the
 * fieldset holds a company-selection table, and that table's first row holds two cells. Each
 * Initialize method builds its element only while the backing field is null, then sets controller,
 * id and parent, calls the child's initializer, adds the child and registers the element with
 * AddViewElementInstance under a fixed name. A parent always assigns its own field before calling
 * the child initializer, because the child copies that field into ParentElement. If a child
 * initializer is called first while the parent's field is still null, the child keeps a null
 * parent and is not rebuilt later. The same file also sets up an awarded-company button that opens
 * a company search in a modal dialog, an autocomplete span that shows a company name, and a
 * validation cell.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Authentication;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.ReferenceData;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Backing fields for the contracting-authority branch; each stays null until its
		/// Initialize method runs, and that method's null check means the element is created at
		/// most once per controller instance.
		/// </summary>
		protected MVCViewTableRow _tblProcedureInformationTableTrContractingAuthorityAreaRow;
		protected MVCViewTableCell _tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1;
		protected MVCViewFieldSet _fdsContractingAuthorityArea;
		protected MVCViewTable _tblCompanySelection;
		
		#region AwardedCompanyButton

		/// <summary>
		/// Creates the awarded-company button under _lkpAwardedCompany and makes a click open a
		/// company search dialog whose selection is sent back to this controller.
		/// </summary>
		public virtual void InitializeAwardedCompanyButtonElement()
		{
			if (_btnAwardedCompanyButton == null)
			{
				this._btnAwardedCompanyButton = new MVCViewButton();
				this._btnAwardedCompanyButton.Controller = this;
				this._btnAwardedCompanyButton.Id = "btnAwardedCompanyButton";
				this._btnAwardedCompanyButton.ParentElement = this._lkpAwardedCompany;
				// When Text is a format wrapper, each format value becomes an object with an empty
				// EntityType and the value as Id, serialized into data-sentencevalues; a value
				// that is absent is kept as an empty Id instead of being dropped, so the positions
				// still line up with the format.
				if (this._btnAwardedCompanyButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sfvw = this._btnAwardedCompanyButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sfvw.Values)
					{
						sentenceValues.Add(new
						{
							EntityType = (string)"",
							Id = item.HasValue ? item.Value : string.Empty
						});
					}
					this._btnAwardedCompanyButton.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				//Open Modal Dialog
				IList<MVCViewElementTrigger> _btnAwardedCompanyButtonOnClickTriggers = this._btnAwardedCompanyButton.OnClick;
				// The dialog ignores Esc (EscClose false) but can be closed by ModalClose, shows a
				// title, and scrolls inside its iframe rather than on the page.
				var _btnAwardedCompanyButtonOnClickTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
				_btnAwardedCompanyButtonOnClickTrigger.ModalDialogId = "AwardedCompanySelection";
				_btnAwardedCompanyButtonOnClickTrigger.ScrollBar = false;
				_btnAwardedCompanyButtonOnClickTrigger.EscClose = false;
				_btnAwardedCompanyButtonOnClickTrigger.ModalClose = true;
				_btnAwardedCompanyButtonOnClickTrigger.ShowTitle = true;
				_btnAwardedCompanyButtonOnClickTrigger.IframeScrollBar = true;
				_btnAwardedCompanyButtonOnClickTrigger.AreaName = "TenderingSupport";
				_btnAwardedCompanyButtonOnClickTrigger.ControllerName = "CompanySearchViewFull";
				_btnAwardedCompanyButtonOnClickTrigger.ActionName = "Single";
				// These named arguments go to CompanySearchViewFull.Single: the user's own company
				// is left out, company groups can be chosen too, and results use the
				// RequestViewBusinessCard card.
				_btnAwardedCompanyButtonOnClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
					new MVCViewArgument()
					{
						Name = "excludeOwnCompany",
						Value = new BooleanValueWrapper(true)
					},
					new MVCViewArgument()
					{
						Name = "selectAlsoCompanyGroups",
						Value = new BooleanValueWrapper(true)
					},
					new MVCViewArgument()
					{
						Name = "supplierBusinessCardName",
						Value = new StringValueWrapper("RequestViewBusinessCard")
					}
				} );
				// The callback URL carries Model.ModelKey.Value, so the selection comes back to
				// OnAwardedCompanySelected for this procedure; the model key must have a value
				// when the button is built.
				_btnAwardedCompanyButtonOnClickTrigger.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureEdit", "OnAwardedCompanySelected");
				_btnAwardedCompanyButtonOnClickTriggers.Add( _btnAwardedCompanyButtonOnClickTrigger );

				// Passes the same controller.action pair that the trigger opens, applied to this
				// button.
				this.GetServiceActionConfiguration(new string[]{ "CompanySearchViewFull.Single" }, this._btnAwardedCompanyButton);
				
				// The name "AwardedCompanyButton" is the key under which this element is
				// registered with the controller.
				this.AddViewElementInstance( "AwardedCompanyButton", this._btnAwardedCompanyButton );
			}
		}

		
		/// <param name="rowIdxAwardedCompanyAutoComplete">Corresponds to row index</param>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAwardedCompanyAwardedCompanyAutoCompleteAwardedCompanyNameElement(MVCViewElement parent,CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode item, int rowIdxAwardedCompanyAutoComplete)
		{
			// Unlike the other initializers, this one has no field and no null check, so every
			// call returns a new span. The id is joined from three fixed parts into
			// "lkpAwardedCompany_acplAwardedCompanyAutoComplete_spnAwardedCompanyName", so every
			// row gets the same id, and rowIdxAwardedCompanyAutoComplete is not used.
			var _lkpAwardedCompanyAcplAwardedCompanyAutoCompleteAwardedCompanyName = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			_lkpAwardedCompanyAcplAwardedCompanyAutoCompleteAwardedCompanyName.Controller = this;
			_lkpAwardedCompanyAcplAwardedCompanyAutoCompleteAwardedCompanyName.Id = string.Format("{0}_{1}_{2}", "lkpAwardedCompany", "acplAwardedCompanyAutoComplete", "spnAwardedCompanyName");
			// ValueNode reads item.Value.Name each time it is called, whereas Text below is taken
			// once now.
			_lkpAwardedCompanyAcplAwardedCompanyAutoCompleteAwardedCompanyName.ValueNode = () => { return item.Value.Name; } ;
			_lkpAwardedCompanyAcplAwardedCompanyAutoCompleteAwardedCompanyName.ParentElement = parent;
			// Text is null when the item has no value or its Name has no value; otherwise it is
			// the Name wrapper itself.
			_lkpAwardedCompanyAcplAwardedCompanyAutoCompleteAwardedCompanyName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			if (_lkpAwardedCompanyAcplAwardedCompanyAutoCompleteAwardedCompanyName.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper sfvw = _lkpAwardedCompanyAcplAwardedCompanyAutoCompleteAwardedCompanyName.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValueItem in sfvw.Values)
				{
					sentenceValues.Add(new
					{
						EntityType = (string)"",
						Id = sentenceValueItem.HasValue ? sentenceValueItem.Value : string.Empty
					});
				}
				_lkpAwardedCompanyAcplAwardedCompanyAutoCompleteAwardedCompanyName.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			}
			// Only an enabled, non-null Name on an item that has a value gets a node identifier,
			// named like the span id. This links the model node back to this element.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
				identifier.Name = string.Format("{0}_{1}_{2}", "lkpAwardedCompany", "acplAwardedCompanyAutoComplete", "spnAwardedCompanyName");
				item.Value.Name.NodeId = identifier;
			}								
            return _lkpAwardedCompanyAcplAwardedCompanyAutoCompleteAwardedCompanyName;
		}
		#endregion
		#region AwardedCompanyRowCell3
		/// <summary>
		/// Validation cell for the awarded-company row, with CSS class "Validation" and no child
		/// elements.
		/// </summary>
		public virtual void InitializeAwardedCompanyRowCell3Element()
		{
			if (_trAwardedCompanyRowTdCell3 == null)
			{
				this._trAwardedCompanyRowTdCell3 = new MVCViewTableCell();
				this._trAwardedCompanyRowTdCell3.Controller = this;
				this._trAwardedCompanyRowTdCell3.Id = "trAwardedCompanyRow_tdCell3";
				this._trAwardedCompanyRowTdCell3.CssClass = "Validation";
				this._trAwardedCompanyRowTdCell3.ParentElement = this._trAwardedCompanyRow;
				this.AddViewElementInstance( "AwardedCompanyRowCell3", this._trAwardedCompanyRowTdCell3 );
			}
		}
		#endregion
		#region ProcedureInformationTableContractingAuthorityAreaRow
		/// <summary>
		/// Entry point of the branch: building this row creates, in turn, its cell, the fieldset,
		/// the company table, its first row and that row's cells.
		/// </summary>
		public virtual void InitializeProcedureInformationTableContractingAuthorityAreaRowElement()
		{
			if (_tblProcedureInformationTableTrContractingAuthorityAreaRow == null)
			{
				this._tblProcedureInformationTableTrContractingAuthorityAreaRow = new MVCViewTableRow();
				this._tblProcedureInformationTableTrContractingAuthorityAreaRow.Controller = this;
				this._tblProcedureInformationTableTrContractingAuthorityAreaRow.Id = "tblProcedureInformationTable_trContractingAuthorityAreaRow";
				this._tblProcedureInformationTableTrContractingAuthorityAreaRow.ParentElement = this._tblProcedureInformationTable;
				// The collection must exist before the cell is added. The cell initializer runs
				// after this row's field is set, so the cell can use this row as its parent.
				this._tblProcedureInformationTableTrContractingAuthorityAreaRow.Cells = new MVCViewTableCellCollection();
				InitializeProcedureInformationTableContractingAuthorityAreaRowCell1Element();
				this._tblProcedureInformationTableTrContractingAuthorityAreaRow.Cells.Add(this._tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1);
				this.AddViewElementInstance( "ProcedureInformationTableContractingAuthorityAreaRow", this._tblProcedureInformationTableTrContractingAuthorityAreaRow );
			}
		}
		#endregion
		#region ProcedureInformationTableContractingAuthorityAreaRowCell1
		public virtual void InitializeProcedureInformationTableContractingAuthorityAreaRowCell1Element()
		{
			if (_tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1 == null)
			{
				this._tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1 = new MVCViewTableCell();
				this._tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1.Controller = this;
				this._tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1.Id = "tblProcedureInformationTable_trContractingAuthorityAreaRow_tdCell1";
				this._tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1.ParentElement = this._tblProcedureInformationTableTrContractingAuthorityAreaRow;
				this._tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Same order as the row: this cell's field is already set, so the fieldset's
				// ParentElement points to it.
				InitializeContractingAuthorityAreaElement();
				this._tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1.ChildElements.Add(this._fdsContractingAuthorityArea);
				this.AddViewElementInstance( "ProcedureInformationTableContractingAuthorityAreaRowCell1", this._tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1 );
			}
		}
		#endregion
		#region ContractingAuthorityArea
		public virtual void InitializeContractingAuthorityAreaElement()
		{
			if (_fdsContractingAuthorityArea == null)
			{
				// One wrapper is used for legend, title and help text, so all three show the same
				// fixed text.
				StringValueWrapper titleMessage = new StringValueWrapper("Contracting Authority");

				// The constructor key and SentenceCode are separate strings; SentenceCode adds the
				// ".ScreenElementHelpText" suffix to the same base key.
				this._fdsContractingAuthorityArea = new MVCViewFieldSet( "BusinessLine.Tendering.ProcedureEdit.fdsContractingAuthorityArea");
				this._fdsContractingAuthorityArea.Controller = this;
				this._fdsContractingAuthorityArea.Id = "fdsContractingAuthorityArea";
				this._fdsContractingAuthorityArea.ParentElement = this._tblProcedureInformationTableTrContractingAuthorityAreaRowTdCell1;
				this._fdsContractingAuthorityArea.Legend = titleMessage;
				this._fdsContractingAuthorityArea.Title = titleMessage;
				this._fdsContractingAuthorityArea.HelpText = titleMessage;

				this._fdsContractingAuthorityArea.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsContractingAuthorityArea.ScreenElementHelpText";
				this._fdsContractingAuthorityArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanySelectionElement();
				this._fdsContractingAuthorityArea.ChildElements.Add(this._tblCompanySelection);
				this.AddViewElementInstance( "ContractingAuthorityArea", this._fdsContractingAuthorityArea );
			}
		}
		#endregion
		#region CompanySelection
		public virtual void InitializeCompanySelectionElement()
		{
			if (_tblCompanySelection == null)
			{
				this._tblCompanySelection = new MVCViewTable();
				this._tblCompanySelection.Controller = this;
				this._tblCompanySelection.Id = "tblCompanySelection";
				// The table is given the CSS class "Form"; its rows go into ChildElements rather
				// than a Cells collection.
				this._tblCompanySelection.CssClass = "Form";
				this._tblCompanySelection.ParentElement = this._fdsContractingAuthorityArea;
				this._tblCompanySelection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanySelectionRow1Element();
				this._tblCompanySelection.ChildElements.Add(this._tblCompanySelectionTrRow1);
				this.AddViewElementInstance( "CompanySelection", this._tblCompanySelection );
			}
		}
		#endregion
		#region CompanySelectionRow1
		public virtual void InitializeCompanySelectionRow1Element()
		{
			if (_tblCompanySelectionTrRow1 == null)
			{
				this._tblCompanySelectionTrRow1 = new MVCViewTableRow();
				this._tblCompanySelectionTrRow1.Controller = this;
				this._tblCompanySelectionTrRow1.Id = "tblCompanySelection_trRow1";
				// Visibility is a delegate, so it is re-evaluated on every read and follows
				// ContractingAuthorityIsTheManagingAuthority.IsVisible. Model.CurrentDossier.Value
				// is read at that moment, not when the row is built.
				this._tblCompanySelectionTrRow1.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.IsVisible; } );
				this._tblCompanySelectionTrRow1.ParentElement = this._tblCompanySelection;
				this._tblCompanySelectionTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeCompanySelectionRow1Cell1Element();
				// Cells are added in call order, cell 1 before cell 2, so their order in the
				// collection matches the order of these calls.
				this._tblCompanySelectionTrRow1.Cells.Add(this._tblCompanySelectionTrRow1TdCell1);
				InitializeCompanySelectionRow1Cell2Element();
				this._tblCompanySelectionTrRow1.Cells.Add(this._tblCompanySelectionTrRow1TdCell2);
				this.AddViewElementInstance( "CompanySelectionRow1", this._tblCompanySelectionTrRow1 );
			}
		}
		#endregion
		#region CompanySelectionRow1Cell1
		public virtual void InitializeCompanySelectionRow1Cell1Element()
		{
			if (_tblCompanySelectionTrRow1TdCell1 == null)
			{
				this._tblCompanySelectionTrRow1TdCell1 = new MVCViewTableCell();
				this._tblCompanySelectionTrRow1TdCell1.Controller = this;
				this._tblCompanySelectionTrRow1TdCell1.Id = "tblCompanySelection_trRow1_tdCell1";
				this._tblCompanySelectionTrRow1TdCell1.ParentElement = this._tblCompanySelectionTrRow1;
				this._tblCompanySelectionTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell's only child is _rdbgContractingAuthorityTypeP2Gen, built by its own
				// initializer before it is added here.
				InitializeContractingAuthorityTypeP2GenElement();
				this._tblCompanySelectionTrRow1TdCell1.ChildElements.Add(this._rdbgContractingAuthorityTypeP2Gen);
				this.AddViewElementInstance( "CompanySelectionRow1Cell1", this._tblCompanySelectionTrRow1TdCell1 );
			}
		}
		#endregion
	}
}
