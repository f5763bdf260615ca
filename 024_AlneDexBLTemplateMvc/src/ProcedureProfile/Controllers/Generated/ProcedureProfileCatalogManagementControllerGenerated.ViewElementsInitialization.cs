/*
 * Builds, on demand, the view-element tree under the middle cell of the main table: a form table
 * whose first row holds the procedure-catalog search widget. Each Initialize method creates its
 * element only while its backing field is null, points it at a parent created by its caller, then
 * calls its children's initializers and adds each result to its own child or cell collection, so
 * one call on the cell builds the branch top-down. The search widget method also initializes the
 * fields, buttons and links it uses and wires them into its simple, top and bottom sections. The
 * all-words text box gets a node identifier and label on its search-criteria model node, is stored
 * in ViewData, and submits through the Go button when Enter is pressed.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : 
		BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
	{
		#region View Elements Initialization

		/// <summary>
		/// Initializes "tblMainTable_trRowMiddle_tdCell1" view element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			// The null guard makes repeated calls harmless: an existing cell is kept and its
			// children are not added a second time.
			if (this._tblMainTableTrRowMiddleTdCell1 == null)
			{
				// ParentElement reads _tblMainTableTrRowMiddle as it is at this moment, so that
				// row should be assigned before this runs, or the cell gets a null parent.
				this._tblMainTableTrRowMiddleTdCell1 =
					new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1",
							ParentElement = this._tblMainTableTrRowMiddle
						};
				this._tblMainTableTrRowMiddleTdCell1.ChildElements =
					new MVCViewElementCollection<MVCViewElement>();
				// The field must be assigned above before this call, because the child initializer
				// copies it into the child's ParentElement.
				InitializeMainTableRowMiddleCell1FormElement();
				this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}

		/// <summary>
		/// Initializes "tblMainTable_trRowMiddle_tdCell1_tblForm" view element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				// Same create-once pattern as the cell; the "Form" CSS class styles the whole form
				// table.
				this._tblMainTableTrRowMiddleTdCell1TblForm =
					new MVCViewTable(null)
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
							CssClass = "Form",
							ParentElement = this._tblMainTableTrRowMiddleTdCell1
						};
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements =
					new MVCViewElementCollection<MVCViewElement>();
				// The order of these call-and-add pairs fixes the row order of the form: widget
				// row, first separator, title row, search-friendly text, grid row, second
				// separator.
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
				
			}
		}

		/// <summary>
		/// Initializes "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow" view element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				// Its parent is the form table, which is already assigned because this is called
				// from the form initializer.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow =
					new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
							ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
						};
				// Rows keep their cells in a dedicated cell collection rather than in
				// ChildElements.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells =
					new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);

			}
		}

		/// <summary>
		/// Initializes "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1" view element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				// A single cell with the "SingleTD" class hosts the search widget.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 =
					new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
							CssClass = "SingleTD",
							ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
						};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements =
					new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		/// <summary>
		/// Initializes "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget" view element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// One empty wrapper serves as both HelpText and Title; the Title is replaced
				// further down.
				var emptyString =
					new StringValueWrapper(string.Empty);

				// The constructor takes the bottom-section sentence code. IsVisible is a delegate,
				// so it is read at evaluation time: the widget shows only while the model's
				// CustomSearchMode is false.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget =
					new MVCViewSearchWidget("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
					{
						Controller = this,
						Id =
							"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
						IsVisible =
							new DelegateValueWrapper<bool?>(
							() =>
							!this.Model.CustomSearchMode.Value.Value),
						ParentElement =
							this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
						HelpText = emptyString,
						Title = emptyString
					};
				
				// These initializers must run before the assignments below, which read the fields
				// they fill; skipping one would leave a null in the widget's sections.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeStateElement();
				InitializeCatalogVersionElement();
				InitializeDocumentsCatalogVersionElement();
				InitializeCreateDateFromElement();
				InitializeCreateDateToElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();

				// Appending string.Empty leaves the code unchanged; the result is the widget's own
				// Id prefixed with the page path.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget"
				                                                                                                 + string.Empty;
				// This matches the code passed to the constructor.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Procedure Catalogs");
				// The simple search pairs the all-words box with the Go button, and the Enter-key
				// trigger on that box targets the same button.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
				// Advanced mode submits through the separate Search button, while the two links
				// switch between modes and collapse the fields.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// Bottom-section fields appear in the order added: name, state, catalog version,
				// documents catalog version, then the create-date range from and to.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCatalogVersion);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDocumentsCatalogVersion);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateFrom);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateTo);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds only the advanced all-words box, which is separate from
				// the simple search box.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
			}
		}

		/// <summary>
		/// Initializes "txtAllWords2Search" view element.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// Create-once guard; a later call keeps the box, its label and its ViewData entry.
			if (this._txtAllWords2Search == null)
			{
				var emptyString =
					new StringValueWrapper(string.Empty);
				// ValueNode is a lambda, so the node is looked up from the model on each call,
				// while Value holds the node fetched now. Input is limited to 80 characters.
				this._txtAllWords2Search =
					new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtAllWords2Search")
						{
							Controller = this,
							Id = "txtAllWords2Search",
							Name = "txtAllWords2Search",
							ValueNode =
								() => this.Model.SearchCriteria.Value.AllWords2Search,
							HelpText = emptyString,
							Title = emptyString,
							Value =
								this.Model.SearchCriteria.Value.AllWords2Search,
							MaxLength =
								80
						};
				// The identifier is set on the model node, not on the box, linking that node to
				// the form name and the label "...all these words". It must be set before the
				// label below is built, since the label's Text reads NodeId.Label.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId =
					new MVCViewElementNodeIdentifier(
					this.Model.SearchCriteria.Value.AllWords2Search)
						{
							Name =
							"txtAllWords2Search",
							Label = new StringValueWrapper("...all these words")
						};
				//label 
				MVCViewLabel allwords2searchlabel_label =
				new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtAllWords2Search")
					{
						Id = "AllWords2SearchLabel",
						Controller = this,
						Text =
							this.Model.SearchCriteria.Value.AllWords2Search.
							NodeId.Label
					};
				// Attaching the label to the box ties the label to this field.
				this._txtAllWords2Search.AssociatedLabel =
					allwords2searchlabel_label;
				// The ViewData key is the same string as the box's Id and Name.
				this.ViewData[
					"txtAllWords2Search"] =
					this._txtAllWords2Search;
				// The trigger resolves the Go button by id through GetId, so the button does not
				// need to exist yet when this runs.
				this._txtAllWords2Search.OnKeyPress.Add(
					new MVCViewElementFormEnterKeyPressedTrigger(
					this.GetId("btnGoButton")));
			}
		}

		#endregion
	}
}
