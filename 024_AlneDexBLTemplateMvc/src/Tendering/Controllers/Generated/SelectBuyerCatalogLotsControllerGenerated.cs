/*
 * Builds the generated base controller for selecting buyer catalog lots: fixed identity strings, a
 * few nullable selection and search values, and a lazily built tree of view elements that the
 * screen renders. Each Initialize method creates its element only while the backing field is null.
 * It sets Controller, Id and ParentElement, then calls its children's initializers and adds each
 * child in a fixed order, so calling InitializeMainFormElement builds the tree top-down from the
 * form. A parent's field is always assigned before its children are initialized, because each
 * child copies that field into its ParentElement. The finished form is put into ViewData under
 * "frmMainForm", and the all-lots table works out its visibility from the model's current
 * perspective each time it is evaluated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization.Json;
using System.Web.Mvc;
using System.Reflection.Emit;
using System.Drawing.Imaging;
using System.ComponentModel.DataAnnotations;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectBuyerCatalogLotsControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectBuyerCatalogLotsModel>
    {
        // Constants
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// The area, controller and view overrides below return these constants; the controller and
        /// view names share one value, so renaming one does not rename the other.
        /// </summary>
        private const string CONTROLLER_NAME = "SelectBuyerCatalogLots";
        private const string VIEW_NAME = "SelectBuyerCatalogLots";
        
        // Member fields
        private AlneDex.BLTemplate.Mvc.Tendering.Models.SelectBuyerCatalogLotsPerspectiveEnum? _currentPerspective;
        private AlneDex.BLTemplate.Mvc.Tendering.Models.SelectBuyerCatalogLotsInitActionEnum? _currentInitAction;
        /// <summary>
        /// Element fields are protected and start null, and each is filled once by its own
        /// Initialize method. Each long name follows the path from the form table down to the
        /// element and matches the underscore-joined Id it gets; for example
        /// _tblRenderElementTrRow1TdCell1 gets "tblRenderElement_trRow1_tdCell1".
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdValidationCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblAllLotsMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegionP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegionP2GenTblSearchTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSearchForGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtInputText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResults;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnResultsGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdFoundBuyerCatalogs;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSelectedRegionP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSelectedRegionP2GenTblTableSelectedCatalog;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSelectedBuyerCatalogNameTitleGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaSelectedBuyerCatalogNameGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLots;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLotsTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsCatalogLotsList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsCatalogLotsListTblLotsContentTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsCatalogLotsListTblLotsContentTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdCatalogLotsGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelAndCloseGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmAllLotsGen;
        /// <summary>
        /// The single-lot table is a sibling of the all-lots table; both are children of the
        /// tblRenderElement_trRow1_tdCell1 cell, with the all-lots table added first.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblSingleLotMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSelectRegionP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSelectRegionP2GenTblTableCatalog;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBuyerCatalogNameTitleGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaBuyerCatalogName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsCatalogAvailableLotsList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsCatalogAvailableLotsListTblLotsAvailableContentTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01TdCell01;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdCatalogAvailableLotsGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRowTdButtonsSingleLotCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSingleLotCancelAndCloseGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmSingleLotGen;
        
        // Member properties
        public override string ReleaseName
        {
            get
            {
                // This fixed release name is the first segment of the literal ScreenCode below.
                return "BusinessLine";
            }
        }
        /// <summary>
        /// Returns the constant, so the area name used here matches AREA_NAME everywhere in the
        /// class.
        /// </summary>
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
        public override string ScreenCode
        {
            get
            {
                // Equals ReleaseName, AreaName and ControllerName joined with dots ("BusinessLine"
                // + "." + "Tendering" + "." + "SelectBuyerCatalogLots"). It is written as a
                // literal, so changing one of the constants above does not change this code.
                return "BusinessLine.Tendering.SelectBuyerCatalogLots";
            }
        }
        private string _selectCategorySystemCode;
        /// <summary>
        /// Nullable ids, where null means no value has been assigned; the name string beside them
        /// starts as null too.
        /// </summary>
        private long? _viewBuyerCatalogAvailableLotsRequestId;
        private long? _viewBuyerCatalogAvailableLotsBuyerCatalogId;
        private string _viewBuyerCatalogAvailableLotsBuyerCatalogName;
        private long? _selectBuyerCatalogBuyerCatalogId;
        /// <summary>
        /// Plain pass-through to the backing field with no check, so null is accepted and returned
        /// as is.
        /// </summary>
        public long? SelectBuyerCatalogBuyerCatalogId
        {
            get
            {
                return this._selectBuyerCatalogBuyerCatalogId;
            }
            set
            {
                this._selectBuyerCatalogBuyerCatalogId = value;
            }
        }
        private string _selectBuyerCatalogBuyerCatalogName;
        /// <summary>
        /// Stored and returned unchanged: no trimming, length check or null guard.
        /// </summary>
        public string SelectBuyerCatalogBuyerCatalogName
        {
            get
            {
                return this._selectBuyerCatalogBuyerCatalogName;
            }
            set
            {
                this._selectBuyerCatalogBuyerCatalogName = value;
            }
        }
        private string _searchInputText;
        /// <summary>
        /// Holds the raw search text as given; an empty string and null are kept distinct, because
        /// nothing here converts one into the other.
        /// </summary>
        public string SearchInputText
        {
            get
            {
                return this._searchInputText;
            }
            set
            {
                this._searchInputText = value;
            }
        }
        
        // Breadcrumb
        
        private List<string> availableScreenCodes;
        /// <summary>
        /// Creates the list on the first call and returns that same instance afterwards, so it
        /// starts empty and any items a caller adds persist for the life of this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>() ;
            }
            return availableScreenCodes;
        }
        
        // Action
        protected override bool DisableAccessValidation()
        {
            // Returns true unconditionally, so the base controller's access-validation hook gets
            // the same answer for every request to this screen.
            return true;
        }
        
        // Render
        public virtual void InitializeMainFormElement()
        {
            // The null check makes repeated calls do nothing: a second call neither rebuilds the
            // tree nor writes ViewData again, and a subclass that has already set _frmMainForm
            // skips the generated build entirely.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The collection must exist before the Add below; it is created only on the first
                // build, so children added later by other code are not wiped.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs only after _frmMainForm is assigned, because the table copies that field
                // into its ParentElement; run before the form exists, the table would get a null
                // parent.
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                // The ViewData key is the same as the form's Id. It is written only on the first
                // build, so a form replaced later is not republished here.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Builds the outer FormContainer table and its single row. If this is called directly
        /// before InitializeMainFormElement, ParentElement stays null, and the later form build
        /// reuses this table without resetting that parent.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if (_tblRenderElement == null)
            {
                // ParentElement reads _frmMainForm at this moment, which is why the form
                // initializer assigns its field before calling this method.
                _tblRenderElement = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRenderElement",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }
        
        /// <summary>
        /// Row cells go into a Cells collection rather than ChildElements; the validation cell is
        /// added before the content cell, so it is the first cell in the row.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if (_tblRenderElementTrRow1 == null)
            {
                _tblRenderElementTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1",
                    ParentElement = _tblRenderElement
                };
                // The collection is created before the cell initializers run, because each
                // initializer's result is added to it right away.
                _tblRenderElementTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeRenderElementRow1ValidationCellElement();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdValidationCell);
                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// A leaf cell with the Validation CSS class; it gets no child collection and nothing is
        /// added to it here.
        /// </summary>
        public virtual void InitializeRenderElementRow1ValidationCellElement()
        {
            if (_tblRenderElementTrRow1TdValidationCell == null)
            {
                _tblRenderElementTrRow1TdValidationCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdValidationCell",
                    CssClass = "Validation",
                    ParentElement = _tblRenderElementTrRow1
                };
            }
        }
        
        /// <summary>
        /// This content cell holds both perspective tables: the all-lots table is added first, then
        /// the single-lot table, and that order is the order they appear in ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1",
                    ParentElement = _tblRenderElementTrRow1
                };
                // The collection must exist before either table is added; each table's initializer
                // reads _tblRenderElementTrRow1TdCell1 for its parent, so this field is already
                // set when they run.
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1AllLotsMainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTable);
                InitializeRenderElementRow1Cell1SingleLotMainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblSingleLotMainTable);
            }
        }
        
        /// <summary>
        /// Adds five rows in this order: top, search results, bottom, catalog lots and buttons.
        /// Reordering the call-and-add pairs reorders the rows in ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTable == null)
            {
                // IsVisible wraps a delegate rather than a fixed bool, so Model.CurrentPerspective
                // is read each time visibility is evaluated, not when the table is built.
                // object.Equals gives true only when the perspective equals AllLots, and false
                // when it is null or any other value, which hides the table.
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable",
                    CssClass = "Form",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, SelectBuyerCatalogLotsPerspectiveEnum.AllLots)),
                    ParentElement = _tblRenderElementTrRow1TdCell1
                };
                // Each row initializer below is followed at once by its Add, so a row that an
                // override leaves null would be added as a null entry.
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1AllLotsMainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRow);
                InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowElement();
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRow);
                InitializeRenderElementRow1Cell1AllLotsMainTableBottomRowElement();
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRow);
                InitializeRenderElementRow1Cell1AllLotsMainTableRowCatalogLotsElement();
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLots);
                InitializeRenderElementRow1Cell1AllLotsMainTableButtonsAllLotsRowElement();
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow);
            }
        }
        
        /// <summary>
        /// The top row holds a single cell. That cell's initializer runs only after this row field
        /// is assigned, so the cell can point back to the row as its parent.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableTopRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trTopRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTable
                };
                // Rows use a Cells collection instead of ChildElements, as the outer row does; the
                // cell is created and then added in the two calls that follow.
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1AllLotsMainTableTopRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1);
            }
        }
    }
}
