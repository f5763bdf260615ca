/*
 * Serves a modal support screen in the Tendering area where a user searches company documents,
 * ticks rows of a paged grid and confirms them into an AwardEditModel. The Initialize…Element
 * methods build a tree of view elements from the top down. Each creates its element only while its
 * field is null and points ParentElement at the enclosing element that is already built, so
 * building must start at the form root. Index, Search and ConfirmAddDocuments share one flow: a
 * credit check, a before-meta-action, an overridable …Internal method that builds the tree and
 * returns the view, an after-meta-action, and a credit record on success. Posted grid selections
 * land in Model.AddDocumentsFileSelection, which decides which row checkboxes render checked.
 */
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Linq;
using System;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Organization;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.Mvc.Marketplace.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.User;
using AlneDex.Mvc.Marketplace.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.DataSheetManager.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class: AddCompanyDocumentSupportControllerGenerated<br />
    /// Base Class: BusinessLineSupportControllerBase`1[AwardEditModel]<br />
    /// HELP_SECTION: ModelRenderServices
    /// </summary>
    public abstract partial class AddCompanyDocumentSupportControllerGenerated  : BusinessLineSupportControllerBase<AwardEditModel>
    {
        #region Constants
        /// <summary>
        /// The area name drives every server trigger this screen creates: the Search and
        /// ConfirmAddDocuments button calls, the paginator postback and the RefreshAttachments
        /// callback URL, as well as the AreaName property. Renaming it moves all of those routes
        /// together, so the routing for the controller must change with it.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Used as the controller part of each trigger route and of the callback URL, and passed to
        /// every CreditViewAction call. The credit codes checked with HasCreditsToPerformAction are
        /// literals that start with this text, so renaming the constant does not rename those
        /// codes.
        /// </summary>
        private const string CONTROLLER_NAME = "AddCompanyDocumentSupport";
        /// <summary>
        /// Every View call in this class renders this one page, including the fallback views shown
        /// when credits or a before-meta-action fail. The page sits under the AwardEdit views
        /// folder because the controller works on an AwardEditModel.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/AwardEdit/AddCompanyDocumentSupportView.aspx";
        #endregion

        #region Contructors
        /// <summary>
        /// Builds nothing. Every element field stays null until InitializeElements runs, so no
        /// element exists before an action has started building the view.
        /// </summary>
        protected AddCompanyDocumentSupportControllerGenerated ()
            : base ()
        {
        }
        #endregion

        #region Fields
        /// <summary>
        /// Root of the element tree. While it is non-null, InitializeMainFormElement does nothing,
        /// so the whole tree is built at most once between calls to CleanElements. Every field down
        /// to _btnClose1Gen holds one node of that tree, so a child can name its parent through
        /// these fields.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected MVCViewFieldSet _fdsSearchRegion1P2Gen;
        protected MVCViewTable _fdsSearchRegion1P2GenTblSearchTable;
        protected MVCViewTableRow _fdsSearchRegion1P2GenTblSearchTableTrRow1;
        protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1;
        protected MVCViewLabel _lblSearchFor1Gen;
        protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2;
        /// <summary>
        /// The search text box. The Search trigger reads it through a lambda, so the trigger
        /// resolves whichever instance the field holds when the trigger is used, not the one that
        /// existed when the trigger was created.
        /// </summary>
        protected MVCViewTextBox _txtInputText;
        protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsSearchRegion1P2GenTblSearchTableTrRow2;
        protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2;
        protected MVCViewDiv _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons;
        protected MVCViewButton _btnSearch;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
        protected MVCViewSpan _spnResultsGen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
        /// <summary>
        /// The results grid. Its rows are not fields: the RowCreator lambda builds them per item,
        /// and CleanElements does not reset them.
        /// </summary>
        protected MVCViewGrid _grdGridAddCompanyDocuments;
        protected MVCViewDiv _frmMainFormDivButtons;
        protected MVCViewButton _btnAddSelectedGen;
        protected MVCViewButton _btnClose1Gen;
        /// <summary>
        /// Holds the raw inputText query value that Search stores before any other step, null or
        /// empty included. SearchInputText exposes it. No code in this class filters documents with
        /// it.
        /// </summary>
        private String _searchInputText;
        #endregion

        #region Properties

        //HELP_BEGIN: SIMPLE_CONTROLLER_CONSTANTS
        public override string ReleaseName
        {
            // The same "BusinessLine" literal is passed as the last argument of each
            // CreditViewAction call in the actions below.
            get
            {
                return "BusinessLine";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// The screen code is the prefix of each credit record code. For Search that gives
        /// "BusinessLine.Tendering.AddCompanyDocument.AddCompanyDocumentSupport.Search". The
        /// sentence codes of the elements begin with the same text, but they are written as
        /// separate literals.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.AddCompanyDocument";
            }
        }

        /// <summary>
        /// A plain accessor over _searchInputText with no validation. Setting it from outside has
        /// the same effect as the assignment at the start of Search.
        /// </summary>
        public String SearchInputText
        {
            get
            {
                return _searchInputText;
            }
            set
            {
                _searchInputText = value;
            }
        }
        #endregion

        #region AvailablesListsOfControllersWhereWeCanGoBack
        /// <summary>
        /// Method that defines where we can go back
        /// </summary>
        /// <returns>List where stores the list of avlaible places for a "BackButton" to work</returns>
        private List<String> availableScreenCodes;
        /// <summary>
        /// Builds the list of five screen codes on the first call and caches it in
        /// availableScreenCodes. Every later call returns that same List instance, so an Add or
        /// Remove made by a caller is seen by all later callers on this controller instance.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if ( availableScreenCodes == null )
            {
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add ( "BusinessLine.Tendering.BuyerWorkArea" );
                availableScreenCodes.Add ( "BusinessLine.Tendering.BuyerDossierWorkspace" );
                availableScreenCodes.Add ( "BusinessLine.Tendering.Marketplace" );
                availableScreenCodes.Add ( "Marketplace.Common.WorkArea" );
                availableScreenCodes.Add ( "BusinessLine.Tendering.AwardEdit" );
            }
            return availableScreenCodes;
        }
        #endregion
        #region ElementsInitialization

        #region ViewElements_Creation
        /// <summary>
        /// Builds the root form and hangs the render table and then the button row under it; the
        /// order of the Add calls is the order of the form's children. The form is stored in
        /// ViewData under "frmMainForm" so the view can find it. The Enter-key trigger is added
        /// inside the null guard, so it is registered only once and fires the element whose id
        /// GetId returns for "btnSearch".
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ( _frmMainForm == null )
            {
                _frmMainForm = new MVCViewForm(null){Controller = this, Id = ("frmMainForm")};
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // _frmMainForm is assigned before this call because the render table reads it as
                // its ParentElement. Calling a child initializer before its parent exists would
                // leave that child's ParentElement null.
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                InitializeMainFormButtonsElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivButtons);
                ViewData["frmMainForm"] = _frmMainForm;
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
            }
        }

        /// <summary>
        /// Same pattern as the other initializers: build the element only when the field is null,
        /// link it to its already-built parent, then build its children and append them in order. A
        /// second call returns at once and keeps the existing element and children.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if ( _tblRenderElement == null )
            {
                _tblRenderElement = new MVCViewTable(null){Controller = this, Id = ("tblRenderElement"), CssClass = ("FormContainer"), ParentElement = _frmMainForm};
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }

        /// <summary>
        /// Table rows take their children through a Cells collection of type
        /// MVCViewTableCellCollection rather than ChildElements. Cells are appended in the order
        /// their initializers are called.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if ( _tblRenderElementTrRow1 == null )
            {
                _tblRenderElementTrRow1 = new MVCViewTableRow(null){Controller = this, Id = ("tblRenderElement_trRow1"), ParentElement = _tblRenderElement};
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if ( _tblRenderElementTrRow1TdCell1 == null )
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1"), ParentElement = _tblRenderElementTrRow1};
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// The "Form"-styled main table has exactly two rows: the top row holds the search fieldset
        /// and the bottom row holds the results table. Swapping the two Add calls would swap their
        /// order on screen.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if ( _tblRenderElementTrRow1TdCell1TblMainTable == null )
            {
                _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1_tblMainTable"), CssClass = ("Form"), ParentElement = _tblRenderElementTrRow1TdCell1};
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                InitializeRenderElementRow1Cell1MainTableBottomRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if ( _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null )
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable};
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if ( _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null )
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow};
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegion1P2GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegion1P2Gen);
            }
        }

        /// <summary>
        /// Builds the search fieldset. A single StringValueWrapper instance is used for HelpText,
        /// Title and Legend, so all three show the same text. The SentenceCode gives a separate key
        /// ending in ScreenElementHelpText for that help text.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenElement()
        {
            if ( _fdsSearchRegion1P2Gen == null )
            {
                StringValueWrapper fdsSearchRegion1P2GenHelpText = new StringValueWrapper ("Search for Company Documents");
                _fdsSearchRegion1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.AddCompanyDocument.fdsSearchRegion1P2Gen"){Controller = this, Id = ("fdsSearchRegion1P2Gen"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1, HelpText = (fdsSearchRegion1P2GenHelpText), Title = (fdsSearchRegion1P2GenHelpText), Legend = fdsSearchRegion1P2GenHelpText, SentenceCode = ("BusinessLine.Tendering.AddCompanyDocument.fdsSearchRegion1P2Gen.ScreenElementHelpText")};
                _fdsSearchRegion1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegion1P2GenSearchTableElement();
                _fdsSearchRegion1P2Gen.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTable);
            }
        }

        /// <summary>
        /// The search table has two rows. Row 1 holds the label, the text box and an empty
        /// validation cell. Row 2 holds the button line in one cell that spans those three columns.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableElement()
        {
            if ( _fdsSearchRegion1P2GenTblSearchTable == null )
            {
                _fdsSearchRegion1P2GenTblSearchTable = new MVCViewTable(null){Controller = this, Id = ("fdsSearchRegion1P2Gen_tblSearchTable"), CssClass = ("Form"), ParentElement = _fdsSearchRegion1P2Gen};
                _fdsSearchRegion1P2GenTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegion1P2GenSearchTableRow1Element();
                _fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1);
                InitializeSearchRegion1P2GenSearchTableRow2Element();
                _fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow2);
            }
        }

        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Element()
        {
            if ( _fdsSearchRegion1P2GenTblSearchTableTrRow1 == null )
            {
                _fdsSearchRegion1P2GenTblSearchTableTrRow1 = new MVCViewTableRow(null){Controller = this, Id = ("fdsSearchRegion1P2Gen_tblSearchTable_trRow1"), ParentElement = _fdsSearchRegion1P2GenTblSearchTable};
                _fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeSearchRegion1P2GenSearchTableRow1Cell1Element();
                _fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1);
                InitializeSearchRegion1P2GenSearchTableRow1Cell2Element();
                _fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2);
                InitializeSearchRegion1P2GenSearchTableRow1Cell3Element();
                _fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3);
            }
        }

        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell1Element()
        {
            if ( _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 == null )
            {
                // The "Label", "Field" and "Validation" CSS classes on the three cells of row 1
                // set the role of each column. Only the first two cells get children.
                _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell(null){Controller = this, Id = ("fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell1"), CssClass = ("Label"), ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1};
                _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchFor1GenElement();
                _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchFor1Gen);
            }
        }

        /// <summary>
        /// Builds the "Search for" label. Its text and its help text are two separate wrappers that
        /// happen to hold the same string.
        /// </summary>
        public virtual void InitializeSearchFor1GenElement()
        {
            if ( _lblSearchFor1Gen == null )
            {
                StringValueWrapper lblSearchFor1Gen_text = new StringValueWrapper ("Search for");
                StringValueWrapper lblSearchFor1GenHelpText = new StringValueWrapper ("Search for");
                _lblSearchFor1Gen = new MVCViewLabel("BusinessLine.Tendering.AddCompanyDocument.lblSearchFor1Gen"){Controller = this, Id = ("lblSearchFor1Gen"), ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1, HelpText = (lblSearchFor1GenHelpText), Title = (lblSearchFor1GenHelpText), Text = (lblSearchFor1Gen_text)};
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper. For
                // each of its values it adds an object with an empty Name and either the value or
                // an empty string when the value has none, then serializes the list into the
                // data-sentencevalues HTML attribute. Each text-bearing element in this class
                // repeats the same block.
                if ( _lblSearchFor1Gen.Text is StringFormatValueWrapper )
                {
                    List<Object> lblSearchFor1Gen_textSentenceValues = new List<Object>();
                    StringFormatValueWrapper lblSearchFor1Gen_textWrappers = (_lblSearchFor1Gen.Text as StringFormatValueWrapper);

                    foreach ( var wraper in  lblSearchFor1Gen_textWrappers.Values)
                        lblSearchFor1Gen_textSentenceValues.Add(new {Name = string.Empty, Value = (wraper.HasValue ? wraper.Value : string.Empty)});

                    _lblSearchFor1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblSearchFor1Gen_textSentenceValues);
                }
            }
        }

        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell2Element()
        {
            if ( _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 == null )
            {
                _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell(null){Controller = this, Id = ("fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell2"), CssClass = ("Field"), ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1};
                _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInputTextElement();
                _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputText);
            }
        }

        /// <summary>
        /// The text box gets both Id and Name set to "txtInputText", and its help text and title
        /// are empty. The value sent to Search comes from this element through the trigger
        /// argument, not through model binding of this name.
        /// </summary>
        public virtual void InitializeInputTextElement()
        {
            if ( _txtInputText == null )
            {
                StringValueWrapper txtInputTextHelpText = new StringValueWrapper ("");
                _txtInputText = new MVCViewTextBox("BusinessLine.Tendering.AddCompanyDocument.txtInputText"){Controller = this, Id = ("txtInputText"), Name = ("txtInputText"), ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2, HelpText = (txtInputTextHelpText), Title = (txtInputTextHelpText)};
            }
        }

        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell3Element()
        {
            if ( _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 == null )
            {
                // The validation cell gets no child collection and no children, so it only keeps
                // row 1 at three columns wide.
                _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell(null){Controller = this, Id = ("fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell3"), CssClass = ("Validation"), ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1};
            }
        }

        public virtual void InitializeSearchRegion1P2GenSearchTableRow2Element()
        {
            if ( _fdsSearchRegion1P2GenTblSearchTableTrRow2 == null )
            {
                _fdsSearchRegion1P2GenTblSearchTableTrRow2 = new MVCViewTableRow(null){Controller = this, Id = ("fdsSearchRegion1P2Gen_tblSearchTable_trRow2"), ParentElement = _fdsSearchRegion1P2GenTblSearchTable};
                _fdsSearchRegion1P2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeSearchRegion1P2GenSearchTableRow2Cell2Element();
                _fdsSearchRegion1P2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2);
            }
        }

        /// <summary>
        /// A ColumnSpan of 3 lets the single button cell of row 2 stretch under the label, field
        /// and validation cells of row 1. The same span is assigned again after the children are
        /// added.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow2Cell2Element()
        {
            if ( _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2 == null )
            {
                _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell(null){Controller = this, Id = ("fdsSearchRegion1P2Gen_tblSearchTable_trRow2_tdCell2"), ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow2, ColumnSpan = (new IntValueWrapper(3))};
                _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegion1P2GenSearchTableRow2Cell2ButtonsElement();
                _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons);
                _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.ColumnSpan = (new IntValueWrapper(3));
            }
        }

        public virtual void InitializeSearchRegion1P2GenSearchTableRow2Cell2ButtonsElement()
        {
            if ( _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons == null )
            {
                // The "FenlalioButtonLine" class is also used on the main button row, so both
                // button groups share one layout style.
                _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv(null){Controller = this, Id = ("fdsSearchRegion1P2Gen_tblSearchTable_trRow2_tdCell2_divButtons"), CssClass = ("FenlalioButtonLine"), ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2};
                _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchElement();
                _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearch);
            }
        }

        /// <summary>
        /// Builds the Search button, whose click runs the Search action of this controller.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            
            if ( _btnSearch == null )
            {
                StringValueWrapper btnSearch_text = new StringValueWrapper ("Search");
                StringValueWrapper btnSearchHelpText = new StringValueWrapper ("Search");
                _btnSearch = new MVCViewButton("BusinessLine.Tendering.AddCompanyDocument.btnSearch"){Controller = this, Id = ("btnSearch"), ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons, HelpText = (btnSearchHelpText), Title = (btnSearchHelpText), Text = (btnSearch_text)};
                if ( _btnSearch.Text is StringFormatValueWrapper )
                {
                    List<Object> btnSearch_textSentenceValues = new List<Object>();
                    StringFormatValueWrapper btnSearch_textWrappers = (_btnSearch.Text as StringFormatValueWrapper);

                    foreach ( var wraper in  btnSearch_textWrappers.Values)
                        btnSearch_textSentenceValues.Add(new {Name = string.Empty, Value = (wraper.HasValue ? wraper.Value : string.Empty)});

                    _btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnSearch_textSentenceValues);
                }

                // The click makes an AJAX GET to Search and blocks the form while the request
                // runs. It passes the text box value, URI-encoded, as the argument named
                // "inputText", which binds to Search(string inputText). Renaming either the
                // argument or the action parameter would leave the search text null on the server.
                _btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = ("Search"), UseAjax = (true), BlockForm = (true), Method = (HttpVerbs.Get), Arguments = (new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "inputText", Value = (new MVCViewFormElementArgumentValue(){Element = ( () => _txtInputText), AddEncodeUri = true})}}))});
                // The configuration key "AddCompanyDocumentSupport.Search" is the same code the
                // Search action passes to HasCreditsToPerformAction, so the button and the action
                // are looked up under one name.
                GetServiceActionConfiguration(new String[]{"AddCompanyDocumentSupport.Search"}, _btnSearch);
            }
        }

        /// <summary>
        /// The bottom row of the main table holds a single cell wrapping the results table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
        {
            if ( _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null )
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable};
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
        {
            if ( _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null )
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow};
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement()
        {
            if ( _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null )
            {
                // The "FullWidth" table holds two rows: a title row with the "Results" span and a
                // row with the grid. The title row is added first, so it shows above the grid.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new MVCViewTable(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults"), CssClass = ("FullWidth"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1};
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
        {
            if ( _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null )
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults};
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
        {
            if ( _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null )
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow};
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeResultsGenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResultsGen);
            }
        }

        /// <summary>
        /// Builds the static "Results" caption. Like the other fixed captions, it carries a
        /// sentence code so its text can be looked up by that key.
        /// </summary>
        public virtual void InitializeResultsGenElement()
        {
            if ( _spnResultsGen == null )
            {
                StringValueWrapper spnResultsGen_text = new StringValueWrapper ("Results");
                StringValueWrapper spnResultsGenHelpText = new StringValueWrapper ("Results");
                _spnResultsGen = new MVCViewSpan("BusinessLine.Tendering.AddCompanyDocument.spnResultsGen"){Controller = this, Id = ("spnResultsGen"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1, HelpText = (spnResultsGenHelpText), Title = (spnResultsGenHelpText), Text = (spnResultsGen_text)};
                if ( _spnResultsGen.Text is StringFormatValueWrapper )
                {
                    List<Object> spnResultsGen_textSentenceValues = new List<Object>();
                    StringFormatValueWrapper spnResultsGen_textWrappers = (_spnResultsGen.Text as StringFormatValueWrapper);

                    foreach ( var wraper in  spnResultsGen_textWrappers.Values)
                        spnResultsGen_textSentenceValues.Add(new {Name = string.Empty, Value = (wraper.HasValue ? wraper.Value : string.Empty)});

                    _spnResultsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnResultsGen_textSentenceValues);
                }
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
        {
            if ( _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null )
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults};
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
        {
            if ( _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null )
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell(null){Controller = this, Id = ("tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1"), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow};
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGridAddCompanyDocumentsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdGridAddCompanyDocuments);
            }
        }

        /// <summary>
        /// Builds the results grid over Model.CompanyDocuments, with selectable rows and
        /// multi-selection. The ValueNode lambda reads the model when it is called rather than once
        /// here, so a later swap of the node is seen.
        /// </summary>
        public virtual void InitializeGridAddCompanyDocumentsElement()
        {
            if ( _grdGridAddCompanyDocuments == null )
            {
                StringValueWrapper grdGridAddCompanyDocumentsHelpText = new StringValueWrapper ("");
                _grdGridAddCompanyDocuments = new MVCViewGrid("BusinessLine.Tendering.AddCompanyDocument.grdGridAddCompanyDocuments"){Controller = this, Id = ("grdGridAddCompanyDocuments"), ValueNode = ( () =>Model.CompanyDocuments), ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1, HelpText = (grdGridAddCompanyDocumentsHelpText), Title = (grdGridAddCompanyDocumentsHelpText), TableCssClass = ("FenlalioGrid"), IsSelectable = (true), IsMultiSelection = (true)};

                //HELP_BEGIN: RENDER_GRID_PAGINATORS
                if(Model.CompanyDocuments.Value != null)
                {
                    MVCViewNumberedPaginatorGrid grdGridAddCompanyDocumentsPaginator = new MVCViewNumberedPaginatorGrid(Model.CompanyDocuments.Value.ChildNodesCount, Model.CompanyDocuments.Value.HasMoreChildNodes, _grdGridAddCompanyDocuments);
                    grdGridAddCompanyDocumentsPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdGridAddCompanyDocumentsPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdGridAddCompanyDocumentsPaginator.PostBackTrigger.ActionName = "GridAddCompanyDocumentsGoToPage";
                    grdGridAddCompanyDocumentsPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdGridAddCompanyDocuments.Paginators.Add(grdGridAddCompanyDocumentsPaginator);
                    _grdGridAddCompanyDocuments.ActivePaginator = grdGridAddCompanyDocumentsPaginator;
                }
                //HELP_END: RENDER_GRID_PAGINATORS

                MVCViewGridHeaderColumn grdGridAddCompanyDocuments_thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn"){Id = ("grdGridAddCompanyDocuments_thCheck"), Text = (new StringValueWrapper(string.Empty)), DisplayOrderBy = (false), Width = (new Unit("5%"))};
                _grdGridAddCompanyDocuments.HeaderColumns.Add(grdGridAddCompanyDocuments_thCheck);
                MVCViewGridHeaderColumn grdGridAddCompanyDocuments_thColumnDocumentName = new MVCViewGridHeaderColumn(){Id = ("grdGridAddCompanyDocuments_thColumnDocumentName"), Text = (new StringValueWrapper(string.Empty)), DisplayOrderBy = (false)};
                _grdGridAddCompanyDocuments.HeaderColumns.Add(grdGridAddCompanyDocuments_thColumnDocumentName);
                MVCViewGridHeaderColumn grdGridAddCompanyDocuments_thColumnDocumentDescription = new MVCViewGridHeaderColumn(){Id = ("grdGridAddCompanyDocuments_thColumnDocumentDescription"), Text = (new StringValueWrapper(string.Empty)), DisplayOrderBy = (false)};
                _grdGridAddCompanyDocuments.HeaderColumns.Add(grdGridAddCompanyDocuments_thColumnDocumentDescription);
                MVCViewGridHeaderColumn grdGridAddCompanyDocuments_thColumnDocumentDetail = new MVCViewGridHeaderColumn(){Id = ("grdGridAddCompanyDocuments_thColumnDocumentDetail"), Text = (new StringValueWrapper(string.Empty)), DisplayOrderBy = (false)};
                _grdGridAddCompanyDocuments.HeaderColumns.Add(grdGridAddCompanyDocuments_thColumnDocumentDetail);

                // The RowCreator calls this lambda once per item in Model.CompanyDocuments,
                // passing the row index. Each row gets four columns in header order: checkbox,
                // name, description and detail link. Visibility is copied from the grid, so hiding
                // the grid also hides every row.
                _grdGridAddCompanyDocuments.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(
                    Model.CompanyDocuments, ( rowIdxGridAddCompanyDocuments, item ) => {
                        MVCViewGridRow gridRow = new MVCViewGridRow(_grdGridAddCompanyDocuments, rowIdxGridAddCompanyDocuments);
                        gridRow.Controller = this;
                        gridRow.IsVisible = _grdGridAddCompanyDocuments.IsVisible;

                        //checkHeaderColumn Column
                        MVCViewGridColumn grdGridAddCompanyDocumentsTdCheck = new MVCViewGridColumn(gridRow, null){Id = ("grdGridAddCompanyDocuments_tdCheck"), HeaderId = ("grdGridAddCompanyDocuments_thCheck"), CssClass = ("GridSelectionCell")};
                        gridRow.Columns.Add(grdGridAddCompanyDocumentsTdCheck);
                        //Check Box Element
                        MVCViewCheckBox grdGridAddCompanyDocumentsTdCheckChkCheck = new MVCViewCheckBox(){Id = ("grdGridAddCompanyDocuments_chkCheck_" + rowIdxGridAddCompanyDocuments), IsVisible = (BooleanValueWrapper.TRUE), Name = ("grdGridAddCompanyDocuments_chkCheck"), IsChecked = (Model.AddDocumentsFileSelection.HasValue && Model.AddDocumentsFileSelection.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)))};
                        grdGridAddCompanyDocumentsTdCheckChkCheck.Controller = this;
                        grdGridAddCompanyDocumentsTdCheck.Elements.Add(grdGridAddCompanyDocumentsTdCheckChkCheck);
                        // The hidden field carries the row's document Id under a Name shared by
                        // all rows, next to that row's checkbox in the same cell.
                        MVCViewHidden grdGridAddCompanyDocumentsTdCheckChkCheckHdfRowValue = new MVCViewHidden(){Id = ("grdGridAddCompanyDocuments_tdCheck_" + rowIdxGridAddCompanyDocuments + "_chkCheck_hdfRowValue"), Name = ("grdGridAddCompanyDocuments_hdfRowValue"), Value = (item.Value.Id)};
                        grdGridAddCompanyDocumentsTdCheckChkCheckHdfRowValue.Controller = this;
                        grdGridAddCompanyDocumentsTdCheck.Elements.Add(grdGridAddCompanyDocumentsTdCheckChkCheckHdfRowValue);
                        //Column
                        MVCViewGridColumn grdGridAddCompanyDocumentsColumnDocumentName = new MVCViewGridColumn(gridRow, null){Id = ("grdGridAddCompanyDocumentstd_thColumnDocumentName"), HeaderId = ("grdGridAddCompanyDocuments_thColumnDocumentName")};
                        gridRow.Columns.Add(grdGridAddCompanyDocumentsColumnDocumentName);
                        // The cell contents come from virtual methods that receive the column, the
                        // item and the row index, so a derived class can replace the content of
                        // one column without rebuilding the row.
                        MVCViewSpan grdGridAddCompanyDocumentsColumnDocumentNameDocumentName = InitializeGridAddCompanyDocumentsColumnDocumentNameDocumentNameElement(grdGridAddCompanyDocumentsColumnDocumentName, item, rowIdxGridAddCompanyDocuments);
                        grdGridAddCompanyDocumentsColumnDocumentName.Elements.Add(grdGridAddCompanyDocumentsColumnDocumentNameDocumentName);
                        //Column
                        MVCViewGridColumn grdGridAddCompanyDocumentsColumnDocumentDescription = new MVCViewGridColumn(gridRow, null){Id = ("grdGridAddCompanyDocumentstd_thColumnDocumentDescription"), HeaderId = ("grdGridAddCompanyDocuments_thColumnDocumentDescription")};
                        gridRow.Columns.Add(grdGridAddCompanyDocumentsColumnDocumentDescription);
                        MVCViewSpan grdGridAddCompanyDocumentsColumnDocumentDescriptionDocumentDescription = InitializeGridAddCompanyDocumentsColumnDocumentDescriptionDocumentDescriptionElement(grdGridAddCompanyDocumentsColumnDocumentDescription, item, rowIdxGridAddCompanyDocuments);
                        grdGridAddCompanyDocumentsColumnDocumentDescription.Elements.Add(grdGridAddCompanyDocumentsColumnDocumentDescriptionDocumentDescription);
                        //Column
                        MVCViewGridColumn grdGridAddCompanyDocumentsColumnDocumentDetail = new MVCViewGridColumn(gridRow, null){Id = ("grdGridAddCompanyDocumentstd_thColumnDocumentDetail"), HeaderId = ("grdGridAddCompanyDocuments_thColumnDocumentDetail")};
                        gridRow.Columns.Add(grdGridAddCompanyDocumentsColumnDocumentDetail);
                        MVCViewLink grdGridAddCompanyDocumentsColumnDocumentDetailDocumentDetail = InitializeDocumentDetailP3GenElement(grdGridAddCompanyDocumentsColumnDocumentDetail, item, rowIdxGridAddCompanyDocuments);
                        grdGridAddCompanyDocumentsColumnDocumentDetail.Elements.Add(grdGridAddCompanyDocumentsColumnDocumentDetailDocumentDetail);
                 
                        return gridRow;
                     }
                );

                // After the row creator is set, the document collection gets a node identifier
                // named after the grid Id, but only when the node exists and IsEnabled is true. A
                // disabled node keeps whatever NodeId it had.
                if(!ReferenceEquals(Model.CompanyDocuments, null))
                {
                    if((Model.CompanyDocuments).IsEnabled)
                    {
                        MVCViewElementNodeIdentifier grdGridAddCompanyDocumentsNodeId = new MVCViewElementNodeIdentifier(Model.CompanyDocuments);
                        grdGridAddCompanyDocumentsNodeId.Name = "grdGridAddCompanyDocuments";
                        (Model.CompanyDocuments).NodeId = grdGridAddCompanyDocumentsNodeId;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the name span for one row. Its Id ends with the row index, its ValueNode reads
        /// item.Value.Name lazily, and its Text is the Name wrapper when both the item and Name
        /// have values, otherwise null.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAddCompanyDocumentsColumnDocumentNameDocumentNameElement(MVCViewElement columnDocumentNameColumn, DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            MVCViewSpan spnDocumentName = new MVCViewSpan(null){Controller = this, Id = ("grdGridAddCompanyDocuments_tdColumnDocumentName_spnDocumentName_" + rowIdxGridAddCompanyDocuments), ValueNode = ( () =>item.Value.Name), ParentElement = columnDocumentNameColumn, Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null)};

            if ( spnDocumentName.Text is StringFormatValueWrapper )
            {
                List<Object> spnDocumentName_textSentenceValues = new List<Object>();
                StringFormatValueWrapper spnDocumentName_textWrappers = (spnDocumentName.Text as StringFormatValueWrapper);

                foreach ( var wraper in  spnDocumentName_textWrappers.Values)
                    spnDocumentName_textSentenceValues.Add(new {Name = string.Empty, Value = (wraper.HasValue ? wraper.Value : string.Empty)});

                spnDocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnDocumentName_textSentenceValues);
            }
            {
                // When the item has a value and its Name node exists and is enabled, the node gets
                // an identifier with the same string as the span Id. For row 2 that string is
                // "grdGridAddCompanyDocuments_tdColumnDocumentName_spnDocumentName_2", which ties
                // the node to its on-screen element.
                if(item.HasValue)
                {
                    if(!ReferenceEquals(item.Value.Name, null))
                    {
                        if(item.Value.Name.IsEnabled)
                        {
                            MVCViewElementNodeIdentifier spnDocumentNameNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                            spnDocumentNameNodeId.Name = "grdGridAddCompanyDocuments_tdColumnDocumentName_spnDocumentName_" + rowIdxGridAddCompanyDocuments;
                            item.Value.Name.NodeId = spnDocumentNameNodeId;
                        }
                    }
                }
            }
            return spnDocumentName;
        }
        /// <summary>
        /// Same shape as the name column, applied to Description. The Text is null when the item or
        /// its Description has no value, and the node identifier repeats the span Id with the row
        /// index as a suffix.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAddCompanyDocumentsColumnDocumentDescriptionDocumentDescriptionElement(MVCViewElement columnDocumentDescriptionColumn, DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            MVCViewSpan spnDocumentDescription = new MVCViewSpan(null){Controller = this, Id = ("grdGridAddCompanyDocuments_tdColumnDocumentDescription_spnDocumentDescription_" + rowIdxGridAddCompanyDocuments), ValueNode = ( () =>item.Value.Description), ParentElement = columnDocumentDescriptionColumn, Text = ((item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null)};

            if ( spnDocumentDescription.Text is StringFormatValueWrapper )
            {
                List<Object> spnDocumentDescription_textSentenceValues = new List<Object>();
                StringFormatValueWrapper spnDocumentDescription_textWrappers = (spnDocumentDescription.Text as StringFormatValueWrapper);

                foreach ( var wraper in  spnDocumentDescription_textWrappers.Values)
                    spnDocumentDescription_textSentenceValues.Add(new {Name = string.Empty, Value = (wraper.HasValue ? wraper.Value : string.Empty)});

                spnDocumentDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnDocumentDescription_textSentenceValues);
            }
            {
                if(item.HasValue)
                {
                    if(!ReferenceEquals(item.Value.Description, null))
                    {
                        if(item.Value.Description.IsEnabled)
                        {
                            MVCViewElementNodeIdentifier spnDocumentDescriptionNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                            spnDocumentDescriptionNodeId.Name = "grdGridAddCompanyDocuments_tdColumnDocumentDescription_spnDocumentDescription_" + rowIdxGridAddCompanyDocuments;
                            item.Value.Description.NodeId = spnDocumentDescriptionNodeId;
                        }
                    }
                }
            }
            return spnDocumentDescription;
        }

        /// <summary>
        /// Builds the per-row "Detail" link. Its OpenInNewWindow delegate always yields false, so
        /// the document opens through the popup trigger instead. The Id takes the row index as a
        /// suffix, like the other per-row elements.
        /// </summary>
        public virtual MVCViewLink InitializeDocumentDetailP3GenElement(MVCViewElement columnDocumentDetailColumn, DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            StringValueWrapper documentDetailP3Gen_text = new StringValueWrapper ("Detail");
            StringValueWrapper documentDetailP3GenHelpText = new StringValueWrapper ("Detail");
            MVCViewLink lnkDocumentDetailP3Gen = new MVCViewLink("BusinessLine.Tendering.AddCompanyDocument.lnkDocumentDetailP3Gen@"){Controller = this, Id = ("lnkDocumentDetailP3Gen_" + rowIdxGridAddCompanyDocuments), ParentElement = columnDocumentDetailColumn, HelpText = (documentDetailP3GenHelpText), Title = (documentDetailP3GenHelpText), Text = (documentDetailP3Gen_text), OpenInNewWindow = (new DelegateValueWrapper<Boolean>(() => false))};
            if ( lnkDocumentDetailP3Gen.Text is StringFormatValueWrapper )
            {
                List<Object> documentDetailP3Gen_textSentenceValues = new List<Object>();
                StringFormatValueWrapper documentDetailP3Gen_textWrappers = (lnkDocumentDetailP3Gen.Text as StringFormatValueWrapper);

                foreach ( var wraper in  documentDetailP3Gen_textWrappers.Values)
                    documentDetailP3Gen_textSentenceValues.Add(new {Name = string.Empty, Value = (wraper.HasValue ? wraper.Value : string.Empty)});

                lnkDocumentDetailP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(documentDetailP3Gen_textSentenceValues);
            }

            // The click opens DocumentDisplay/Index in the Documents area in a 750 by 550
            // resizable popup with scroll bars, named "CompanyDocuments". It passes the document
            // Id and Model.CurrentPPI.Value.UniqueIdentifier as processCodeBuyer. CallBackUrl
            // points at RefreshAttachments on this controller for Model.ModelKey.Value. CurrentPPI
            // and ModelKey are both read while the row is built, so they must be set by then.
            lnkDocumentDetailP3Gen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger(){AreaName = ("Documents"), ControllerName = ("DocumentDisplay"), ActionName = ("Index"), PopupWindowName = ("CompanyDocuments"), PopupWidth = (750), PopupHeight = (550), ShowScrollBars = (true), PopupResizable = (true), Arguments = (new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = ("id"), Value = (item.Value.Id)}, new MVCViewArgument(){Name = ("processCodeBuyer"), Value = (Model.CurrentPPI.Value.UniqueIdentifier)}})), CallBackUrl = (MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RefreshAttachments", false))});
            GetServiceActionConfiguration(new String[]{"DocumentDisplay.Index"}, lnkDocumentDetailP3Gen);
            return lnkDocumentDetailP3Gen;
        }
        /// <summary>
        /// The main button row holds "Add selected" followed by "Close". The order of the Add calls
        /// is the order the buttons appear.
        /// </summary>
        public virtual void InitializeMainFormButtonsElement()
        {
            if ( _frmMainFormDivButtons == null )
            {
                _frmMainFormDivButtons = new MVCViewDiv(null){Controller = this, Id = ("frmMainForm_divButtons"), CssClass = ("FenlalioButtonLine"), ParentElement = _frmMainForm};
                _frmMainFormDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAddSelectedGenElement();
                _frmMainFormDivButtons.ChildElements.Add(_btnAddSelectedGen);
                InitializeClose1GenElement();
                _frmMainFormDivButtons.ChildElements.Add(_btnClose1Gen);
            }
        }

        public virtual void InitializeAddSelectedGenElement()
        {
            if ( _btnAddSelectedGen == null )
            {
                StringValueWrapper btnAddSelectedGen_text = new StringValueWrapper ("Add selected");
                StringValueWrapper btnAddSelectedGenHelpText = new StringValueWrapper ("Add selected");
                _btnAddSelectedGen = new MVCViewButton("BusinessLine.Tendering.AddCompanyDocument.btnAddSelectedGen"){Controller = this, Id = ("btnAddSelectedGen"), ParentElement = _frmMainFormDivButtons, HelpText = (btnAddSelectedGenHelpText), Title = (btnAddSelectedGenHelpText), Text = (btnAddSelectedGen_text)};
                if ( _btnAddSelectedGen.Text is StringFormatValueWrapper )
                {
                    List<Object> btnAddSelectedGen_textSentenceValues = new List<Object>();
                    StringFormatValueWrapper btnAddSelectedGen_textWrappers = (_btnAddSelectedGen.Text as StringFormatValueWrapper);

                    foreach ( var wraper in  btnAddSelectedGen_textWrappers.Values)
                        btnAddSelectedGen_textSentenceValues.Add(new {Name = string.Empty, Value = (wraper.HasValue ? wraper.Value : string.Empty)});

                    _btnAddSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnAddSelectedGen_textSentenceValues);
                }

                // The click POSTs by AJAX to ConfirmAddDocuments and blocks the form. It passes
                // the multi-selection of the grid whose Id GetId returns for
                // "grdGridAddCompanyDocuments" as grdGridAddCompanyDocumentsSelection, which
                // matches that action's parameter name.
                _btnAddSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = ("ConfirmAddDocuments"), UseAjax = (true), BlockForm = (true), Method = (HttpVerbs.Post), Arguments = (new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = ("grdGridAddCompanyDocumentsSelection"), Value = (new MVCViewSelectionArgumentValue(){GridId = (GetId("grdGridAddCompanyDocuments")), MultiSelection = (true)})}}))});
                GetServiceActionConfiguration(new String[]{"AddCompanyDocumentSupport.ConfirmAddDocuments"}, _btnAddSelectedGen);
            }
        }

        public virtual void InitializeClose1GenElement()
        {
            if ( _btnClose1Gen == null )
            {
                StringValueWrapper btnClose1Gen_text = new StringValueWrapper ("Close");
                StringValueWrapper btnClose1GenHelpText = new StringValueWrapper ("Close");
                _btnClose1Gen = new MVCViewButton("BusinessLine.Tendering.AddCompanyDocument.btnClose1Gen"){Controller = this, Id = ("btnClose1Gen"), ParentElement = _frmMainFormDivButtons, HelpText = (btnClose1GenHelpText), Title = (btnClose1GenHelpText), Text = (btnClose1Gen_text)};
                if ( _btnClose1Gen.Text is StringFormatValueWrapper )
                {
                    List<Object> btnClose1Gen_textSentenceValues = new List<Object>();
                    StringFormatValueWrapper btnClose1Gen_textWrappers = (_btnClose1Gen.Text as StringFormatValueWrapper);

                    foreach ( var wraper in  btnClose1Gen_textWrappers.Values)
                        btnClose1Gen_textSentenceValues.Add(new {Name = string.Empty, Value = (wraper.HasValue ? wraper.Value : string.Empty)});

                    _btnClose1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnClose1Gen_textSentenceValues);
                }

                // Close stays on the client: the click calls the JavaScript method
                // CloseModalSupportView and makes no server request.
                _btnClose1Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = ("CloseModalSupportView")});
            }
        }
        /// <summary>
        /// Runs the base initialization first, then builds the tree from the form root, then calls
        /// the OnAfterInitializeElements hook, so the hook sees a complete tree. Because of the
        /// null guards, a second call does not rebuild anything; CleanElements must run first for a
        /// fresh tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Nulls every element field, so the next InitializeElements builds a new tree. The
        /// "frmMainForm" entry in ViewData, the NodeIds set on model nodes, availableScreenCodes
        /// and _searchInputText are left as they are.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsSearchRegion1P2Gen = null;
            _fdsSearchRegion1P2GenTblSearchTable = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1 = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = null;
            _lblSearchFor1Gen = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = null;
            _txtInputText = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow2 = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2 = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            _btnSearch = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
            _spnResultsGen = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
            _frmMainFormDivButtons = null;
            _btnAddSelectedGen = null;
            _btnClose1Gen = null;
        }
        #endregion

        #endregion

        #region ModelValuesInitialization
        /// <summary>
        /// Sets a default only where HasValue is false, so values already on the model survive. For
        /// example, if IsParticipantsViewSelected already holds false it stays false, while an
        /// unset one becomes true. Most flags default to false; CheckReports,
        /// AllowMultipleAwardInstances, IsParticipantsViewSelected, CheckAwardReportsSequence and
        /// AcceptComposedResult default to true.
        /// </summary>
        protected override void SetModelDefaultValues()
        {

            if ( !Model.MandatoryToReplyAllObjections.HasValue )
            {
                Model.MandatoryToReplyAllObjections.Value = false;
            }
            if ( !Model.BusinessItemConfigName.HasValue )
            {
                Model.BusinessItemConfigName.Value = "GeneralPriceListItemProperties";
            }
            if ( !Model.IsSendPreliminaryReportActionAvailable.HasValue )
            {
                Model.IsSendPreliminaryReportActionAvailable.Value = false;
            }
            if ( !Model.NumberOfItemsPerPage.HasValue )
            {
                // Fifty items per page is the page size used when the model has none.
                Model.NumberOfItemsPerPage.Value = 50;
            }
            if ( !Model.IsSelectedAllLots.HasValue )
            {
                Model.IsSelectedAllLots.Value = false;
            }
            if ( !Model.SavePriceListBusinessItemLineValues.HasValue )
            {
                Model.SavePriceListBusinessItemLineValues.Value = false;
            }
            if ( !Model.SaveBusinessItemLineValues.HasValue )
            {
                Model.SaveBusinessItemLineValues.Value = false;
            }
            if ( !Model.CheckReports.HasValue )
            {
                Model.CheckReports.Value = true;
            }
            if ( !Model.AllowMultipleAwardInstances.HasValue )
            {
                Model.AllowMultipleAwardInstances.Value = true;
            }
            if ( !Model.CheckRepliesClassificationSection.HasValue )
            {
                Model.CheckRepliesClassificationSection.Value = false;
            }
            if ( !Model.DisclaimerAgreement.HasValue )
            {
                Model.DisclaimerAgreement.Value = false;
            }
            if ( !Model.ShowDisqualifyButton.HasValue )
            {
                Model.ShowDisqualifyButton.Value = false;
            }
            if ( !Model.IsParticipantsViewSelected.HasValue )
            {
                Model.IsParticipantsViewSelected.Value = true;
            }
            if ( !Model.IsEvaluationAreaVisible.HasValue )
            {
                Model.IsEvaluationAreaVisible.Value = false;
            }
            if ( !Model.IsCreateNewPreliminaryReportActionEnabled.HasValue )
            {
                Model.IsCreateNewPreliminaryReportActionEnabled.Value = false;
            }
            if ( !Model.TaskOwnersValidation.HasValue )
            {
                Model.TaskOwnersValidation.Value = false;
            }
            if ( !Model.HasAwardSupplierReports.HasValue )
            {
                Model.HasAwardSupplierReports.Value = false;
            }
            if ( !Model.AllowOneContractPerLotOnly.HasValue )
            {
                Model.AllowOneContractPerLotOnly.Value = false;
            }
            if ( !Model.CheckAwardReportsSequence.HasValue )
            {
                Model.CheckAwardReportsSequence.Value = true;
            }
            if ( !Model.AcceptComposedResult.HasValue )
            {
                Model.AcceptComposedResult.Value = true;
            }
            if ( !Model.AllowDefaultTypeOverride.HasValue )
            {
                Model.AllowDefaultTypeOverride.Value = false;
            }
        }
        /// <summary>
        /// Unlike SetModelDefaultValues, this method overwrites each listed node with a new object
        /// or empty collection, whatever it held before. Each NodeBase except BuyerCatalogDetails
        /// also gets InitializeChildNodes, so those collections start with an empty child list.
        /// CompanyDocuments and AddDocumentsFileSelection are not reset here.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            
            Model.CurrentAward.Value = new AwardModel();
            Model.CurrentOpeningDetails.Value = new NodeBase<OpeningDetailModelValueNode>();
            Model.CurrentOpeningDetails.Value.InitializeChildNodes();
            Model.CurrentBasketItems.Value = new NodeBase<Int64ValueNode>();
            Model.CurrentBasketItems.Value.InitializeChildNodes();
            Model.CurrentAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
            Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();
            Model.CanceledAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
            Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();
            Model.CurrentObjectionDecision.Value = new ObjectionDecisionModel();
            Model.AvailableRequestLots.Value = new NodeBase<LotModelValueNode>();
            Model.AvailableRequestLots.Value.InitializeChildNodes();
            Model.BuyerCatalogDetails.Value = new NodeBase<BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();
            Model.FilteredReplies.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.FilteredReplies.Value.InitializeChildNodes();
            Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
            Model.CurrentLots.Value.InitializeChildNodes();
            Model.AwardAttachmentsSelector.Value = new NodeBase<Int64ValueNode>();
            Model.AwardAttachmentsSelector.Value.InitializeChildNodes();
            Model.Attachments.Value = new NodeBase<DocumentModelValueNode>();
            Model.Attachments.Value.InitializeChildNodes();
            Model.NonComplianceInEdition.Value = new AwardQualificationItemNonComplianceModel();
            Model.CurrentPreliminaryReport.Value = new PreliminaryReportModel();
            Model.PreliminaryReportFinalDocuments.Value = new NodeBase<DocumentModelValueNode>();
            Model.PreliminaryReportFinalDocuments.Value.InitializeChildNodes();
            Model.SelectedPRDocumentsIds.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedPRDocumentsIds.Value.InitializeChildNodes();
            Model.CurrentAwardedSuppliersContracts.Value = new NodeBase<AwardSupplierContractReportModelValueNode>();
            Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();
            Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();
            Model.FinalReportDocuments.Value.InitializeChildNodes();
            Model.CurrentFinalReport.Value = new FinalReportModel();
            Model.CurrentPreliminaryReport.Value = new PreliminaryReportModel();
        }
        #endregion

        #region ViewElements_Events_Methods


        /// <summary>
        /// The body is empty, so values in frmData are not copied into the model by this method.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            

        }

        #region MainFormTriggerMethods

        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        private void MainFormExtensibleAttributesUpdate()
        {

        }
        #endregion


        #region Index
        /// <summary>
        /// Only GET is accepted. A null Model closes the modal before any credit check. The result
        /// starts as an EmptyResult; when credits are short or the before-meta-action fails, a
        /// message is added, and only a non-AJAX request gets the full view, so an AJAX caller
        /// receives the empty result.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            

            if(Model == null)
                return CloseModal();

            ActionResult result = new EmptyResult();

            if ( HasCreditsToPerformAction ( "AddCompanyDocumentSupport.Index" ) )
            {
                if ( this.ExecuteBeforeActionMetaAction ( "Index" ) )
                {
                    result = IndexInternal ();

                    this.ExecuteAfterActionMetaAction ( "Index" );

                    // The credit view action is recorded only after IndexInternal and the
                    // after-meta-action have run and IsActionSuccesful returns true. A failed
                    // action records nothing.
                    if ( this.IsActionSuccesful () )
                    {
                        CreditManagementHelper.CreditViewAction ( this, ScreenCode + ".AddCompanyDocumentSupport.Index" , CONTROLLER_NAME, "BusinessLine" );
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage ( "Index" );
                    
                    if ( !this.IsAjaxRequest () )
                    {
                    InitializeElements();
                    result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if ( !this.IsAjaxRequest () )
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The overridable body of Index: it builds the element tree, sets up the view actions and
        /// renders the page. InitializeViewActions runs after the elements exist.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
			this.InitializeViewActions();
            return View(ViewName, Model);
            
        }


        #endregion
        #region ConfirmAddDocuments
        /// <summary>
        /// Action: ConfirmAddDocuments<br />
        /// Type: Selection<br />
        /// BackURL: True<br />
        /// SameScreenAction: True<br />
        /// HELP_SECTION: ActionInstructions.Selection
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ConfirmAddDocuments(String grdGridAddCompanyDocumentsSelection)
        {
            // When model storage is enabled, the posted selection string is parsed into the model,
            // and the context URL is updated, before the null-model, credit and meta-action
            // checks. The stored selection therefore stays in the model even if the action is then
            // refused.
            if(this.ModelStorageEnabled)
            {
                ProcessConfirmAddDocumentsSelectionArguments(grdGridAddCompanyDocumentsSelection);
                this.UpdateCurrentContextUrl();
            }
            

            if(Model == null)
                return CloseModal();

            ActionResult result = new EmptyResult();

            if ( HasCreditsToPerformAction ( "AddCompanyDocumentSupport.ConfirmAddDocuments" ) )
            {
                if ( this.ExecuteBeforeActionMetaAction ( "ConfirmAddDocuments" ) )
                {
                    result = ConfirmAddDocumentsInternal();

                    this.ExecuteAfterActionMetaAction ( "ConfirmAddDocuments" );

                    if ( this.IsActionSuccesful () )
                    {
                        CreditManagementHelper.CreditViewAction ( this, ScreenCode + ".AddCompanyDocumentSupport.ConfirmAddDocuments" , CONTROLLER_NAME, "BusinessLine" );
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage ( "ConfirmAddDocuments" );
                    
                    if ( !this.IsAjaxRequest () )
                    {
                    InitializeElements();
                    result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if ( !this.IsAjaxRequest () )
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// As written, it re-renders the same view. Because the selection is already in
        /// AddDocumentsFileSelection, the checkboxes of the chosen rows render ticked.
        /// </summary>
        protected virtual ActionResult ConfirmAddDocumentsInternal()
        {
            InitializeElements();
			this.InitializeViewActions();
            return View(ViewName, Model);
            
        }

        /// <summary>
        /// Parses the raw selection string with ParseGridSelection and replaces
        /// AddDocumentsFileSelection with the result. That same list feeds the IsChecked test in
        /// the grid rows.
        /// </summary>
        protected virtual void ProcessConfirmAddDocumentsSelectionArguments(String grdGridAddCompanyDocumentsSelection)
        {
            Model.AddDocumentsFileSelection.SetValueFromSelectionList(base.ParseGridSelection(grdGridAddCompanyDocumentsSelection));
        }
        #endregion
        #region Search
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
        {
            // The query value is stored before the storage check, so SearchInputText holds it on
            // every path, including the one that closes the modal.
            _searchInputText = inputText;
            if(this.ModelStorageEnabled)
            {
                ProcessSearchBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            

            if(Model == null)
                return CloseModal();

            ActionResult result = new EmptyResult();

            if ( HasCreditsToPerformAction ( "AddCompanyDocumentSupport.Search" ) )
            {
                if ( this.ExecuteBeforeActionMetaAction ( "Search" ) )
                {
                    result = SearchInternal();

                    this.ExecuteAfterActionMetaAction ( "Search" );

                    if ( this.IsActionSuccesful () )
                    {
                        CreditManagementHelper.CreditViewAction ( this, ScreenCode + ".AddCompanyDocumentSupport.Search" , CONTROLLER_NAME, "BusinessLine" );
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage ( "Search" );
                    
                    if ( !this.IsAjaxRequest () )
                    {
                    InitializeElements();
                    result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if ( !this.IsAjaxRequest () )
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the tree and renders the view. The text in _searchInputText is not read in this
        /// method.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();
			this.InitializeViewActions();
            return View(ViewName, Model);
            
        }

        /// <summary>
        /// Empty hook called only when model storage is enabled, before the context URL is updated.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }
        #endregion
        #region GridAddCompanyDocumentsGoToPage
        /// <summary>
        /// When model storage is off and there is no model, the model is rebuilt first, with
        /// AvoidCallingInitTransaction set to true. If Model is still null, the modal closes.
        /// Otherwise the posted selection replaces AddDocumentsFileSelection before paging, so the
        /// ticks made on the current page carry over to the next one, and the indexes and page
        /// number go to the internal handler.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridAddCompanyDocumentsGoToPage(int startIdx, int endIdx, int pageNumber, AwardEditInitActionEnum? currentInitAction, String grdGridAddCompanyDocumentsSelection)
        {
            if (!this.ModelStorageEnabled)
            {
                if (Model == null)
                {                    
                    this.AvoidCallingInitTransaction = true;
                    this.InitializeModel(false, null, null, null);
                }                  
            }              
            if(Model == null)
                return CloseModal();
            Model.AddDocumentsFileSelection.SetValueFromSelectionList(base.ParseGridSelection(grdGridAddCompanyDocumentsSelection));
            return GridAddCompanyDocumentsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region GridAddCompanyDocumentsOrderBy
        /// <summary>
        /// Passes the column, sort direction and selection straight to the overridable internal
        /// method, with no credit or meta-action checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridAddCompanyDocumentsOrderBy(String columnId, String sort, String grdGridAddCompanyDocumentsSelection)
        {
            return GridAddCompanyDocumentsOrderByInternal(columnId, sort, grdGridAddCompanyDocumentsSelection);
        }

        /// <summary>
        /// As written, it returns an EmptyResult and ignores all three arguments.
        /// </summary>
        protected virtual ActionResult GridAddCompanyDocumentsOrderByInternal(String columnId, String sort, String grdGridAddCompanyDocumentsSelection)
        {
            return new EmptyResult();
        }
        #endregion
        /// <summary>
        /// Always true, which marks this controller as a support controller.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Maps a model path string to its node through the switch. Only "Model_CompanyDocuments"
        /// is recognized; any other path, and a CompanyDocuments value that is null or not an
        /// INode, yields null. The searchInsideIncludes flag is not read.
        /// </summary>
        public override INode GetModelAttributeByPath ( string modelAttributePath, bool searchInsideIncludes = true )
        {
            object value = null;

            switch ( modelAttributePath ) 
            {    
                 case "Model_CompanyDocuments" : 
                 {
                     value = Model.CompanyDocuments;
                     break;
                 }
                default: 
                {break;}
            }    

            if ( value is INode ) 
            {
                return (value as INode);
            }

            return null;
        }
        #endregion
    }
}
