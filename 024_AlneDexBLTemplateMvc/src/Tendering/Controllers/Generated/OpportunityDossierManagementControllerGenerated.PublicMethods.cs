/*
 * Builds, on demand, the nested view elements for the middle row of the main table. The row holds
 * one cell, the cell holds a form table, and the form table's first child row hosts a search
 * widget. Each Initialize method creates its element only when its backing field is null, sets
 * Controller, Id and ParentElement, then runs its children's initializers and adds the resulting
 * fields to its own collection. The tree is therefore assembled top-down, and calling any method
 * again leaves the existing element untouched. The search widget and the words text box also bind
 * their fields to the model's search criteria.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using System.Web.SessionState;

using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class containing the generated members for the OpportunityDossierManagementController partial class.
	/// </summary>
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
	{
        #region Public Methods

        #region I18N



        #endregion

        #region Initialize Element Methods



        	/// <summary>
        	/// Creates the middle row once. ParentElement takes whatever _tblMainTable holds at
        	/// this moment, so if the main table has not been built yet the row keeps a null
        	/// parent.
        	/// </summary>
        	public virtual void InitializeMainTableRowMiddleElement()
  			{
    			if (_tblMainTableTrRowMiddle == null)
				{
					// The field is assigned before the cell initializer below runs, so the cell's
					// ParentElement reads this new row rather than null.
					_tblMainTableTrRowMiddle = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle",
						ParentElement = _tblMainTable
					};
					// The collection must exist before the Add below; the cell initializer does
					// not touch it.
					_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1Element();
					_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
    			}
    		}

      		/// <summary>
      		/// Builds the single cell of the middle row, which holds only the form table.
      		/// </summary>
      		public virtual void InitializeMainTableRowMiddleCell1Element()
  			{
    			if (_tblMainTableTrRowMiddleTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1",
						ParentElement = _tblMainTableTrRowMiddle
					};
                    _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormElement();
					// Adds the field the form initializer just filled; on a repeat call that field
					// is the same form table created earlier.
					_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
    			}
    		}

      		/// <summary>
      		/// Builds the form table with CSS class "Form". Its children appear in the order of the
      		/// Add calls below: widget row, first separator, spacer row, title row, friendly-text
      		/// row, grid row, second separator. Reordering these pairs changes the rendered order.
      		/// </summary>
      		public virtual void InitializeMainTableRowMiddleCell1FormElement()
  			{
    			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
						CssClass = "Form",
						ParentElement = _tblMainTableTrRowMiddleTdCell1
					};
                    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// Each initializer is paired with the Add of its field, so every child is
					// created before it is inserted.
					InitializeMainTableRowMiddleCell1FormWidgetRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
					InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
					InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow);
					InitializeMainTableRowMiddleCell1FormTitleRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
					InitializeMainTableRowMiddleCell1FormGridRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
					InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
    			}
    		}

      		/// <summary>
      		/// Builds the row that holds the search widget's cell.
      		/// </summary>
      		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
  			{
    			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
    			}
    		}

      		/// <summary>
      		/// Builds the widget cell with CSS class "SingleTD", holding only the search widget.
      		/// </summary>
      		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
  			{
    			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
						CssClass = "SingleTD",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
					};
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
    			}
    		}

      		/// <summary>
      		/// Builds the search widget, then creates each field it uses before wiring those fields
      		/// into its simple, top and bottom sections.
      		/// </summary>
      		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
  			{
    			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
				{
                    // One empty wrapper is shared by HelpText and Title here. Title is replaced
                    // further down, so only HelpText keeps the empty value.
                    var classStringValueWrapper = new StringValueWrapper("");
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
						IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
						HelpText = classStringValueWrapper,
						Title = classStringValueWrapper
					};
					// These calls must come before the wiring below, which reads the fields they
					// fill. A field whose initializer left it null would be added as null.
					InitializeAllWords2SearchElement();
					InitializeAllWords2SearchAdvancedElement();
					InitializeUniqueIdentifierElement();
					InitializeReferenceElement();
					InitializeNameElement();
					InitializeDescriptionElement();
					InitializeProcedureProfileLabelElement();
					InitializeManagingAuthorityCompanyNameElement();
					InitializeLocationElement();
					InitializeReplySubmissionDeadlineFromElement();
					InitializeReplySubmissionDeadlineToElement();
					InitializeCreateDateFromElement();
					InitializeCreateDateToElement();
					InitializeBaseStateElement();
					InitializeGoButtonElement();
					InitializeSearchButtonElement();
					InitializeCollapseFieldsElement();
					InitializeAdvancedSearchElement();
					// The sentence codes are set after construction; the constructor argument
					// matches BottomSectionTitleSentenceCode.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Opportunities ");
                    // Simple mode pairs the words box with the Go button; advanced mode uses the
                    // separate search button, with links to toggle advanced mode and collapse the
                    // fields.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
					// Twelve bottom-section fields appear in the order added. The two date ranges
					// are split into From and To fields.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUniqueIdentifier);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtProcedureProfileLabel);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtManagingAuthorityCompanyName);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtLocation);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbReplySubmissionDeadlineFrom);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbReplySubmissionDeadlineTo);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selBaseState);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
					// The top section holds only the advanced words box, separate from the
					// simple-mode box above.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
				}
    		}

      		/// <summary>
      		/// Builds the simple-mode words box bound to the AllWords2Search criterion and attaches
      		/// its label, ViewData entry and Enter-key trigger.
      		/// </summary>
      		public virtual void InitializeAllWords2SearchElement()
  			{
    			if (_txtAllWords2Search == null)
				{
                    var classStringValueWrapper = new StringValueWrapper("");
					_txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagement.txtAllWords2Search")
					{
						Controller = this,
						Id = "txtAllWords2Search",
						Name = "txtAllWords2Search",
						ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
						HelpText = classStringValueWrapper,
						Title = classStringValueWrapper,
						Value = Model.SearchCriteria.Value.AllWords2Search,
						MaxLength = 80
					};
					// The identifier is built from the criteria node, named like the box, and then
					// stored back on that node, so the node and the identifier refer to each
					// other.
					var allWords2SearchNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
					allWords2SearchNodeId.Name = "txtAllWords2Search";
					Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeId;
					// The label element uses this same wrapper object as its Text, so it shows the
					// node's label text.
					allWords2SearchNodeId.Label = new StringValueWrapper("...all these words");
					var allWords2SearchLabelElement = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagement.txtAllWords2Search")
					{
						Id = "AllWords2SearchLabel",
						Controller = this,
						Text = allWords2SearchNodeId.Label
					};
					_txtAllWords2Search.AssociatedLabel = allWords2SearchLabelElement;
					// The ViewData key equals the box's Id and Name, so a view can fetch the
					// element by that string.
					ViewData["txtAllWords2Search"] = _txtAllWords2Search;
							// Pressing Enter in this box is routed to the element whose id GetId
							// returns for "btnGoButton", the simple search button wired into the
							// widget.
							_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
				}
    		}

            

        #endregion

        #region Derived Model Update Methods

        #endregion

        #region Direct Model Update Methods

        #endregion

        #region Trigger Execution Methods

        #endregion

        #region Service Retrieval Methods

        #endregion

        #region Properties Initialization Methods
        #endregion

        #region List Retrieval Methods


        #endregion

        #region Panels Preparation Methods
        #endregion

		#endregion
	}
}
