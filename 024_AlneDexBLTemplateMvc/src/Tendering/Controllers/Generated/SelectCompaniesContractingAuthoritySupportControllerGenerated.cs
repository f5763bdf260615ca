/*
 * Drives a modal support screen where a user searches company groups and picks one, built on the
 * shared procedure-edit model. InitializeElements builds a tree of view elements and publishes its
 * root form to ViewData. The tree holds a search fieldset (label, text box, Cancel and Search
 * buttons) above a results grid bound to Model.CompaniesSearchResults. Each element is created
 * lazily in an Initialize method that runs only while its backing field is null, and the
 * Initialize methods call each other from parent to child. The GET actions Index, SearchCompanies,
 * SelectCompanyGroup and Cancel share one gate: close the modal if there is no model, check
 * credits, run the before-meta-action, call a virtual Internal method, run the after-meta-action
 * and record the credit on success. In this class the search and selection Internal methods only
 * re-render the view; the URL arguments they receive are kept in private fields that are exposed
 * through properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Referencedata;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    #region SelectCompaniesContractingAuthoritySupport controller

	/// <summary>
	/// Abstract base for the company group picker. Its model type is the full ProcedureEditModel
	/// rather than a model of its own, so SetModelDefaultValues and InitializeModelAttributes below
	/// cover the whole procedure model, not only the company search results the grid shows.
	/// </summary>
	public abstract class SelectCompaniesContractingAuthoritySupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{


		#region SelectCompaniesContractingAuthoritySupportControllerConstants

		/// <summary>
		/// AreaName constant.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// ControllerName constant.
		/// </summary>
		private const string CONTROLLER_NAME = "SelectCompaniesContractingAuthoritySupport";
		/// <summary>
		/// ViewName constant.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/SelectCompaniesContractingAuthoritySupportView.aspx";

		#endregion SelectCompaniesContractingAuthoritySupportControllerConstants


		#region SelectCompaniesContractingAuthoritySupportControllerProperties

		#region ControllerProperties

		/// <summary>
		/// The release name.
		/// </summary>
		public override string ReleaseName
		{
			// The same "BusinessLine" literal is passed as the last argument of every
			// CreditManagementHelper.CreditViewAction call in the actions below, so changing the
			// release name here does not change what those calls receive.
			get { return "BusinessLine"; }
		}

		/// <summary>
		/// Area name where the Controller is inserted.
		/// </summary>
		public override string AreaName
		{
			// AREA_NAME is also copied into every MVCViewElementCallActionTrigger this controller
			// creates, so button and link clicks are routed back to this area.
			get { return AREA_NAME; }
		}


		/// <summary>
		/// Name of the controller.
		/// </summary>
		public override string ControllerName 
		{
			// Triggers use CONTROLLER_NAME as well, so each button and link targets an action on
			// this same controller. Renaming the controller means both this constant and the
			// routing must agree.
			get { return CONTROLLER_NAME; }
		}

		/// <summary>
		/// Name of the master view associated with the controller.
		/// </summary>
		public override string ViewName
		{
			// Every action that renders calls View(ViewName, Model) with this full path. The view
			// is therefore found by path under the ProcedureEdit views folder, not by the usual
			// lookup on the controller name.
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Screen code of the controller.
		/// </summary>
		public override string ScreenCode
		{
			// Serves as the prefix for the credit keys recorded after a successful action. For
			// Index the key becomes
			// "BusinessLine.Tendering.SelectCompaniesContractingAuthority.SelectCompaniesContractingAuthoritySupport.Index".
			// The sentence codes of the text-bearing elements start with the same text.
			get { return "BusinessLine.Tendering.SelectCompaniesContractingAuthority"; }
		}

		#endregion ControllerProperties


		#region ControllerParameterProperties









		/// <summary>
		/// Gets or sets the model attribute 'SelectCompaniesContractingAuthoritySupportController.selectCompanyGroupGroupId'.
		/// </summary>
		public System.Nullable<System.Int64> SelectCompanyGroupGroupId
		{
			// Holds the groupId URL argument stored by the SelectCompanyGroup action. It stays
			// null when the request omits groupId or when that action has not run on this
			// controller instance.
			get { return _selectCompanyGroupGroupId; }
			set { _selectCompanyGroupGroupId = value; }
		}

		/// <summary>
		/// Gets or sets the model attribute 'SelectCompaniesContractingAuthoritySupportController.selectCompanyGroupGroupName'.
		/// </summary>
		public string SelectCompanyGroupGroupName
		{
			// Holds the groupName URL argument stored by SelectCompanyGroup. The value is taken as
			// received and may be null or empty.
			get { return _selectCompanyGroupGroupName; }
			set { _selectCompanyGroupGroupName = value; }
		}

		/// <summary>
		/// Gets or sets the model attribute 'SelectCompaniesContractingAuthoritySupportController.searchCompaniesInputText'.
		/// </summary>
		public string SearchCompaniesInputText
		{
			// Holds the inputText URL argument stored by SearchCompanies. The Search button's
			// trigger fills that argument from the search text box.
			get { return _searchCompaniesInputText; }
			set { _searchCompaniesInputText = value; }
		}
		#endregion ControllerParameterProperties


		#region ControllerBreadCrumb

		/// <summary>
		/// A list of all the screens that are available for the current person (person, organization or team) to go to.
		/// </summary>
		/// <returns>List of screens</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Built on the first call and cached in availableScreenCodes. Later calls return the
			// same list instance, so any change a caller makes to it persists for the life of the
			// controller.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();

				// The five screen codes are added in this fixed order, and the breadcrumb receives
				// them in that order.
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
			}
			return availableScreenCodes;
		}

		#endregion ControllerBreadCrumb

		#endregion SelectCompaniesContractingAuthoritySupportControllerProperties


		#region InitializeElements

		#region MainForm

		/// <summary>
		/// Initializes the MainForm element.
		/// </summary>        
		public virtual void InitializeMainFormElement()
		{
			// The null check makes the build happen once per controller instance. Calling
			// InitializeElements again reuses the existing tree unless CleanElements has cleared
			// the fields first.
			if (_frmMainForm == null)
			{
				// Structural containers such as forms, tables, rows, cells and divs are
				// constructed with null. Elements that show text get a sentence code string
				// starting with the screen code.
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The child Initialize call must come before the Add, because the Initialize call
				// is what assigns the field; adding first would put null into ChildElements.
				InitializeMainFormContainerTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
				// Only the root form is placed in ViewData. The rest of the tree is reached
				// through ChildElements and Cells, so an element that is never added to its parent
				// is built but never reached from the root.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		/// <summary>
		/// Initializes the MainFormContainerTable element.
		/// </summary>        
		public virtual void InitializeMainFormContainerTableElement()
		{
			if (_frmMainFormTblContainerTable == null)
			{
				// ParentElement reads _frmMainForm, which is already set when this runs from
				// InitializeMainFormElement. If this method were called first on its own, the
				// table would get a null parent.
				_frmMainFormTblContainerTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The container table holds a single row with a single cell that wraps the inner
				// main table; this whole chain only provides layout.
				InitializeMainFormContainerTableRow1Element();
				_frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
			}
		}
		/// <summary>
		/// Initializes the MainFormContainerTableRow1 element.
		/// </summary>        
		public virtual void InitializeMainFormContainerTableRow1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1 == null)
			{
				_frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1",
					ParentElement = _frmMainFormTblContainerTable,
					Cells = new MVCViewTableCellCollection()
				};
				
				InitializeMainFormContainerTableRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Initializes the MainFormContainerTableRow1Cell1 element.
		/// </summary>        
		public virtual void InitializeMainFormContainerTableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeMainFormContainerTableRow1Cell1MainTableElement();
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
			}
		}
		/// <summary>
		/// Initializes the MainFormContainerTableRow1Cell1MainTable element.
		/// </summary>        
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
			{
				// The main table uses the "Form" CSS class, whereas the outer container uses
				// "FormContainer". Its two rows hold the search region first and then the results
				// grid.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
					CssClass = "Form",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The order of the Add calls sets the order in which the rows are rendered: the
				// top row with the search fieldset comes before row 2 with the grid.
				InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
				InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
			}
		}
		/// <summary>
		/// Initializes the MainFormContainerTableRow1Cell1MainTableTopRow element.
		/// </summary>        
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
			{
				// The top row has one cell, and that cell's only child is the search fieldset.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				
				InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
			}
		}
		/// <summary>
		/// Initializes the MainFormContainerTableRow1Cell1MainTableTopRowCell1 element.
		/// </summary>        
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The fieldset goes into the top-row cell. The cell is assigned before this call,
				// so the fieldset's ParentElement points to it.
				InitializeSearchRegion1P2GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegion1P2Gen);
			}
		}
		/// <summary>
		/// Initializes the SearchRegion1P2Gen element.
		/// </summary>        
		public virtual void InitializeSearchRegion1P2GenElement()
		{
			if (_fdsSearchRegion1P2Gen == null)
			{
                // One wrapper instance serves as HelpText, Title and Legend below, so all three
                // show the same "Search for Company Groups" text.
                var helpText = new StringValueWrapper(@"Search for Company Groups");
				_fdsSearchRegion1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectCompaniesContractingAuthority.fdsSearchRegion1P2Gen")
				{
					Controller = this,
					Id = "fdsSearchRegion1P2Gen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1,
					HelpText = helpText,
					Title = helpText,
					Legend = helpText,
					SentenceCode = "BusinessLine.Tendering.SelectCompaniesContractingAuthority.fdsSearchRegion1P2Gen.ScreenElementHelpText",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The fieldset holds one table that lays out the search controls.
				InitializeSearchRegion1P2GenSearchTableElement();
				_fdsSearchRegion1P2Gen.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTable);
			}
		}
		/// <summary>
		/// Initializes the SearchRegion1P2GenSearchTable element.
		/// </summary>        
		public virtual void InitializeSearchRegion1P2GenSearchTableElement()
		{
			if (_fdsSearchRegion1P2GenTblSearchTable == null)
			{
				_fdsSearchRegion1P2GenTblSearchTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsSearchRegion1P2Gen_tblSearchTable",
					CssClass = "Form",
					ParentElement = _fdsSearchRegion1P2Gen,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// Row 1 carries the label, the input and a validation cell; row 2 carries the
				// button line. They are added in that order.
				InitializeSearchRegion1P2GenSearchTableRow1Element();
				_fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1);
				InitializeSearchRegion1P2GenSearchTableRow2Element();
				_fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow2);
			}
		}
		/// <summary>
		/// Initializes the SearchRegion1P2GenSearchTableRow1 element.
		/// </summary>        
		public virtual void InitializeSearchRegion1P2GenSearchTableRow1Element()
		{
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow1 == null)
			{
				_fdsSearchRegion1P2GenTblSearchTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTable,
					Cells = new MVCViewTableCellCollection()
				};
				
				// The cells are added as label, field and validation, which gives row 1 three
				// columns. Row 2's single cell spans those three columns.
				InitializeSearchRegion1P2GenSearchTableRow1Cell1Element();
				_fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1);
				InitializeSearchRegion1P2GenSearchTableRow1Cell2Element();
				_fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2);
				InitializeSearchRegion1P2GenSearchTableRow1Cell3Element();
				_fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3);
			}
		}
		/// <summary>
		/// Initializes the SearchRegion1P2GenSearchTableRow1Cell1 element.
		/// </summary>        
		public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell1Element()
		{
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 == null)
			{
				// The "Label" CSS class marks this as the label column of the search table.
				_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeSearchFor1GenElement();
				_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchFor1Gen);
			}
		}
		/// <summary>
		/// Initializes the SearchFor1Gen element.
		/// </summary>        
		public virtual void InitializeSearchFor1GenElement()
		{
			if (_lblSearchFor1Gen == null)
			{
                // The label text, help text and title share this one wrapper.
                var helpText = new StringValueWrapper(@"Search for");
				_lblSearchFor1Gen = new MVCViewLabel("BusinessLine.Tendering.SelectCompaniesContractingAuthority.lblSearchFor1Gen")
				{
					Controller = this,
					Id = "lblSearchFor1Gen",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};

                // Placeholder values are serialized into a data-sentencevalues attribute only when
                // the text is a format wrapper. Each value becomes an object with an empty Name,
                // and a value that has nothing becomes an empty string. For example, values "3"
                // and an empty value produce [{Name:"",Value:"3"},{Name:"",Value:""}].
                if (_lblSearchFor1Gen.Text is StringFormatValueWrapper)
                {
                    var _lblSearchFor1GenTextSentenceValues =
                        new List<object>();

                    var _lblSearchFor1GenTextSentenceFormatValues = _lblSearchFor1Gen.Text as StringFormatValueWrapper;

                    if (_lblSearchFor1GenTextSentenceFormatValues != null)
                        foreach (var value in _lblSearchFor1GenTextSentenceFormatValues.Values)
                        {
                            _lblSearchFor1GenTextSentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                        }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into a string that is
                    // stored in the element's Attributes under "data-sentencevalues".
                    _lblSearchFor1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblSearchFor1GenTextSentenceValues);
                }
			}
		}
		/// <summary>
		/// Initializes the SearchRegion1P2GenSearchTableRow1Cell2 element.
		/// </summary>        
		public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell2Element()
		{
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 == null)
			{
				// The "Field" CSS class marks the input column. Its only child is the search text
				// box.
				_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeSearchCompaniesInputTextElement();
				_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtSearchCompaniesInputText);
			}
		}
		/// <summary>
		/// Initializes the SearchCompaniesInputText element.
		/// </summary>        
		public virtual void InitializeSearchCompaniesInputTextElement()
		{
			if (_txtSearchCompaniesInputText == null)
			{
                var helpText = new StringValueWrapper(@"");
				// The Search button's trigger gets this element through a delegate, not through
				// the Name set here. Name still sets the posted field name if the form is
				// submitted.
				_txtSearchCompaniesInputText = new MVCViewTextBox("BusinessLine.Tendering.SelectCompaniesContractingAuthority.txtSearchCompaniesInputText")
				{
					Controller = this,
					Id = "txtSearchCompaniesInputText",
					Name = "txtSearchCompaniesInputText",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2,
					HelpText = helpText,
					Title = helpText
				};
			}
		}
		/// <summary>
		/// Initializes the SearchRegion1P2GenSearchTableRow1Cell3 element.
		/// </summary>        
		public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell3Element()
		{
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 == null)
			{
				// The validation cell has no ChildElements collection and nothing is added to it.
				// It only completes the three-column layout of row 1.
				_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1
				};
			}
		}
		/// <summary>
		/// Initializes the SearchRegion1P2GenSearchTableRow2 element.
		/// </summary>        
		public virtual void InitializeSearchRegion1P2GenSearchTableRow2Element()
		{
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow2 == null)
			{
				// Row 2 has a single cell; its ColumnSpan of 3 matches the three cells of row 1.
				_fdsSearchRegion1P2GenTblSearchTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow2",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTable,
					Cells = new MVCViewTableCellCollection()
				};
				
				InitializeSearchRegion1P2GenSearchTableRow2Cell2Element();
				_fdsSearchRegion1P2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2);
			}
		}
		/// <summary>
		/// Initializes the SearchRegion1P2GenSearchTableRow2Cell2 element.
		/// </summary>        
		public virtual void InitializeSearchRegion1P2GenSearchTableRow2Cell2Element()
		{
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2 == null)
			{
				// The span of 3 lines the button cell up with the label, field and validation
				// columns above it.
				_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow2_tdCell2",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow2,
					ColumnSpan = new IntValueWrapper(3),
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeSearchRegion1P2GenSearchTableRow2Cell2ButtonsElement();
				_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons);
				_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
			}
		}
		/// <summary>
		/// Initializes the SearchRegion1P2GenSearchTableRow2Cell2Buttons element.
		/// </summary>        
		public virtual void InitializeSearchRegion1P2GenSearchTableRow2Cell2ButtonsElement()
		{
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons == null)
			{
				// The "FenlalioButtonLine" CSS class groups the buttons. Cancel is added before
				// Search, so it renders first.
				_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow2_tdCell2_divButtons",
					CssClass = "FenlalioButtonLine",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeCancelAndClose1GenElement();
				_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelAndClose1Gen);
				InitializeSearchGenElement();
				_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearchGen);
			}
		}
		/// <summary>
		/// Initializes the CancelAndClose1Gen element.
		/// </summary>        
		public virtual void InitializeCancelAndClose1GenElement()
		{
			if (_btnCancelAndClose1Gen == null)
			{
                // This wrapper becomes the button's HelpText and Title, and below it also becomes
                // its Text.
                var helpText = new StringValueWrapper(@"Cancel and close");
				_btnCancelAndClose1Gen = new MVCViewButton("BusinessLine.Tendering.SelectCompaniesContractingAuthority.btnCancelAndClose1Gen")
				{
					Controller = this,
					Id = "btnCancelAndClose1Gen",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons,
					HelpText = helpText,
					Title = helpText
				};

                // The text is set after the initializer but before the format-wrapper check, so
                // the check runs on the final text.
                _btnCancelAndClose1Gen.Text = helpText;
                
                if (_btnCancelAndClose1Gen.Text is StringFormatValueWrapper)
                {
                    var _btnCancelAndClose1GenTextSentenceValues =
                        new List<object>();

                    var _btnCancelAndClose1GenTextSentenceFormatValues = _btnCancelAndClose1Gen.Text as StringFormatValueWrapper;

                    if (_btnCancelAndClose1GenTextSentenceFormatValues != null)
                        foreach (var value in _btnCancelAndClose1GenTextSentenceFormatValues.Values)
                        {                            
                            _btnCancelAndClose1GenTextSentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                        }

                    _btnCancelAndClose1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnCancelAndClose1GenTextSentenceValues);
                }
				//Initializer for Button.OnClick property
				_btnCancelAndClose1Gen.OnClick
				.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				//Configurar a accao a partir de credito 
				GetServiceActionConfiguration(new []{
						 "SelectCompaniesContractingAuthoritySupport.Cancel"
				}, _btnCancelAndClose1Gen);
			}
		}
		/// <summary>
		/// Initializes the SearchGen element.
		/// </summary>        
		public virtual void InitializeSearchGenElement()
		{
			if (_btnSearchGen == null)
			{
                // "Search" is the button's caption, help text and title.
                var helpText = new StringValueWrapper(@"Search");
				_btnSearchGen = new MVCViewButton("BusinessLine.Tendering.SelectCompaniesContractingAuthority.btnSearchGen")
				{
					Controller = this,
					Id = "btnSearchGen",
					ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons,
					HelpText = helpText,
					Title = helpText
				};

                _btnSearchGen.Text = helpText;
                
                if (_btnSearchGen.Text is StringFormatValueWrapper)
                {
                    var _btnSearchGenTextSentenceValues =
                        new List<object>();

                    var _btnSearchGenTextSentenceFormatValues = _btnSearchGen.Text as StringFormatValueWrapper;

                    if (_btnSearchGenTextSentenceFormatValues != null)
                        foreach (var value in _btnSearchGenTextSentenceFormatValues.Values)
                        {                            
                            _btnSearchGenTextSentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                        }

                    _btnSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnSearchGenTextSentenceValues);
                }
				//Initializer for Button.OnClick property
				_btnSearchGen.OnClick
				.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "SearchCompanies",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
					,Arguments = new MVCViewArgumentCollection(new[] {
						 new MVCViewArgument(){
						 	// "inputText" must match the parameter name of SearchCompanies for
						 	// model binding to fill it. The delegate returns the text box field,
						 	// so the element is looked up when the argument is built rather than
						 	// captured at this point.
						 	Name = "inputText",
							Value = new MVCViewFormElementArgumentValue(){
								Element = delegate { return _txtSearchCompaniesInputText; },
								AddEncodeUri = true
							}
						 }
					})
				});
				//Configurar a accao a partir de credito 
				GetServiceActionConfiguration(new []{
						 "SelectCompaniesContractingAuthoritySupport.SearchCompanies"
				}, _btnSearchGen);
			}
		}
		/// <summary>
		/// Initializes the MainFormContainerTableRow1Cell1MainTableRow2 element.
		/// </summary>        
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
			{
				// Row 2 of the main table holds one cell, and that cell holds the companies grid.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				
				InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
			}
		}
		/// <summary>
		/// Initializes the MainFormContainerTableRow1Cell1MainTableRow2Cell1 element.
		/// </summary>        
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The grid is added as the cell's only child.
				InitializeCompaniesElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdCompanies);
			}
		}
		/// <summary>
		/// Initializes the Companies element.
		/// </summary>        
		public virtual void InitializeCompaniesElement()
		{
			if (_grdCompanies == null)
			{
				// setup MVCViewGrid properties
                var helpText = new StringValueWrapper(@"");
				// ValueNode is a delegate, so it reads Model.CompaniesSearchResults again each
				// time it is called. IsSelectable is false, so the only way to choose a row is the
				// per-row Select link.
				_grdCompanies = new MVCViewGrid("BusinessLine.Tendering.SelectCompaniesContractingAuthority.grdCompanies")
				{
					Controller = this,
					Id = "grdCompanies",
					ValueNode = delegate { return Model.CompaniesSearchResults; },
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1,
					HelpText = helpText,
					Title = helpText,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false
				};

				#region Header
				// The header column Id must equal the HeaderId of the matching body cell built per
				// row below. DisplayOrderBy is false on both headers, so no sort control is
				// offered.
				var companyNameCol  = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.SelectCompaniesContractingAuthority.tdCompanyNameColP2Gen@"){
					Id = "grdCompanies_thCompanyNameCol",
					Text = new StringValueWrapper(@"Group Name"),
					DisplayOrderBy = false
				};
				_grdCompanies.HeaderColumns.Add(companyNameCol);
				// The select column has no sentence code and empty text. Its 10% width matches the
				// Width given to the matching body cell.
				var selectGroupCol  = new MVCViewGridHeaderColumn(null){
					Id = "grdCompanies_thSelectGroupCol",
					Text = new StringValueWrapper(@""),
					DisplayOrderBy = false,
					Width = new System.Web.UI.WebControls.Unit(@"10%")
				};
				_grdCompanies.HeaderColumns.Add(selectGroupCol);
				#endregion Header
				#region Body

				//Create MVCViewRow and its children columns and elements
				MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode> viewGridRowsCreatorCompanies = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>(delegate(int rowIdxCompanies, AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode item) 
				{
					// The row creator delegate runs once per result item with a zero-based index.
					// Each row takes the grid's IsVisible value as it is at the moment the row is
					// created.
					var dataRowCompanies = new MVCViewGridRow(_grdCompanies, rowIdxCompanies, null){
						Controller = this
						,IsVisible = _grdCompanies.IsVisible
					};

					// Every row reuses this same cell Id. Unlike the Ids of the span and link
					// inside the cell, it does not include the row index.
					var companyNameColtd  = new MVCViewGridColumn(dataRowCompanies, null){
						Id = "grdCompaniestd_thCompanyNameCol",
						HeaderId = "grdCompanies_thCompanyNameCol"
					};
					dataRowCompanies.Columns.Add(companyNameColtd);

					// The span's Id includes the row index. For row 2 it is
					// "tdCompanyNameColP2Gen_spnCompanyName_2", which keeps element Ids unique
					// across rows.
					var companyNameColCompanyName = InitializeCompanyNameColP2GenCompanyNameElement(companyNameColtd, item, rowIdxCompanies);
					companyNameColtd.Elements.Add(companyNameColCompanyName);
					
					var selectGroupColtd  = new MVCViewGridColumn(dataRowCompanies, null){
						Id = "grdCompaniestd_thSelectGroupCol",
						HeaderId = "grdCompanies_thSelectGroupCol",
						Width = new System.Web.UI.WebControls.Unit(@"10%")
					};
					dataRowCompanies.Columns.Add(selectGroupColtd);

					// The link Id follows the same rule, so row 2 gets "lnkSelectGroupP3Gen_2".
					var selectGroupColSelectGroup = InitializeSelectGroupP3GenElement(selectGroupColtd, item, rowIdxCompanies);
					selectGroupColtd.Elements.Add(selectGroupColSelectGroup);

					return dataRowCompanies;
				});

				//Create rows from the collection of data items in _grdCompanies grid
				_grdCompanies.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode,AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModel>(Model.CompaniesSearchResults, viewGridRowsCreatorCompanies);
				#endregion Body
				// Unlike the ValueNode delegate, the row creator constructed above received
				// Model.CompaniesSearchResults once, when this method ran. A node identifier named
				// "grdCompanies" is attached only when that node exists and is enabled; otherwise
				// NodeId is left unchanged.
				if (!ReferenceEquals(Model.CompaniesSearchResults, null) && Model.CompaniesSearchResults.IsEnabled)
				{
					var nodeIdentifierCompanies = new MVCViewElementNodeIdentifier(Model.CompaniesSearchResults);
					nodeIdentifierCompanies.Name = "grdCompanies";
					Model.CompaniesSearchResults.NodeId = nodeIdentifierCompanies;
				}
			}
		}
		/// <summary>
		/// Initializes the CompanyNameColP2Gen element.
		/// </summary>        
		public virtual MVCViewSpan InitializeCompanyNameColP2GenCompanyNameElement(MVCViewElement companyNameColColumn, AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode item, int rowIdxCompanies)
		{
			// The span is built fresh on every call, not cached in a field, because one span
			// exists per grid row.
			var companyNameColSpan = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tdCompanyNameColP2Gen_spnCompanyName_{0}", rowIdxCompanies),
				ParentElement = companyNameColColumn
			};
			// The company name is shown only when the item has a value and that value has a Name.
			// In every other case the span text is null and the cell shows no name.
			companyNameColSpan.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;

                if (companyNameColSpan.Text is StringFormatValueWrapper)
                {
                    var companyNameColSpanTextSentenceValues =
                        new List<object>();

                    var companyNameColSpanTextSentenceFormatValues = companyNameColSpan.Text as StringFormatValueWrapper;

                    if (companyNameColSpanTextSentenceFormatValues != null)
                        foreach (var value in companyNameColSpanTextSentenceFormatValues.Values)
                        {                            
                        companyNameColSpanTextSentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                        }

                    companyNameColSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(companyNameColSpanTextSentenceValues);
                }
			return companyNameColSpan;
		}
		/// <summary>
		/// Initializes the SelectGroupP3Gen element.
		/// </summary>        
		public virtual MVCViewLink InitializeSelectGroupP3GenElement(MVCViewElement selectGroupColColumn, AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode item, int rowIdxCompanies)
		{
            var helpText = new StringValueWrapper(@"Select");
			// This link is also built anew for each row; its sentence code ends with "@", like the
			// name column's header code.
			var selectGroupColLink = new MVCViewLink(@"BusinessLine.Tendering.SelectCompaniesContractingAuthority.lnkSelectGroupP3Gen@")
			{
				Controller = this,
				Id = string.Format("lnkSelectGroupP3Gen_{0}", rowIdxCompanies),
				ParentElement = selectGroupColColumn,
				HelpText = helpText,
				Title = helpText,
				Text = helpText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {return false;})
			};

                if (selectGroupColLink.Text is StringFormatValueWrapper)
                {
                    var selectGroupColLinkTextSentenceValues =
                        new List<object>();

                    var selectGroupColLinkTextSentenceFormatValues = selectGroupColLink.Text as StringFormatValueWrapper;

                    if (selectGroupColLinkTextSentenceFormatValues != null)
                        foreach (var value in selectGroupColLinkTextSentenceFormatValues.Values)
                        {                            
                        selectGroupColLinkTextSentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                        }

                    selectGroupColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(selectGroupColLinkTextSentenceValues);
                }
			//Initializer for Link.OnClick property
			selectGroupColLink.OnClick
			.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "SelectCompanyGroup",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get
				,Arguments = new MVCViewArgumentCollection(new[] {
							 new MVCViewArgument(){
							 	// The argument names groupId and groupName match the parameters of
							 	// SelectCompanyGroup, so model binding fills them. The values are
							 	// read from the row's item when the row is built.
							 	Name = "groupId",
								Value = item.Value.Id
							 }
					,		 new MVCViewArgument(){
							 	Name = "groupName",
								Value = item.Value.Name
							 }
				})
			});
			 //Configurar a accao a partir de credito 
			 GetServiceActionConfiguration(new []{
						 "SelectCompaniesContractingAuthoritySupport.SelectCompanyGroup"
				}, selectGroupColLink);
			// The caller adds the returned link to the row's select column.
			return selectGroupColLink;
		}
		#endregion MainForm

		/// <summary>
		/// Initializes all the view elements of the screen.
		/// </summary>
		public override void InitializeElements()
		{
			// The base setup runs first, then this screen's tree is built, and only then does
			// OnAfterInitializeElements run, so that hook can see every element of the main form.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		#endregion InitializeElements

        #region MainForm

		#region SelectCompaniesContractingAuthoritySupportViews

		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport form element
		/// </summary>
		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Container (a table) form element
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTable;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Container (a table) form element
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport panel tdCell1 form element
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport MainTable (a table) form element
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel MainTableTopRow table row
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel MainTableTopRowCell1 table cell
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchRegion1P2Gen form element
		/// </summary>
		protected MVCViewFieldSet _fdsSearchRegion1P2Gen;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchRegion1P2GenSearchTable (a table) form element
		/// </summary>
		protected MVCViewTable _fdsSearchRegion1P2GenTblSearchTable;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchRegion1P2GenSearchTableRow1 table row
		/// </summary>
		protected MVCViewTableRow _fdsSearchRegion1P2GenTblSearchTableTrRow1;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchRegion1P2GenSearchTableRow1Cell1 table cell
		/// </summary>
		protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchFor1Gen form element
		/// </summary>
		protected MVCViewLabel _lblSearchFor1Gen;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchRegion1P2GenSearchTableRow1Cell2 table cell
		/// </summary>
		protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchCompaniesInputText form element
		/// </summary>
		protected MVCViewTextBox _txtSearchCompaniesInputText;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchRegion1P2GenSearchTableRow1Cell3 table cell
		/// </summary>
		protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchRegion1P2GenSearchTableRow2 table row
		/// </summary>
		protected MVCViewTableRow _fdsSearchRegion1P2GenTblSearchTableTrRow2;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchRegion1P2GenSearchTableRow2Cell2 table cell
		/// </summary>
		protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchRegion1P2GenSearchTableRow2Cell2Buttons form element
		/// </summary>
		protected MVCViewDiv _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel CancelAndClose1Gen form element
		/// </summary>
		protected MVCViewButton _btnCancelAndClose1Gen;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel SearchGen form element
		/// </summary>
		protected MVCViewButton _btnSearchGen;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel MainTableRow2 table row
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel MainTableRow2Cell1 table cell
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
		/// <summary>
		/// The SelectCompaniesContractingAuthoritySupport Panel Companies grid element
		/// </summary>
		protected MVCViewGrid _grdCompanies;
		#endregion SelectCompaniesContractingAuthoritySupportViews

		#region Cleanup 
		/// <summary>
		/// Cleanup 
		/// </summary>
		protected virtual void CleanElements()
		{
			// Each Initialize method builds its element only while the field is null. Nulling a
			// field here therefore makes the matching method create a new element on its next call
			// instead of reusing the old one.
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
			_fdsSearchRegion1P2Gen = null;
			_fdsSearchRegion1P2GenTblSearchTable = null;
			_fdsSearchRegion1P2GenTblSearchTableTrRow1 = null;
			_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = null;
			_lblSearchFor1Gen = null;
			_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = null;
			_txtSearchCompaniesInputText = null;
			_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 = null;
			_fdsSearchRegion1P2GenTblSearchTableTrRow2 = null;
			_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2 = null;
			_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons = null;
			_btnCancelAndClose1Gen = null;
			_btnSearchGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
		}
		#endregion Cleanup
        #endregion MainForm


		#region ControllerModel

		#region ModelAttributesInitialization

		/// <summary>
		/// Sets the model view's default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Every default in this method is applied only when the attribute has no value yet. A
			// value already present in the model is kept, whatever it is.
			if (!Model.IsOpened.HasValue)
			{
				Model.IsOpened.Value = false;
			}
			// InitAction selects the data sheet availability mode: Amendment gives
			// ChangeReadOnlyToEditable, View and Edit give ChangeEditableToNoEdition, and any
			// other action leaves the mode unset.
			if ((Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment))
			{
				if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.ChangeReadOnlyToEditable;
				}
			}

			else if ((Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.View))
			{
				if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.ChangeEditableToNoEdition;
				}
			}

			else if ((Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Edit))
			{
				if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.ChangeEditableToNoEdition;
				}
			}
			if (!Model.OnLotImport.HasValue)
			{
				Model.OnLotImport.Value = false;
			}
			if (!Model.UseDataSheetSummary.HasValue)
			{
				Model.UseDataSheetSummary.Value = true;
			}
			if (!Model.OnPostItEdition.HasValue)
			{
				Model.OnPostItEdition.Value = false;
			}
			if (!Model.BiddersGridListEndIndex.HasValue)
			{
				// The DefaultGridPageSize app setting must be present and hold an integer for
				// int.Parse to succeed. The parsed number becomes the end index of the bidders
				// list.
				Model.BiddersGridListEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.IsEditActionAvailable.HasValue)
			{
				Model.IsEditActionAvailable.Value = true;
			}
			if (!Model.ValidateProcedureTeam.HasValue)
			{
				Model.ValidateProcedureTeam.Value = false;
			}
			if (!Model.LotsEnabled.HasValue)
			{
				Model.LotsEnabled.Value = true;
			}
			if (!Model.IsRegisterToReplyAvailable.HasValue)
			{
				Model.IsRegisterToReplyAvailable.Value = false;
			}
			if (!Model.DataSheetIsInStepManager.HasValue)
			{
				Model.DataSheetIsInStepManager.Value = true;
			}
			if (!Model.HasAccessToManageTeam.HasValue)
			{
				Model.HasAccessToManageTeam.Value = false;
			}
			// FlatTreeSort defaults to true for Amendment, View and Edit, and to false for every
			// other InitAction.
			if ((Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment))
			{
				if (!Model.FlatTreeSort.HasValue)
				{
					Model.FlatTreeSort.Value = true;
				}
			}

			else if ((Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.View))
			{
				if (!Model.FlatTreeSort.HasValue)
				{
					Model.FlatTreeSort.Value = true;
				}
			}

			else if ((Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Edit))
			{
				if (!Model.FlatTreeSort.HasValue)
				{
					Model.FlatTreeSort.Value = true;
				}
			}

			else
			{
				if (!Model.FlatTreeSort.HasValue)
				{
					Model.FlatTreeSort.Value = false;
				}
			}
			if (!Model.AssociateAquisitionsWithProcedure.HasValue)
			{
				Model.AssociateAquisitionsWithProcedure.Value = true;
			}
			if (!Model.HasPriceListQuestions.HasValue)
			{
				Model.HasPriceListQuestions.Value = true;
			}
			if (!Model.IsViewAsSupplierActionAvailable.HasValue)
			{
				Model.IsViewAsSupplierActionAvailable.Value = true;
			}
			if (!Model.IsPrintPdfActionAvailable.HasValue)
			{
				Model.IsPrintPdfActionAvailable.Value = true;
			}
			if (!Model.CustomSupplierBusinessCardName.HasValue)
			{
				// The default business card name is the fixed string "RequestViewBusinessCard".
				Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
			}
			if (!Model.IsCopyRequestActionAvailable.HasValue)
			{
				Model.IsCopyRequestActionAvailable.Value = false;
			}
			if (!Model.BiddersGridListPageNumber.HasValue)
			{
				// The bidders list defaults work together: page number 0, start index 1 and an end
				// index equal to the page size. With DefaultGridPageSize set to "20", a fresh
				// model gets 0, 1 and 20.
				Model.BiddersGridListPageNumber.Value = 0;
			}
			if (!Model.SupplierBusinessCardLocation.HasValue)
			{
				// The supplier card location gets the default value of CardLocationDataContract
				// when it is unset.
				Model.SupplierBusinessCardLocation.Value = default(CardLocationDataContract);
			}
			if (!Model.SummaryMode.HasValue)
			{
				Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.SummaryTab;
			}
			if (!Model.IsPublicityAmendment.HasValue)
			{
				Model.IsPublicityAmendment.Value = false;
			}
			if (!Model.SupplierBusinessCardType.HasValue)
			{
				// The supplier card type defaults to Company when it is unset.
				Model.SupplierBusinessCardType.Value = CardTypeDataContract.Company;
			}
			if (!Model.ItemBoxVisible.HasValue)
			{
				Model.ItemBoxVisible.Value = false;
			}
			if (!Model.BiddersGridListStartIndex.HasValue)
			{
				Model.BiddersGridListStartIndex.Value = 1;
			}
			// This dereferences CurrentDossier.Value, so the dossier object must already exist
			// when this line runs. InitializeModelAttributes is where a new one is assigned.
			if (!Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
			{
				Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
			}
			if (!Model.IsOnPrintMode.HasValue)
			{
				Model.IsOnPrintMode.Value = false;
			}
			if (!Model.TaskOwnersValidation.HasValue)
			{
				Model.TaskOwnersValidation.Value = false;
			}
			if (!Model.NoAcquisitionsProceedProcedureCreation.HasValue)
			{
				Model.NoAcquisitionsProceedProcedureCreation.Value = true;
			}
			if (!Model.IsCreateAmendmentActionAvailable.HasValue)
			{
				Model.IsCreateAmendmentActionAvailable.Value = false;
			}
			if (!Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
			{
				Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
			}
			if (!Model.DataSheetSummaryDisplayed.HasValue)
			{
				Model.DataSheetSummaryDisplayed.Value = true;
			}
			if (!Model.IsExportableToExcel.HasValue)
			{
				Model.IsExportableToExcel.Value = false;
			}
			if (!Model.UseDataSheetManagerItemBox.HasValue)
			{
				Model.UseDataSheetManagerItemBox.Value = true;
			}
			if (!Model.SuggestDatesAvailable.HasValue)
			{
				Model.SuggestDatesAvailable.Value = false;
			}
			if (!Model.BasePriceHigherThanAquisitionsValue.HasValue)
			{
				Model.BasePriceHigherThanAquisitionsValue.Value = false;
			}
			if (!Model.IsTeamEditable.HasValue)
			{
				Model.IsTeamEditable.Value = false;
			}
			if (!Model.IsExportAllActionAvailable.HasValue)
			{
				Model.IsExportAllActionAvailable.Value = true;
			}
		}

		/// <summary>
		/// Initializes non scalar view's attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Each non-scalar attribute gets a new empty instance, which replaces any value it
			// held before. Where a collection is followed by InitializeChildNodes, its child list
			// is prepared too. FoundBusinessOperations, FoundDossiers, FoundBuyerCatalogs and
			// FoundFrameworkAgreements are created without that call.
			Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
			Model.FoundBusinessOperations.Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
			Model.FoundDossiers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
			Model.FoundLocations.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
			Model.FoundLocations.Value.InitializeChildNodes();
			Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
			Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
			Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.DocumentsList.Value.InitializeChildNodes();
			Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
			Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
			Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>();
			Model.LanguageOptionsSelected.Value.InitializeChildNodes();
			Model.AdditionalLocationsList.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
			Model.AdditionalLocationsList.Value.InitializeChildNodes();
			Model.PhasesInEdition.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
			Model.PhasesInEdition.Value.InitializeChildNodes();
			Model.FoundBuyerCatalogs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
			Model.DeliveryConditions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
			Model.DeliveryConditions.Value.InitializeChildNodes();
			Model.StandardDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
			Model.StandardDeliveryOptions.Value.InitializeChildNodes();
			Model.IncotermsDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
			Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
			Model.PaymentMethods.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
			Model.PaymentMethods.Value.InitializeChildNodes();
			Model.PaymentTerms.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
			Model.PaymentTerms.Value.InitializeChildNodes();
			Model.CurrentLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
			Model.CurrentLots.Value.InitializeChildNodes();
			Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
			Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
			Model.QuestionsList.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
			Model.QuestionsList.Value.InitializeChildNodes();
			Model.RequestAttestationDocs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
			Model.RequestAttestationDocs.Value.InitializeChildNodes();
			// The grid binds to this node, so right after initialization it has no children and
			// the grid renders no rows until a search fills it.
			Model.CompaniesSearchResults.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
			Model.CompaniesSearchResults.Value.InitializeChildNodes();
			Model.FoundFrameworkAgreements.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
			Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
			Model.CountryRootCode.Value = new StringValueNode();
			Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
			Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
			Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
			Model.WarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
			Model.WarrantyDocuments.Value.InitializeChildNodes();
			Model.AmendmentWarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
			Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
		}

		#endregion ModelAttributesInitialization

        #region Main Form

		/// <summary>
		/// Populates model from the posted form data. 
		/// Necessary (especially) for mappings with undisabled checkbox inputs in responsive design.
		/// </summary>
		/// <param name="frmData">Posted form element collection.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Updates refdata version norm in model.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
	
		/// <summary>
		/// Updates Extensible attributes in model.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

        #endregion Main Form
		#endregion ControllerModel


		#region ControllerOperations

		#region Actions

		/// <summary>
		/// The Index action.
		/// </summary>
		/// <returns>The Index view.</returns>
		[HttpGet]
		public ActionResult Index()
		{
			// A missing model closes the modal at once, before any credit or meta-action check
			// runs.
			if (Model == null) { return CloseModal(); }
			// EmptyResult stays the result on the failure paths for Ajax requests, which add a
			// message but do not render a view.
			var result = (ActionResult) new EmptyResult();

			// The credit key is the controller name joined with the action name; the same string
			// is passed to GetServiceActionConfiguration for that action's button or link.
			if (HasCreditsToPerformAction("SelectCompaniesContractingAuthoritySupport.Index"))
			{
				// When the before-meta-action returns false, the Internal method and the
				// after-meta-action are both skipped.
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					// The after-meta-action runs once the Internal method has returned, and it
					// runs before the success check that decides whether a credit is recorded.
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						// A credit is recorded only when IsActionSuccesful returns true; a result
						// alone does not record one.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompaniesContractingAuthoritySupport.Index", CONTROLLER_NAME, "BusinessLine");
					}

				} else {
					AddExecuteBeforeActionFailedMessage("Index");
					// A full-page request rebuilds the elements and renders the view so that the
					// failure message can be shown. An Ajax request gets the EmptyResult.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} 
			else  
			{
				// Insufficient credits are handled the same way as a failed before-meta-action: a
				// message is added, and only non-Ajax requests render the view.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		///  Index action.
		/// </summary>
		/// <returns>The Index view.</returns>
		protected virtual ActionResult IndexInternal()
		{
			// Elements are initialized before the view actions, so InitializeViewActions runs
			// against a complete tree.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// The SelectCompanyGroup action.
		/// </summary>
		/// <param name="groupId">URL Parameter</param>
		/// <param name="groupName">URL Parameter</param>
		[HttpGet]
		public ActionResult SelectCompanyGroup(System.Nullable<System.Int64> groupId, string groupName)
		{
			// The arguments are stored before the model check, so the properties reflect this
			// request even when the action then closes the modal because the model is missing.
			_selectCompanyGroupGroupId = groupId;
			_selectCompanyGroupGroupName = groupName;
			// When model storage is enabled, the argument hook runs and the context URL is updated
			// before the credit gate, so both happen even if the action is later refused.
			if (ModelStorageEnabled)
			{
				ProcessSelectCompanyGroupBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (Model == null) { return CloseModal(); }
			var result = (ActionResult) new EmptyResult();

			if (HasCreditsToPerformAction("SelectCompaniesContractingAuthoritySupport.SelectCompanyGroup"))
			{
				if (ExecuteBeforeActionMetaAction("SelectCompanyGroup"))
				{
					// The credit gate, meta-actions and success check follow the same sequence as
					// in Index.
					result = SelectCompanyGroupInternal();
					ExecuteAfterActionMetaAction("SelectCompanyGroup");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompaniesContractingAuthoritySupport.SelectCompanyGroup", CONTROLLER_NAME, "BusinessLine");
					}

				} else {
					AddExecuteBeforeActionFailedMessage("SelectCompanyGroup");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} 
			else  
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		///  SelectCompanyGroup action.
		/// </summary>
		/// <returns>The Index view.</returns>
		protected virtual ActionResult SelectCompanyGroupInternal()
		{
			// Here selection only rebuilds the elements and re-renders the view. The method is
			// virtual, so a subclass can act on SelectCompanyGroupGroupId and
			// SelectCompanyGroupGroupName.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the additional action arguments.
		/// </summary>
		protected virtual void ProcessSelectCompanyGroupBoundArguments()
		{
		}
		/// <summary>
		/// The SearchCompanies action.
		/// </summary>
		/// <param name="inputText">URL Parameter</param>
		[HttpGet]
		public ActionResult SearchCompanies(string inputText)
		{
			// Stored before the model check, as in SelectCompanyGroup; the text arrives exactly as
			// the Search trigger sent it.
			_searchCompaniesInputText = inputText;
			if (ModelStorageEnabled)
			{
				ProcessSearchCompaniesBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (Model == null) { return CloseModal(); }
			var result = (ActionResult) new EmptyResult();

			if (HasCreditsToPerformAction("SelectCompaniesContractingAuthoritySupport.SearchCompanies"))
			{
				if (ExecuteBeforeActionMetaAction("SearchCompanies"))
				{
					// The gating matches Index; only the credit key and the Internal method
					// differ.
					result = SearchCompaniesInternal();
					ExecuteAfterActionMetaAction("SearchCompanies");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompaniesContractingAuthoritySupport.SearchCompanies", CONTROLLER_NAME, "BusinessLine");
					}

				} else {
					AddExecuteBeforeActionFailedMessage("SearchCompanies");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} 
			else  
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		///  SearchCompanies action.
		/// </summary>
		/// <returns>The Index view.</returns>
		protected virtual ActionResult SearchCompaniesInternal()
		{
			// In this class a search only re-renders the view. It does not fill
			// CompaniesSearchResults; that has to come from an override of this virtual method.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the additional action arguments.
		/// </summary>
		protected virtual void ProcessSearchCompaniesBoundArguments()
		{
		}

		/// <summary>
		/// The Cancel action.
		/// </summary>
		[HttpGet]
		public ActionResult Cancel()
		{
			// Cancel takes no arguments, so there is no argument storage and no context URL update
			// before the model check.
			if (Model == null) { return CloseModal(); }
			var result = (ActionResult) new EmptyResult();

			if (HasCreditsToPerformAction("SelectCompaniesContractingAuthoritySupport.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompaniesContractingAuthoritySupport.Cancel", CONTROLLER_NAME, "BusinessLine");
					}

				} else {
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} 
			else  
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		///  Cancel action.
		/// </summary>
		/// <returns>The result that closes the modal.</returns>
		protected virtual ActionResult CancelInternal()
		{
			// Closing the modal is the whole result; the after-meta-action still runs once this
			// returns.
			var result = CloseModal();
			return result;
		}

		/// <summary>
		/// The CompaniesOrderBy action.
		/// </summary>
		/// <param name="columnId">URL Parameter</param>
		/// <param name="sort">URL Parameter</param>
		[HttpGet]
		public ActionResult CompaniesOrderBy(string columnId, string sort)
		{
			// Ordering goes straight to the Internal method, with no model check, credit gate or
			// meta-actions.
			return CompaniesOrderByInternal(columnId, sort);
		}

		/// <summary>
		///  CompaniesOrderBy action.
		/// </summary>
		/// <returns>An empty result.</returns>
		protected virtual ActionResult CompaniesOrderByInternal(string columnId, string sort)
		{
			// Without an override, a sort request changes nothing and returns an empty response.
			return new EmptyResult();
		}
		#endregion Actions
		/// <summary>
		/// Indicates that this is a Support Controller.
		/// </summary>
		public override bool IsSupportController
		{
			// Always true for this controller; it reports itself as a support controller.
			get { return true;}
		}


		#region AttributeAccessMethod
		
		/// <summary>
		/// Gets an attribute or subattribute based on the path to it.
		/// </summary>
		/// <param name="modelAttributePath">The path to the attribute.</param>
		/// <returns>The desired attribute if found; null otherwise.</returns>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			// Only the path "Model_CompaniesSearchResults" is recognized. A null path, or any
			// other string, leaves objectToReturn null, so the method returns null.
			object objectToReturn = null;
			if (modelAttributePath != null)
			switch(modelAttributePath){
				case "Model_CompaniesSearchResults":
					objectToReturn = Model.CompaniesSearchResults;
				break;
				
			}
		    // The "as" cast returns null rather than throwing if the object found is not an INode.
		    return objectToReturn as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;
		}

		#endregion AttributeAccessMethod

		#region ResultsViewAttributesFill
		#endregion ResultsViewAttributesFill

		#endregion ControllerOperations


		#region ControllerParameters

		#region ControllerInputParameters


 


		/// <summary>
		/// Property to receive 'selectCompanyGroupGroupId'  parameter as an input.
		/// </summary>	
		private System.Nullable<System.Int64> _selectCompanyGroupGroupId;
	
		/// <summary>
		/// Property to receive 'selectCompanyGroupGroupName'  parameter as an input.
		/// </summary>	
		private string _selectCompanyGroupGroupName;
	
		/// <summary>
		/// Property to receive 'searchCompaniesInputText'  parameter as an input.
		/// </summary>	
		private string _searchCompaniesInputText;
		#endregion ControllerInputParameters


		#region ControllerOutputParameters
		#endregion ControllerOutputParameters
		#endregion ControllerParameters
		#region ControlerBreadCrumb



		/// <summary>
		/// Stays null until BreadCrumbAvailabledScreenCodes first runs, and from then on it caches
		/// that method's list.
		/// </summary>
		System.Collections.Generic.List<string> availableScreenCodes;
		#endregion ControlerBreadCrumb
	}
	#endregion SelectCompaniesContractingAuthoritySupport controller
}
