/*
 * Builds and serves a screen for choosing a business operation: a search region with a text box
 * and Create, Cancel and close, and Search buttons, above a paged grid of found operations where
 * each row has a Select link. The view is a tree of elements built lazily by the
 * Initialize...Element methods, starting from InitializeElements; each builds its element only
 * when its field is null and attaches it to a parent that already exists. Index, SelectOperation,
 * Search and Cancel each run the same pipeline: a credit check, a before-action hook, an Internal
 * method, an after-action hook and a credit charge on success. The model is filled from the
 * tendering service in InitModelInternal and FillModel, and the grid's paginator and row links
 * call back into this controller's actions.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Marketplace.Operations.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataOperations;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.ActionResults;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.DataSheetManager.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Themes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectBusinessOperationControllerGenerated : BusinessLineControllerBase<SelectBusinessOperationModel>
    {
        /// <summary>
        /// Area name
        /// </summary>
        private const String AREA_NAME = "Tendering";

        /// <summary>
        /// Controller name
        /// </summary>
        private const String CONTROLLER_NAME = "SelectBusinessOperation";

        /// <summary>
        /// Name of view
        /// </summary>
        private const String VIEW_NAME = "SelectBusinessOperation";


        /// <summary>
        /// The release name to which this controller belongs
        /// </summary>
        public override String ReleaseName
        {
            // Fixed release name. The credit charge calls in the action methods pass the same
            // "BusinessLine" literal as their last argument, so both places must change together.
            get
            {
                return  "BusinessLine";
            }
        }

        /// <summary>
        /// The area name this controller belongs to.
        /// </summary>
        public override String AreaName
        {
            get
            {
                // Returns AREA_NAME. The Cancel, Search and Select triggers and the grid
                // paginator's postback also use AREA_NAME, so changing the constant moves all of
                // those routes. The Create button targets its own "Operations" area instead.
                return  AREA_NAME;
            }
        }

        /// <summary>
        /// The name of the controller.
        /// </summary>
        public override String ControllerName
        {
            get
            {
                // The Ajax triggers and the paginator spell out "SelectBusinessOperation" as a
                // literal instead of reading this property, so renaming the controller means
                // editing those strings as well.
                return  CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// The view to which this controller uses.
        /// </summary>
        public override String ViewName
        {
            get
            {
                // Every View(...) call in the action methods renders this view name, including the
                // fallback views built when the credit or before-action checks fail.
                return  VIEW_NAME;
            }
        }

        /// <summary>
        /// Priviledge code related to this controller.
        /// </summary>
        public override String ScreenCode
        {
            get
            {
                // Also used as the prefix of each credit-charge key. For Index the key becomes
                // "BusinessLine.Tendering.SelectBusinessOperation" +
                // ".SelectBusinessOperation.Index", so the controller name appears twice in the
                // final key.
                return  "BusinessLine.Tendering.SelectBusinessOperation";
            }
        }


        /// <summary>
        /// Perspective passed to CreateModel. It stays null until FoundOperationsGoToPage copies
        /// the posted perspective into it, just before it rebuilds a model that was not kept
        /// between calls.
        /// </summary>
        private Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectBusinessOperationPerspectiveEnum> _currentPerspective;

        /// <summary>
        /// Root of the element tree. Its null check in InitializeMainFormElement makes repeated
        /// InitializeElements calls reuse the existing tree instead of building a second one.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblRenderElement;

        protected MVCViewTableRow _tblRenderElementTrRow1;

        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;

        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;

        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;

        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;

        /// <summary>
        /// Field set that frames the search table. The same title wrapper supplies its help text,
        /// title and legend.
        /// </summary>
        protected MVCViewFieldSet _fdsSearchRegionP2Gen;

        protected MVCViewTable _fdsSearchRegionP2GenTblSearchTable;

        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;

        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;

        protected MVCViewLabel _lblInputString;

        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;

        /// <summary>
        /// Search input. The Search button's trigger reads this element when the trigger is
        /// evaluated, and the label and text box point at each other through AssociatedElementId
        /// and AssociatedLabel.
        /// </summary>
        protected MVCViewTextBox _txtInputSearchText;

        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;

        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;

        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;

        protected MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;

        protected MVCViewButton _btnCreateNew;

        protected MVCViewButton _btnCancelAndCloseGen;

        protected MVCViewButton _btnSearchGen;

        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;

        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;

        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;

        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;

        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;

        protected MVCViewSpan _spnResultsGen;

        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;

        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;

        /// <summary>
        /// Results grid, bound to Model.FoundOperations. InitializeFoundOperationsElement reads the
        /// model, so the model must exist before the element tree is built.
        /// </summary>
        protected MVCViewGrid _grdFoundOperations;


        // INDEX action bound arguments
        private System.Nullable<bool> _indexOnlyActive;
        /// <summary>
        /// Index writes its raw arguments into these fields on every call.
        /// ProcessIndexBoundArguments copies them into the model only on the branch where
        /// ModelStorageEnabled is true.
        /// </summary>
        private string _indexBuyerDossierModelKey;
        private string _indexProfileName;
        private string _indexParentController;


        // SelectOperation action bound arguments
        private Nullable<long> _selectOperationOperationId;
        /// <summary>
        /// SelectOperation records its arguments here and exposes them through the public
        /// properties below. ProcessSelectOperationBoundArguments, as shown, does not copy them
        /// into the model.
        /// </summary>
        private String _selectOperationOperationName;
        private String _selectOperationOperationUniqueIdentifier;



        /// <summary>
        /// Holds the operation id received by the last SelectOperation call, or null when the
        /// request carried none.
        /// </summary>
        public Nullable<long> SelectOperationOperationId
        {
            get
            {
                return  _selectOperationOperationId;
            }
            set
            {
                _selectOperationOperationId = value;
            }
        }
        
        /// <summary>
        /// Holds the operation name received by the last SelectOperation call.
        /// </summary>
        public String SelectOperationOperationName
        {
            get
            {
                return  _selectOperationOperationName;
            }
            set
            {
                _selectOperationOperationName = value;
            }
        }
        
        /// <summary>
        /// Holds the unique identifier received by the last SelectOperation call.
        /// </summary>
        public String SelectOperationOperationUniqueIdentifier
        {
            get
            {
                return  _selectOperationOperationUniqueIdentifier;
            }
            set
            {
                _selectOperationOperationUniqueIdentifier = value;
            }
        }


        // Search action bound arguments

private String _searchInputText;


        /// <summary>
        /// Holds the text sent by the Search button's "inputText" argument. Search stores it here
        /// before any other step.
        /// </summary>
        public String SearchInputText
        {
            get
            {
                return  _searchInputText;
            }
            set
            {
                _searchInputText = value;
            }
        }


        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It is created on first request.
        /// </summary>
        private List<string> availableScreenCodes;



        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // Lazily creates an empty list and returns that same instance afterwards, so codes a
            // caller adds to the result stay in the list for later calls on this controller.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Method that indicates if we should disable the access validation of the actions of this controller.
        /// </summary>
        /// <returns> True if to disable or False otherwise.</returns>
        protected override Boolean DisableAccessValidation()
        {
            // Returns true, telling the base class to turn off access validation for this
            // controller's actions.
            return  true;
        }
        
        public virtual void InitializeMainFormElement()
        {
            // Builds the form only once. CleanElements resets the field to null so the next call
            // rebuilds it.
            if(_frmMainForm == null)
            {
                #region MAINFORM Container Declaration

                // The form gets its own child collection before InitializeRenderElementElement
                // runs, because that child reads _frmMainForm as its ParentElement and is then
                // added to this collection.
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region frmMainForm Child Elements Initialization
                // Builds the outer render table, which in turn builds the whole subtree below it,
                // before the table is added as the form's single child.
                InitializeRenderElementElement();

                // After this, the completed form is put into ViewData under "frmMainForm", so the
                // view receives the whole tree through that key rather than through the model.
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                #endregion

                // Add form to layout (as it is the parent container)
                ViewData["frmMainForm"] = _frmMainForm;

                #region MAINFORM Triggers Initialization
                // Adds a form-level Enter key trigger aimed at the id GetId returns for
                // "btnSearchGen". This ties the key press to the Search button, which is built
                // further down in the same tree.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchGen")));
                #endregion
                #endregion
            }
        }
        
        public virtual void InitializeRenderElementElement()
        {
            // Same lazy pattern as every container initializer below: create the element only when
            // its field is null, set its parent, then build and add its children.
            if(_tblRenderElement == null)
            {
                #region RenderElement Container Declaration

                // Outer table with CSS class "FormContainer". Its parent is the form, which must
                // already be assigned, so InitializeMainFormElement has to run first.
                _tblRenderElement = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region tblRenderElement Child Elements Initialization
                // The outer table has a single row, which holds a single cell, which holds the
                // main table.
                InitializeRenderElementRow1Element();

                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Element()
        {
            if(_tblRenderElementTrRow1 == null)
            {
                #region trRow1 Container Declaration

                // Rows take their children through Cells rather than ChildElements, so the
                // initializers below add cells with Cells.Add.
                _tblRenderElementTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1",
                    ParentElement = _tblRenderElement,
                    Cells = new MVCViewTableCellCollection()
                };


                #region trRow1 Child Elements Initialization
                // Builds the single cell of the outer row before it is added to Cells.
                InitializeRenderElementRow1Cell1Element();

                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1 == null)
            {
                #region tdCell1 Container Declaration

                // Cell that hosts the main table. Its Id follows the underscore path pattern shown
                // here: parent id, then "_" and the local name.
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1",
                    ParentElement = _tblRenderElementTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region tdCell1 Child Elements Initialization
                // Builds the main table whose top row holds the search region and whose bottom row
                // holds the results.
                InitializeRenderElementRow1Cell1MainTableElement();

                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                #region mainTable Container Declaration

                // Main table with CSS class "Form", parented to the outer cell created just above.
                _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable",
                    CssClass = "Form",
                    ParentElement = _tblRenderElementTrRow1TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region mainTable Child Elements Initialization
                // Top row first, then bottom row. The two Add calls fix the order: the search
                // region renders above the results.
                InitializeRenderElementRow1Cell1MainTableTopRowElement();

                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                // Builds the bottom row with the results table and grid. It does not depend on the
                // search region, but the grid needs Model.FoundOperations to be set.
                InitializeRenderElementRow1Cell1MainTableBottomRowElement();

                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                #region trTopRow Container Declaration

                // Top row of the main table. It holds one cell for the search field set.
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };


                #region trTopRow Child Elements Initialization
                // Builds the cell that will contain the search field set.
                InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();

                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                #region tdCell1 Container Declaration

                // Cell parented to the top row. The field set created next names this cell as its
                // ParentElement.
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region tdCell1 Child Elements Initialization
                // Creates the search field set and its nested search table, label, text box and
                // buttons.
                InitializeSearchRegionP2GenElement();

                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegionP2Gen);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeSearchRegionP2GenElement()
        {
            if(_fdsSearchRegionP2Gen == null)
            {
                #region fdsSearchRegionP2Gen Container Declaration

                // A single wrapper with a fixed English text is shared by the help text, title and
                // legend. The sentence code passed to the field set below identifies the same help
                // text by key.
                StringValueWrapper textsearchRegionP2GenScreenElementTitle = new StringValueWrapper("Search for Operations");

                // The constructor argument is the element's screen-element code: the screen code
                // followed by the element id. The other elements in this tree follow the same
                // pattern.
                _fdsSearchRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectBusinessOperation.fdsSearchRegionP2Gen")
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                    HelpText = textsearchRegionP2GenScreenElementTitle,
                    Title = textsearchRegionP2GenScreenElementTitle,
                    Legend = textsearchRegionP2GenScreenElementTitle,
                    SentenceCode = "BusinessLine.Tendering.SelectBusinessOperation.fdsSearchRegionP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region fdsSearchRegionP2Gen Child Elements Initialization
                // Builds the two-row search table: the label, text box and validation cells first,
                // then the button row.
                InitializeSearchRegionP2GenSearchTableElement();

                _fdsSearchRegionP2Gen.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTable);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            if(_fdsSearchRegionP2GenTblSearchTable == null)
            {
                #region searchTable Container Declaration

                // Search table with CSS class "Form", parented to the field set.
                _fdsSearchRegionP2GenTblSearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable",
                    CssClass = "Form",
                    ParentElement = _fdsSearchRegionP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region searchTable Child Elements Initialization
                // Row 1 must be built before row 2 only for document order. Within row 1, the
                // label's cell must come before the text box's cell.
                InitializeSearchRegionP2GenSearchTableRow1Element();

                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1);
                // Builds the button row. Its single cell spans the three cells of row 1.
                InitializeSearchRegionP2GenSearchTableRow2Element();

                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            if(_fdsSearchRegionP2GenTblSearchTableTrRow1 == null)
            {
                #region trRow1 Container Declaration

                // First search row with three cells: label, field and validation.
                _fdsSearchRegionP2GenTblSearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTable,
                    Cells = new MVCViewTableCellCollection()
                };


                #region trRow1 Child Elements Initialization
                // The label cell comes first. InitializeInputSearchTextElement later sets
                // AssociatedLabel from _lblInputString, so the label must exist by then, or the
                // text box is linked to null.
                InitializeSearchRegionP2GenSearchTableRow1Cell1Element();

                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);
                // Builds the field cell containing the text box. It runs after the label cell, so
                // the label link can be set.
                InitializeSearchRegionP2GenSearchTableRow1Cell2Element();

                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);
                // Builds the validation cell, which has no children.
                InitializeSearchRegionP2GenSearchTableRow1Cell3Element();

                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
        {
            if(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null)
            {
                #region tdCell1 Container Declaration

                // Cell with CSS class "Label" that holds the search label.
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region tdCell1 Child Elements Initialization
                // Creates the "Search for" label, associated with the text box by id.
                InitializeInputStringElement();

                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblInputString);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeInputStringElement()
        {
            if(_lblInputString == null)
            {
                #region inputString Container Declaration
                // Fixed label text. The same wrapper is used for the help text and title too.
                StringValueWrapper text = new StringValueWrapper("Search for");

                // AssociatedElementId names the text box by its Id string. Renaming
                // "txtInputSearchText" in one place without the other breaks the link.
                _lblInputString = new MVCViewLabel("BusinessLine.Tendering.SelectBusinessOperation.lblInputString")
                {
                    Controller = this,
                    Id = "lblInputString",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    AssociatedElementId = "txtInputSearchText",
                };

                // Runs only when the label text is a format wrapper. Each format value becomes an
                // entry with an empty key, and a value with no content becomes an empty string.
                // The entries are serialized into the data-sentencevalues HTML attribute.
                if(_lblInputString.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textFormat = _lblInputString.Text as StringFormatValueWrapper;
                    foreach(var item in textFormat.Values) 
                    {
                        // Example: format values "3" and one with no value give [{key:"",
                        // value:"3"}, {key:"", value:""}].
                        sentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }
                    // The JSON is serialized with a helper intended for HTML attribute values
                    // before it is stored on the element.
                    _lblInputString.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                #endregion
            }
        }
        
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            if(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null)
            {
                #region tdCell2 Container Declaration

                // Cell with CSS class "Field" that holds the search text box.
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region tdCell2 Child Elements Initialization
                // Creates the text box. It must run after InitializeInputStringElement, which the
                // preceding cell triggers.
                InitializeInputSearchTextElement();

                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputSearchText);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeInputSearchTextElement()
        {
            if(_txtInputSearchText == null)
            {
                #region inputSearchText Container Declaration
                // An empty text wrapper, so the text box carries blank help text and title.
                StringValueWrapper text = new StringValueWrapper("");

                // Id and Name are both "txtInputSearchText". The Id is what the label's
                // AssociatedElementId refers to, and the Name is the posted form field name.
                _txtInputSearchText = new MVCViewTextBox("BusinessLine.Tendering.SelectBusinessOperation.txtInputSearchText")
                {
                    Controller = this,
                    Id = "txtInputSearchText",
                    Name = "txtInputSearchText",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2,
                    HelpText = text,
                    Title = text,
                };


                // Links the text box back to the label built earlier. This completes the two-way
                // link started by the label's AssociatedElementId.
                _txtInputSearchText.AssociatedLabel = _lblInputString;


                #endregion
            }
        }
        
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
        {
            if(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null)
            {
                #region tdCell3 Container Declaration

                // Cell with CSS class "Validation". Unlike the other cells it is created without a
                // child collection and gets no children here.
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1
                };


                #endregion
            }
        }
        
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
        {
            if(_fdsSearchRegionP2GenTblSearchTableTrRow2 == null)
            {
                #region trRow2 Container Declaration

                // Second search row. It has only one cell, which spans the full width.
                _fdsSearchRegionP2GenTblSearchTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTable,
                    Cells = new MVCViewTableCellCollection()
                };


                #region trRow2 Child Elements Initialization
                // Builds the spanning cell holding the buttons.
                InitializeSearchRegionP2GenSearchTableRow2Cell2Element();

                _fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
        {
            if(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null)
            {
                #region tdCell2 Container Declaration

                // ColumnSpan 3 matches the three cells of row 1 (label, field, validation), so the
                // buttons stretch across the whole table.
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region tdCell2 Child Elements Initialization
                // Builds the button line before attaching it to this cell.
                InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();

                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);
                #endregion


                // Sets the same span of 3 again after the children are added. The value is
                // unchanged.
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);

                #endregion
            }
        }
        
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
        {
            if(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null)
            {
                #region divButtons Container Declaration

                // Container with CSS class "FenlalioButtonLine". Buttons are added in the order
                // Create, Cancel and close, Search.
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region divButtons Child Elements Initialization
                // Create opens a different controller, so it needs Model.CurrentUrl and
                // Model.CurrentPageName to be available at build time.
                InitializeCreateNewElement();

                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCreateNew);
                // Builds the Cancel and close button, which calls this controller's Cancel action.
                InitializeCancelAndCloseGenElement();

                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelAndCloseGen);
                // Builds the Search button, the target of the form's Enter key trigger.
                InitializeSearchGenElement();

                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearchGen);
                #endregion


                #endregion
            }
        }
        

        
        /// <summary>
        /// Method that initializes Button CreateNew.
        /// </summary>
        public virtual void InitializeCreateNewElement()
        {
            // Built once. The click trigger below reads Model, so Model must be set before this
            // runs.
            if(_btnCreateNew == null)
            {
                #region createNew Container Declaration
                // Fixed button caption "Create", also used as help text and title.
                StringValueWrapper text = new StringValueWrapper("Create");

                _btnCreateNew = new MVCViewButton("BusinessLine.Tendering.SelectBusinessOperation.btnCreateNew")
                {
                    Controller = this,
                    Id = "btnCreateNew",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                // Same sentence-values serialization as the label: each format value becomes
                // {key:"", value}, with missing values as empty strings.
                if(_btnCreateNew.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textFormat = _btnCreateNew.Text as StringFormatValueWrapper;
                    foreach(var item in textFormat.Values) 
                    {
                        sentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }
                    _btnCreateNew.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // Clicking redirects to the Create action of OperationEdit in the "Operations"
                // area and "Marketplace" release, not to this controller.
                _btnCreateNew.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Operations",
                    ControllerName = "OperationEdit",
                    ActionName = "Create",
                    ReleaseName = "Marketplace",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            // asPopupView true asks the target action for its popup form.
                            // prevCtxUrl and prevCtxLbl carry this page's URL and name so the
                            // target can link back to it.
                            Name = "asPopupView",
                            Value = new BooleanValueWrapper(true)
                        },
                        // URL to give to the action in order to be able to return at the end of the action
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        // Label to concatenate to the returning breadcrumb link.
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        }
                    })
                });

                // Passes the "OperationEdit.Create" service-action key together with the button to
                // the base class helper.
                GetServiceActionConfiguration(new[] { "OperationEdit.Create" }, _btnCreateNew);

                #endregion
            }
        }
        
        /// <summary>
        /// Method that initializes Button CancelAndCloseGen.
        /// </summary>
        public virtual void InitializeCancelAndCloseGenElement()
        {
            // Built once, like the other buttons.
            if(_btnCancelAndCloseGen == null)
            {
                #region cancelAndCloseGen Container Declaration
                // Fixed caption "Cancel and close".
                StringValueWrapper text = new StringValueWrapper("Cancel and close");

                _btnCancelAndCloseGen = new MVCViewButton("BusinessLine.Tendering.SelectBusinessOperation.btnCancelAndCloseGen")
                {
                    Controller = this,
                    Id = "btnCancelAndCloseGen",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                // Same sentence-values serialization as the other captions.
                if(_btnCancelAndCloseGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textFormat = _btnCancelAndCloseGen.Text as StringFormatValueWrapper;
                    foreach(var item in textFormat.Values) 
                    {
                        sentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }
                    _btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // Ajax GET to this controller's Cancel action. BlockForm is set, and no arguments
                // are sent; CancelInternal answers with CloseModal.
                _btnCancelAndCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SelectBusinessOperation",
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                // Registers the "SelectBusinessOperation.Cancel" service-action key with the
                // button through the base helper.
                GetServiceActionConfiguration(new[] { "SelectBusinessOperation.Cancel" }, _btnCancelAndCloseGen);

                #endregion
            }
        }
        
        /// <summary>
        /// Method that initializes Button SearchGen.
        /// </summary>
        public virtual void InitializeSearchGenElement()
        {
            // Built once.
            if(_btnSearchGen == null)
            {
                #region searchGen Container Declaration
                // Fixed caption "Search".
                StringValueWrapper text = new StringValueWrapper("Search");

                _btnSearchGen = new MVCViewButton("BusinessLine.Tendering.SelectBusinessOperation.btnSearchGen")
                {
                    Controller = this,
                    Id = "btnSearchGen",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                // Same sentence-values serialization as the other captions.
                if(_btnSearchGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textFormat = _btnSearchGen.Text as StringFormatValueWrapper;
                    foreach(var item in textFormat.Values) 
                    {
                        sentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }
                    _btnSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // Ajax GET to Search. The single argument name "inputText" must match the Search
                // action's parameter name for model binding.
                _btnSearchGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SelectBusinessOperation",
                    ActionName = "Search",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            // The value comes from a lambda, so the text box field is looked up
                            // when the argument is evaluated, not when the trigger is built.
                            // AddEncodeUri escapes the typed text before it joins the URL; for
                            // example, "a&b" does not split into two query parameters.
                            Name = "inputText",
                            // Add the encode uri setting if sensibe content will be sent.
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtInputSearchText,
                                // encode uri flag is used to encode the value that is joined to the url. Please consider 
                                // to use it always that there is a possibility that values contain special characters
                                // that should be encoded.
                                AddEncodeUri = true,
                                
                            }
                        }
                    })
                });

                // Registers the "SelectBusinessOperation.Search" key with the button through the
                // base helper.
                GetServiceActionConfiguration(new[] { "SelectBusinessOperation.Search" }, _btnSearchGen);

                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null)
            {
                #region trBottomRow Container Declaration

                // Bottom row of the main table, holding the results table.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };


                #region trBottomRow Child Elements Initialization
                // Builds the bottom cell and its results table before adding the cell to the row.
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
            {
                #region tdCell1 Container Declaration

                // Cell parented to the bottom row. It contains the full-width results table.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region tdCell1 Child Elements Initialization
                // Builds the results table with a title row and a grid row.
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement();

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null)
            {
                #region tableResults Container Declaration

                // Results table with CSS class "FullWidth".
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults",
                    CssClass = "FullWidth",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region tableResults Child Elements Initialization
                // Title row first, so the "Results" caption renders above the grid.
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);
                // Builds the grid row. This is where the model-dependent grid is created.
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null)
            {
                #region trGridTitleRow Container Declaration

                // Row carrying the "Results" caption.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults,
                    Cells = new MVCViewTableCellCollection()
                };


                #region trGridTitleRow Child Elements Initialization
                // Builds the caption cell.
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null)
            {
                #region tdCell1 Container Declaration

                // Cell that holds the caption span.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region tdCell1 Child Elements Initialization
                // Creates the "Results" span.
                InitializeResultsGenElement();

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResultsGen);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeResultsGenElement()
        {
            if(_spnResultsGen == null)
            {
                #region resultsGen Container Declaration
                // Fixed caption "Results", also used as help text and title.
                StringValueWrapper text = new StringValueWrapper("Results");

                _spnResultsGen = new MVCViewSpan("BusinessLine.Tendering.SelectBusinessOperation.spnResultsGen")
                {
                    Controller = this,
                    Id = "spnResultsGen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                // Same sentence-values serialization as the other captions.
                if(_spnResultsGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textFormat = _spnResultsGen.Text as StringFormatValueWrapper;
                    foreach(var item in textFormat.Values) 
                    {
                        sentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }
                    _spnResultsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null)
            {
                #region trGridRow Container Declaration

                // Row that holds the grid cell.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults,
                    Cells = new MVCViewTableCellCollection()
                };


                #region trGridRow Child Elements Initialization
                // Builds the cell containing the grid.
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
            {
                #region tdCell1 Container Declaration

                // Cell parented to the grid row. The grid created next names it as its
                // ParentElement.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                #region tdCell1 Child Elements Initialization
                // Creates the grid, its paginator, headers and row creator.
                InitializeFoundOperationsElement();

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdFoundOperations);
                #endregion


                #endregion
            }
        }
        
        public virtual void InitializeFoundOperationsElement()
        {
            // Built once. Unlike the static elements, this depends on the current contents of
            // Model.FoundOperations.
            if(_grdFoundOperations == null)
            {
                #region foundOperations Container Declaration
                StringValueWrapper text = new StringValueWrapper("");

                // ValueNode is a lambda, so the grid reads Model.FoundOperations when it is
                // evaluated. IsSelectable is false; rows are chosen through each row's Select link
                // instead.
                _grdFoundOperations = new MVCViewGrid("BusinessLine.Tendering.SelectBusinessOperation.grdFoundOperations")
                {
                    Controller = this,
                    Id = "grdFoundOperations",
                    ValueNode = () => Model.FoundOperations,
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1,
                    HelpText = text,
                    Title = text,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };


                // A paginator is attached only when the node holds a value.
                // InitializeModelAttributes sets an empty node on Index, so an Index without
                // results still gets a paginator, built from a child count of that empty node.
                if (Model.FoundOperations.Value != null)
                {
                    // The numbered paginator is built from the node's child count, its has-more
                    // flag and the grid itself.
                    var foundOperationsRowsPaginator = new MVCViewNumberedPaginatorGrid(Model.FoundOperations.Value.ChildNodesCount,
                                                                    Model.FoundOperations.Value.HasMoreChildNodes,
                                                                     _grdFoundOperations);
                    // Page changes post back to FoundOperationsGoToPage on this controller and
                    // area. That action is marked POST, which matches a postback trigger.
                    foundOperationsRowsPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    foundOperationsRowsPaginator.PostBackTrigger.AreaName = AREA_NAME;
					foundOperationsRowsPaginator.PostBackTrigger.ActionName = "FoundOperationsGoToPage";
					foundOperationsRowsPaginator.PostBackTrigger.ControllerName = "SelectBusinessOperation";
                    _grdFoundOperations.Paginators.Add(foundOperationsRowsPaginator);
                    // Besides adding it to Paginators, the paginator is also made the active one,
                    // so it is the one used for this grid.
                    _grdFoundOperations.ActivePaginator = foundOperationsRowsPaginator;
                }

                #region Headers Initialization

                // Name column header. Its Id "grdFoundOperations_thNameCol" is what each row's
                // name cell names as its HeaderId. DisplayOrderBy false hides sorting for this
                // column.
                var nameColHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectBusinessOperation.tdNameColP2Gen@")
                {
                    Id = "grdFoundOperations_thNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false
                };
                _grdFoundOperations.HeaderColumns.Add(nameColHeader);
                
                // Select column header with no screen-element code and an empty caption, taking
                // 10% of the width.
                var selectHeader = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdFoundOperations_thSelect",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")
                };
                _grdFoundOperations.HeaderColumns.Add(selectHeader);

                #endregion
                
                // Create definitive Row creator
                MVCViewGridRowCreator<OperationModelValueNode> foundOperationsRowRowCreator = new MVCViewGridRowCreator<OperationModelValueNode>((int rowIdxFoundOperations, OperationModelValueNode  item) =>
                {
                    // Builds one row per item. The row index passed in feeds every element id in
                    // the row, and the row copies the grid's visibility.
                    var trRow = new MVCViewGridRow(_grdFoundOperations, rowIdxFoundOperations)
                    {
                        Controller = this,
                        IsVisible = _grdFoundOperations.IsVisible
                    };

                    // Every row's name cell carries the same Id. Only the span inside it is made
                    // unique by the row index. HeaderId ties the cell to its header column.
                    var tdNameCol = new MVCViewGridColumn(trRow)
                    {
                        Id = "grdFoundOperationstd_thNameCol",
                        HeaderId = "grdFoundOperations_thNameCol"
                    };
                    trRow.Columns.Add(tdNameCol);
                    // Builds the name span for this item and row index, then adds it to the cell.
                    var nameColName = InitializeNameColP2GenNameElement(tdNameCol, item, rowIdxFoundOperations);
                    tdNameCol.Elements.Add(nameColName);
        
                    // The select cell repeats the header's 10% width so row cells line up with the
                    // header.
                    var tdSelect = new MVCViewGridColumn(trRow)
                    {
                        Id = "grdFoundOperationstd_thSelect",
                        HeaderId = "grdFoundOperations_thSelect",
                        Width = new Unit("10%")
                    };
                    trRow.Columns.Add(tdSelect);
                    // Builds the per-row Select link that calls SelectOperation with this item's
                    // data.
                    var selectColSelect1P3Gen = InitializeSelect1P3GenElement(tdSelect, item, rowIdxFoundOperations);
                    tdSelect.Elements.Add(selectColSelect1P3Gen);
                    return trRow;
                });
                // Wraps the per-row creator in a collection row creator over Model.FoundOperations
                // and OperationModel items.
                _grdFoundOperations.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<OperationModelValueNode, OperationModel>(Model.FoundOperations, foundOperationsRowRowCreator);
                
                // When the collection node is enabled, it is given a node identifier named like
                // the grid's Id "grdFoundOperations", pairing the model node with the grid
                // element.
                if (Model.FoundOperations != null && Model.FoundOperations.IsEnabled)
                {
                    var indentifier = new MVCViewElementNodeIdentifier(Model.FoundOperations);
                    indentifier.Name = "grdFoundOperations";
                    Model.FoundOperations.NodeId = indentifier;
                }


                #endregion
                

            }
        }
        
        public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode item, int rowIdxFoundOperations)
        {
            // The span's Id carries the row index. For example, row 2 gives
            // "tdNameColP2Gen_spnName_2", so spans in different rows never share an id.
            MVCViewSpan nameColName = new MVCViewSpan()
            {
                Controller = this,
                Id = $"tdNameColP2Gen_spnName_{rowIdxFoundOperations}",
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn
            };

            #region Text Initialization

            // The text is the name only when both the item and its Name hold values. Otherwise it
            // is null, so rows without a name show no text.
            nameColName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;

            // Same sentence-values serialization as the static captions, applied per row.
            if(nameColName.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper textFormat = nameColName.Text as StringFormatValueWrapper;
                foreach(var itemValue in textFormat.Values) 
                {
                    sentenceValues.Add(new { key = String.Empty, value = itemValue.HasValue ? itemValue.Value : String.Empty});
                }
                nameColName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            #endregion

            // Only enabled Name nodes of items with a value get an identifier. Its name equals the
            // span's Id, pairing the model node with this row's span.
            if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {   
                var indentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                indentifier.Name = $"tdNameColP2Gen_spnName_{rowIdxFoundOperations}";
                item.Value.Name.NodeId = indentifier;
            }

            

            return nameColName;
        }

        public virtual MVCViewLink InitializeSelect1P3GenElement(MVCViewElement selectColumn, AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode item, int rowIdxFoundOperations)
        {
            #region select1 Container Declaration
            // Fixed caption "Select" for every row's link.
            StringValueWrapper text = new StringValueWrapper("Select");

            // Each link gets an id with the row index, such as "lnkSelect1P3Gen_0" for the first
            // row. OpenInNewWindow is a delegate that returns false, so the link opens in the
            // current window.
            var select1 = new MVCViewLink("BusinessLine.Tendering.SelectBusinessOperation.lnkSelect1P3Gen@")
            {
                Controller = this,
                Id = $"lnkSelect1P3Gen_{rowIdxFoundOperations}",
                ParentElement = selectColumn,
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // Same sentence-values serialization as the other captions.
            if(select1.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper textFormat = select1.Text as StringFormatValueWrapper;
                foreach(var itemValue in textFormat.Values) 
                {
                    sentenceValues.Add(new { key = String.Empty, value = itemValue.HasValue ? itemValue.Value : String.Empty});
                }
                select1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // Ajax GET to SelectOperation. The three argument names must match that action's
            // parameter names for binding. Item.Value is read directly here, so the item must hold
            // a value.
            select1.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "SelectBusinessOperation",
                ActionName = "SelectOperation",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        // Sends the item's Id, Name and UniqueIdentifier nodes, which
                        // SelectOperation stores in its bound-argument fields.
                        Name = "operationId",
                        Value = item.Value.Id
                    },
                    new MVCViewArgument
                    {
                        Name = "operationName",
                        Value = item.Value.Name
                    },
                    new MVCViewArgument
                    {
                        Name = "operationUniqueIdentifier",
                        Value = item.Value.UniqueIdentifier
                    }
                })
            });

            // Registers the "SelectBusinessOperation.SelectOperation" key with the link through
            // the base helper.
            GetServiceActionConfiguration(new[] { "SelectBusinessOperation.SelectOperation" }, select1);


            #endregion
            return select1;
        }


        #region Override Methods

        /// <summary>
        /// Runs the base element setup, builds the form tree (a no-op when it already exists), then
        /// calls the OnAfterInitializeElements hook. The hook therefore sees every element built
        /// here.
        /// </summary>
        public override void InitializeElements()
        {
            // Make sure that we run default base method
            base.InitializeElements(); // NOTE: We need to do this in every action because we do not know the type of call

            // Initialize base form container for all fields
            InitializeMainFormElement();

            // Call user custom code
            this.OnAfterInitializeElements();
        }


        /// <summary>
        /// Method is called when the elements of the cotnroller are initialized.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<String> strVal = null;

            SelectBusinessOperationPerspectiveEnum? currentSubmission = this.Model.CurrentPerspective;
            
        
            return strVal;
        }

        /// <summary>
        /// Method is called when the elements of the cotnroller are initialized.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> strVal = null;

            SelectBusinessOperationPerspectiveEnum? currentSubmission = this.Model.CurrentPerspective;
            
        
            return strVal;
        }

        /// <summary>
        /// Method is called when the elements of the cotnroller are initialized.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> strVal = null;

            SelectBusinessOperationPerspectiveEnum? currentSubmission = this.Model.CurrentPerspective;
            
        
            return strVal;
        }

        /// <summary>
        /// Clears the references to the form elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Resets the element fields. Because each initializer builds only when its field is
            // null, the next InitializeElements call creates new elements for every field cleared
            // here instead of reusing the old tree.
            this._frmMainForm = null;
            this._tblRenderElement = null;
            this._tblRenderElementTrRow1 = null;
            this._tblRenderElementTrRow1TdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTable = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            this._fdsSearchRegionP2Gen = null;
            this._fdsSearchRegionP2GenTblSearchTable = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
            this._lblInputString = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
            this._txtInputSearchText = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            this._btnCreateNew = null;
            this._btnCancelAndCloseGen = null;
            this._btnSearchGen = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
            this._spnResultsGen = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
        }

        /// <summary>
        /// Sets default values of controller's model attributes if such are not specified.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
			// Defaults StartIndex to 1 only when it has no value, so a value set from the response
			// or a bound argument is kept.
			if(!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = 1;
			}
			if(!Model.EndIndex.HasValue)
			{
				// EndIndex comes from the DefaultGridPageSize app setting through Int32.Parse. The
				// setting must be present and be an integer, or Parse throws. With a setting of
				// "25", EndIndex becomes 25.
				Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
        }

        protected override void InitializeModelAttributes()
        {
            

            // Gives FoundOperations an empty node before any data arrives. The grid's paginator
            // branch then has a non-null value to read.
            Model.FoundOperations.Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            

        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            #region frmMainForm Form Data Reading

            #endregion
        }

        /// <summary>
        /// Method that updates all the Reference Data version norm.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            #region frmMainForm Form UpdateReferenceDataVersionNorm Body
            
            #endregion
        }

        /// <summary>
        /// Method that updates all the extensible attributes of the form.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
            #region frmMainForm Form Extensible Attributes Update Body
            
            #endregion
        }
        #endregion


        #region Action Methods

        /// <summary>
        /// The create model method. We should not modify this method.
        /// </summary>
        /// <returns></returns>
        protected override SelectBusinessOperationModel  CreateModel()
        {
            // We should always use the index init action
            return  new SelectBusinessOperationModel(SelectBusinessOperationInitActionEnum.Index, _currentPerspective);
        }
        
        /// <param name="buyerDossierModelKey">
        /// Parameter that identifies the dossier that was created (if any) and is to be placed as a sub operation.
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public  System.Web.Mvc.ActionResult Index(System.Nullable<bool> onlyActive, string buyerDossierModelKey, string profileName, string parentController)
        {
            // The arguments are stored before anything else so ProcessIndexBoundArguments can read
            // them from fields.
            _indexOnlyActive = onlyActive;
            _indexBuyerDossierModelKey = buyerDossierModelKey;
            _indexProfileName = profileName;
            _indexParentController = parentController;

            // This configuration indicates that we are persisting the model between 
            // calls and that we should instanciate a new model for this action.
            if (this.ModelStorageEnabled)
            {
                // Callback method. We should always call this one. The default is an empty method
                this.BeforeModelInstanciation();

                // Store the model because we the controller stores the model between calls.
                // We should always store the model in the controller.
                this.Model = new SelectBusinessOperationModel(SelectBusinessOperationInitActionEnum.Index, _currentPerspective.GetValueOrDefault());

                // Callback method. We should always call this one. The default is an empty method
                this.AfterModelInstanciation();

                // Model attributes initialization
                this.InitializeModelAttributes();
                
                // Process given arguments
                this.ProcessIndexBoundArguments();

                // Set user model default values
                this.SetModelDefaultValues();

                // Updates the current context url to point to the currently executing action.
                this.UpdateCurrentContextUrl();
            }
            
            // Starts as an empty result. If a check fails during an Ajax request, this empty
            // result is what is returned.
            ActionResult result = new EmptyResult();

            // Check if credit for this action is available
            if (HasCreditsToPerformAction("SelectBusinessOperation.Index"))
            {
                // We should always call before action meta action
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // Runs the real work only after both the credit check and the before-action
                    // hook pass. The after-action hook and the credit charge follow.
                    result = IndexInternal();

                    // We should always call after action meta action
                    this.ExecuteAfterActionMetaAction("Index");

                    // It is used in order to decrease credit upon users performed search
                    if (this.IsActionSuccesful())
                    {
                        // Charges credit only when the base class reports the action as
                        // successful. The key is ScreenCode followed by
                        // ".SelectBusinessOperation.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBusinessOperation.Index", "SelectBusinessOperation", "BusinessLine");
                    }
                }
                else
                {
                    // Notify user that action is not runnable. This message is something like
                    // acess denyed and should not be confused with Validation errors.
                    AddExecuteBeforeActionFailedMessage("Index");
                    
                    // For a normal request, the failure message is shown on the full view. An Ajax
                    // request gets the empty result and no page.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Add for the user a message notifying that credits are not sufficient
                // in order to perform the action.
                this.AddCreditsInsufficientMessage();
                
                // Same split for missing credits: a full view for normal requests, an empty result
                // for Ajax requests.
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Index's work: load the model, stop early on a redirect, otherwise build the elements and
        /// view actions and render.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // Call to custom preInits action that will compute the values for the component types 
            // to use next for component instance rendering and others non persistent mvc elements.
            // This has be executed right after model type instantiation so that 
            // we could count on all model's component types yet know nothing about 
            // concrete data.
            this.InitModel();
            // Returns an empty result when a redirect is already under way, so no view is rendered
            // over it.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Building elements can be switched off through AvoidInitializingElements. The view is
            // then rendered without building the tree here.
            if (!this.AvoidInitializingElements)
            {
                // Initialize base form container for all fields
                InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Copies each Index argument into its model node, including nulls, so a missing argument
        /// clears the node's value.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Bound argument OnlyActive
            this.Model.AllowOnlyActiveOperations.Value = this._indexOnlyActive;
            // Bound argument BuyerDossierModelKey
            this.Model.BuyerDossierModelKey.Value = this._indexBuyerDossierModelKey;
            // Bound argument ProfileName
            this.Model.ProfileName.Value = this._indexProfileName;
            // Bound argument ParentController
            this.Model.ParentController.Value = this._indexParentController;

        }

        

		protected virtual System.String GetIndexHyperLink()
        {
            // Builds a relative link back to this Index, reproducing the perspective and whichever
            // bound arguments the model currently holds.
            StringBuilder hyperLink = new StringBuilder();
			
            hyperLink.Append("Tendering/SelectBusinessOperation/Index");

            // Perspective is always appended first, so hasParameters is true from here on and
            // every later parameter is joined with '&'. For example:
            // "Tendering/SelectBusinessOperation/Index?Perspective=Default&ProfileName=a+b".
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool hasParameters = true;

            if(this.Model.AllowOnlyActiveOperations.HasValue)
			{
				hyperLink.Append(hasParameters ? '&' : '?');
				hyperLink.AppendFormat("OnlyActive={0}", this.Model.AllowOnlyActiveOperations);
				hasParameters = true;
			}
            if(this.Model.BuyerDossierModelKey.HasValue)
			{
				hyperLink.Append(hasParameters ? '&' : '?');
				hyperLink.AppendFormat("BuyerDossierModelKey={0}", this.Model.BuyerDossierModelKey);
				hasParameters = true;
			}
            if(this.Model.ProfileName.HasValue)
			{
				hyperLink.Append(hasParameters ? '&' : '?');
				// Only ProfileName passes through HttpUtility.UrlEncode, which turns a space into
				// "+". The other values are formatted as they are.
				hyperLink.AppendFormat("ProfileName={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.ProfileName)));
				hasParameters = true;
			}
            if(this.Model.ParentController.HasValue)
			{
				hyperLink.Append(hasParameters ? '&' : '?');
				hyperLink.AppendFormat("ParentController={0}", this.Model.ParentController);
				hasParameters = true;
			}

            return  hyperLink.ToString();
        }

        /// <summary>
        /// Produces a link only for the Index init action. Any other init action, or a null model,
        /// gives null.
        /// </summary>
        protected override String GetHyperLink()
        {
            String result = null;

            if (this.Model != null)
            {
            switch (this.Model.InitAction)
            {
                case SelectBusinessOperationInitActionEnum.Index:
                    result = GetIndexHyperLink();
                    break;
                default:
                    break;
            }

            }

            return  result;
        }

        /// <summary>
        /// A model with the Default perspective, and a null model, both give the same page id. Any
        /// other perspective gives null.
        /// </summary>
        protected override String GetPageId()
        {
            String result = null;

            if (this.Model != null)
            {
            switch (this.Model.CurrentPerspective)
            {
                case SelectBusinessOperationPerspectiveEnum.Default:
                    result = "10005527";
                    break;
                default:
                    break;
            }
        }
        else
        {
            result = "10005527";
        }

            return  result;
        }

        /// <summary>
        /// Default perspective gives the package id. A null model or any other perspective gives
        /// null, unlike GetPageId, which has a fallback for a null model.
        /// </summary>
        protected override String GetPackageId()
        {
            String result = null;

            if (this.Model != null)
            {
            switch (this.Model.CurrentPerspective)
            {
                case SelectBusinessOperationPerspectiveEnum.Default:
                    result = "tendering.10005527";
                    break;
                default:
                    break;
            }

            }

            return  result;
        }


        [AcceptVerbs(HttpVerbs.Get)]
        public  System.Web.Mvc.ActionResult SelectOperation(System.Nullable<long> operationId, string operationName, string operationUniqueIdentifier)
        {
            // Stores the selected row's id, name and unique identifier before running the same
            // credit and hook pipeline as Index.
            _selectOperationOperationId = operationId;
            _selectOperationOperationName = operationName;
            _selectOperationOperationUniqueIdentifier = operationUniqueIdentifier;

            // This configuration indicates that we are persisting the model between 
            // calls and that we should instanciate a new model for this action.
            if (this.ModelStorageEnabled)
            {
                // Process given arguments
                this.ProcessSelectOperationBoundArguments();

                // Updates the current context url to point to the currently executing action.
                this.UpdateCurrentContextUrl();
            }
            
            // Unlike Index, no new model is created here; the action works on the model kept from
            // earlier calls.
            ActionResult result = new EmptyResult();

            // Check if credit for this action is available
            if (HasCreditsToPerformAction("SelectBusinessOperation.SelectOperation"))
            {
                // We should always call before action meta action
                if (ExecuteBeforeActionMetaAction("SelectOperation"))
                {
                    // Runs after the credit check and the before-action hook pass, followed by the
                    // after-action hook and a charge keyed on
                    // ".SelectBusinessOperation.SelectOperation".
                    result = SelectOperationInternal();

                    // We should always call after action meta action
                    this.ExecuteAfterActionMetaAction("SelectOperation");

                    // It is used in order to decrease credit upon users performed search
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBusinessOperation.SelectOperation", "SelectBusinessOperation", "BusinessLine");
                    }
                }
                else
                {
                    // Notify user that action is not runnable. This message is something like
                    // acess denyed and should not be confused with Validation errors.
                    AddExecuteBeforeActionFailedMessage("SelectOperation");
                    
                    // On a refused action, only non-Ajax requests get a rendered view. The Select
                    // link uses Ajax, so it receives an empty result.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Add for the user a message notifying that credits are not sufficient
                // in order to perform the action.
                this.AddCreditsInsufficientMessage();
                
                // Same handling when credits are insufficient.
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds elements and view actions on the existing model, then renders the view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SelectOperationInternal()
        {
            

            // Initialize base form container for all fields
            InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty here. The values stay in the _selectOperation fields and their properties.
        /// </summary>
        protected virtual void ProcessSelectOperationBoundArguments()
        {
        }
        

        [AcceptVerbs(HttpVerbs.Get)]
        public  System.Web.Mvc.ActionResult Search(string inputText)
        {
            // Stores the search text first, so it is available through SearchInputText during the
            // rest of the pipeline.
            _searchInputText = inputText;

            // This configuration indicates that we are persisting the model between 
            // calls and that we should instanciate a new model for this action.
            if (this.ModelStorageEnabled)
            {
                // Process given arguments
                this.ProcessSearchBoundArguments();

                // Updates the current context url to point to the currently executing action.
                this.UpdateCurrentContextUrl();
            }
            
            // As with SelectOperation, the stored model is reused and nothing is reloaded from the
            // service here.
            ActionResult result = new EmptyResult();

            // Check if credit for this action is available
            if (HasCreditsToPerformAction("SelectBusinessOperation.Search"))
            {
                // We should always call before action meta action
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    // Runs after the credit check and the before-action hook pass, followed by the
                    // after-action hook and a charge keyed on ".SelectBusinessOperation.Search".
                    result = SearchInternal();

                    // We should always call after action meta action
                    this.ExecuteAfterActionMetaAction("Search");

                    // It is used in order to decrease credit upon users performed search
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBusinessOperation.Search", "SelectBusinessOperation", "BusinessLine");
                    }
                }
                else
                {
                    // Notify user that action is not runnable. This message is something like
                    // acess denyed and should not be confused with Validation errors.
                    AddExecuteBeforeActionFailedMessage("Search");
                    
                    // The Search button calls this by Ajax, so a refused search returns an empty
                    // result instead of a view.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Add for the user a message notifying that credits are not sufficient
                // in order to perform the action.
                this.AddCreditsInsufficientMessage();
                
                // Same handling when credits are insufficient.
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds elements and view actions on the existing model, then renders the view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SearchInternal()
        {
            

            // Initialize base form container for all fields
            InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty here. The search text stays in _searchInputText.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }
        

        [AcceptVerbs(HttpVerbs.Get)]
        public  System.Web.Mvc.ActionResult Cancel()
        {
            // Cancel has no arguments and does not touch the model before the credit and hook
            // checks.
            ActionResult result = new EmptyResult();

            // Check if credit for this action is available
            if (HasCreditsToPerformAction("SelectBusinessOperation.Cancel"))
            {
                // We should always call before action meta action
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // Runs CancelInternal once both checks pass. The charge key ends in
                    // ".SelectBusinessOperation.Cancel".
                    result = CancelInternal();

                    // We should always call after action meta action
                    this.ExecuteAfterActionMetaAction("Cancel");

                    // It is used in order to decrease credit upon users performed search
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBusinessOperation.Cancel", "SelectBusinessOperation", "BusinessLine");
                    }
                }
                else
                {
                    // Notify user that action is not runnable. This message is something like
                    // acess denyed and should not be confused with Validation errors.
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    
                    // A refused cancel during an Ajax call returns the empty result, so the popup
                    // is not closed.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Add for the user a message notifying that credits are not sufficient
                // in order to perform the action.
                this.AddCreditsInsufficientMessage();
                
                // Same handling when credits are insufficient.
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the base class's CloseModal result instead of a view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CancelInternal()
        {
            // Generate action result when action is a popup view.
            return this.CloseModal();
        }
        

        /// <summary>
        /// This method is called when paginator of gridFoundOperations needs to set the pageNumber.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult FoundOperationsGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<SelectBusinessOperationPerspectiveEnum>
            currentPerspective, System.Nullable<SelectBusinessOperationInitActionEnum> currentInitAction)
        {
            // Rebuilds a model only when none is stored and none exists. The posted perspective
            // goes into _currentPerspective for CreateModel, and AvoidCallingInitTransaction makes
            // InitModelInternal skip the service call.
            if (!this.ModelStorageEnabled &&  this.Model == null)
            {
                this._currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                this.InitializeModel(false);
            }

            // Passes the page bounds and page number to FoundOperationsGoToPageInternal, whether
            // or not a model was rebuilt.
            return this.FoundOperationsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// This method is called when a column orderby happens on gridFoundOperations
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)] 
        public System.Web.Mvc.ActionResult FoundOperationsOrderBy(String columnId, String sort)
        {
            // Sorting requests go straight to FoundOperationsOrderByInternal with the column id
            // and sort text.
            return this.FoundOperationsOrderByInternal(columnId, sort);
        }
        #endregion

        /// <summary>
        /// Method that initializes the model based on the init action and current perspective.
        /// </summary>
        protected override void InitModelInternal()
        {   
		// Skipped when AvoidCallingInitTransaction is set, as FoundOperationsGoToPage does. In
		// that case the model is neither filled nor given a page name.
		if (!AvoidCallingInitTransaction)
        {
            InitSelectBusinessOperationModelResponseMessage resp = null;
            // The service client lives in a using block, so it is disposed as soon as the call
            // returns or throws.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // The request is built from the current user context, then
                // FillInitModelRequestMessage adds the init action name.
                InitSelectBusinessOperationModelRequestMessage request = new InitSelectBusinessOperationModelRequestMessage(this.CurrentUserContext);

                this.FillInitModelRequestMessage(request);

                // The response is used after the using block closes, by FillModel, which reads its
                // members directly. The call must therefore return a response object.
                resp = client.InitSelectBusinessOperationModel(request);
            }

            this.FillModel(resp);
            // Sets the page title through GetScreenLabelSentenceValue, looked up by the screen
            // code, with "Select Operation" as the fallback text.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Select Operation"));
            
            }
            
        }
        
        /// <summary>
        /// Method that fills the model with the init response request.
        /// </summary>
		protected virtual void FillModel(InitSelectBusinessOperationModelResponseMessage resp)
		{
            // Found operations are transformed into the model only when the response has at least
            // one. An empty or null list keeps the node already in the model.
            if(resp.FoundOperations != null && resp.FoundOperations.Count > 0)
			{
				// Converts the response items into operation value nodes through the operations
				// model adapter, using the existing node value as the target. Value and
				// OriginalValue are then made equal.
				Model.FoundOperations.Value = AlneDex.Mvc.Marketplace.Operations.Models.OperationsModelsAdapter.Transform(this.Model.FoundOperations.Value, resp.FoundOperations);
				Model.FoundOperations.OriginalValue = Model.FoundOperations.Value;
			}
			// Each scalar below is copied only when the response carries it. Values already in the
			// model, such as bound Index arguments, survive when the response leaves them empty.
			if(resp.SelectedOperationId.HasValue)
			{
				Model.SelectedOperationId.Value = resp.SelectedOperationId;
				Model.SelectedOperationId.OriginalValue = Model.SelectedOperationId.Value;
			}
			if(resp.SelectedOperationName != null)
			{
				Model.SelectedOperationName.Value = resp.SelectedOperationName;
				Model.SelectedOperationName.OriginalValue = Model.SelectedOperationName.Value;
			}
			if(resp.SelectedOperationUniqueIdentifier != null)
			{
				Model.SelectedOperationUniqueIdentifier.Value = resp.SelectedOperationUniqueIdentifier;
				Model.SelectedOperationUniqueIdentifier.OriginalValue = Model.SelectedOperationUniqueIdentifier.Value;
			}

			// A StartIndex or EndIndex from the response replaces the values set by
			// SetModelDefaultValues. When the response leaves them null, those defaults remain.
			if(resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if(resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			if(resp.AllowOnlyActiveOperations.HasValue)
			{
				Model.AllowOnlyActiveOperations.Value = resp.AllowOnlyActiveOperations;
				Model.AllowOnlyActiveOperations.OriginalValue = Model.AllowOnlyActiveOperations.Value;
			}

            // The allowed type filters get a new node, and each response string is added as a
            // StringValueNode in response order. OriginalValue is assigned the new node before its
            // children are added.
            if(resp.AllowedOperationTypeFilters != null && resp.AllowedOperationTypeFilters.Count > 0)
			{
				Model.AllowedOperationTypeFilters.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.AllowedOperationTypeFilters.OriginalValue = Model.AllowedOperationTypeFilters.Value;
				foreach (var item in resp.AllowedOperationTypeFilters.Items)
				{
					Model.AllowedOperationTypeFilters.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}

			// Dossier key, profile name and parent controller are copied only when present, so the
			// values bound by Index remain when the service returns null.
			if(resp.BuyerDossierModelKey != null)
			{
				Model.BuyerDossierModelKey.Value = resp.BuyerDossierModelKey;
				Model.BuyerDossierModelKey.OriginalValue = Model.BuyerDossierModelKey.Value;
			}
			if(resp.ProfileName != null)
			{
				Model.ProfileName.Value = resp.ProfileName;
				Model.ProfileName.OriginalValue = Model.ProfileName.Value;
			}
			if(resp.ParentController != null)
			{
				Model.ParentController.Value = resp.ParentController;
				Model.ParentController.OriginalValue = Model.ParentController.Value;
			}

            // Runs the OnAfterFillModel hook after every field is copied, so it sees the fully
            // filled model.
            this.OnAfterFillModel();
		}

        /// <summary>
        /// Method that fills the init model request message.
        /// </summary>
		protected virtual void FillInitModelRequestMessage(InitSelectBusinessOperationModelRequestMessage req)
		{
			// Only the Index init action sets ControllerInitActionName, to the enum's name
			// "Index". Any other init action sends the request without it.
			if(this.Model.InitAction == SelectBusinessOperationInitActionEnum.Index)
			{
				req.ControllerInitActionName = SelectBusinessOperationInitActionEnum.Index.ToString();
			}		
		}
    }
}
