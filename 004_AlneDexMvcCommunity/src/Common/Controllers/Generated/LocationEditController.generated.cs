/*
 * Builds the server-side element tree for a location editing form and registers its root in
 * ViewData under "frmMain". Each Initialize method creates its element only while its field is
 * still null. It then sets the element's controller, Id and parent, calls the initializers of its
 * children and adds the children to its collection. The protected fields hold the tree, so a
 * parent's field must already be assigned when a child's initializer runs, because the child reads
 * that field as its ParentElement. The top row holds a toolbar whose selection, label text and
 * final setup can be changed through virtual members and a page hook.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataContract.Data;
using Fenlalio.CommonLibrary.DataContract.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods.String;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewSpecificElements.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using AlneDex.Mvc.Community.Properties;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods.Object;
using Fenlalio.CommonLibrary.DataContract.Translator.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.OperationContractDataContracts;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class LocationEditControllerGenerated : CommunityControllerBase<LocationEditModel>
    {
        /// <summary>
        /// Returned by AreaName, ControllerName and ViewName below, so these three identifiers have
        /// one source each within this class.
        /// </summary>
        private const string AREA_NAME = "Common";
        private const string CONTROLLER_NAME = "LocationEdit";
        private const string VIEW_NAME = "LocationEdit";


        //Controller fields
        private LocationEditPerspectiveEnum? _currentPerspective;
        private LocationEditInitActionEnum? _currentInitAction;

        /// <summary>
        /// Called through the toolbar's Selected delegate at each evaluation rather than once, so
        /// an override's current answer is what the toolbar sees. This base version returns null
        /// and selects nothing itself.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        //Controller properties
        public override string ReleaseName => "Community";
        public override string AreaName => AREA_NAME; 
        public override string ControllerName => CONTROLLER_NAME; 
        public override string ViewName => VIEW_NAME; 
        /// <summary>
        /// Dotted identifier combining the release, area and screen names; it is a literal, so it
        /// must be edited by hand if any of those change.
        /// </summary>
        public override string ScreenCode => "Community.Common.LocationEdit";

        //Controller view elements
        protected MVCViewForm _frmMain;
        /// <summary>
        /// Each view element field is named after the Id assigned to it, with underscores dropped
        /// and segments capitalised; for example, Id "frmMain_tblContainerTable" goes with
        /// _frmMainTblContainerTable.
        /// </summary>
        protected MVCViewTable _frmMainTblContainerTable;
        protected MVCViewTableRow _frmMainTblContainerTableTrTopRow;
        protected MVCViewTableCell _frmMainTblContainerTableTrTopRowTdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _btnSaveGen;
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        protected MVCViewTableRow _frmMainTblContainerTableTrTitleRow;
        protected MVCViewTableCell _frmMainTblContainerTableTrTitleRowTdCell1;
        protected MVCViewPageTitle _spnPageTitle;
        protected MVCViewTableRow _frmMainTblContainerTableTrRowForm;
        protected MVCViewTableCell _frmMainTblContainerTableTrRowFormTdCell1;
        protected MVCViewFieldSet _fdsLocationEdit;
        protected MVCViewTable _tblContentTable;
        protected MVCViewTableRow _tblContentTableTrRowLocation;
        protected MVCViewTableCell _tblContentTableTrRowLocationTdCell1;
        protected MVCViewLabel _lblLocationLabel;
        protected MVCViewTableCell _tblContentTableTrRowLocationTdCell2;
        protected MVCViewLookup _lkpLocation;
        protected MVCViewHidden _hdnLocationHidden;
        protected MVCViewTextBox _txtLocationText;
        protected MVCViewButton _btnLocationButton;
        protected MVCViewSpan _lkpLocationAcplAutoCompleteLocationSpnItemLocationCode;
        protected MVCViewSpan _lkpLocationAcplAutoCompleteLocationSpnLocationSeparator;
        protected MVCViewSpan _lkpLocationAcplAutoCompleteLocationSpnItemLocationName;
        protected MVCViewTableCell _tblContentTableTrRowLocationTdCell3;
        protected MVCViewTableRow _tblContentTableTrRowCountry;
        protected MVCViewTableCell _tblContentTableTrRowCountryTdCell1;
        protected MVCViewLabel _lblCountryLabel;
        protected MVCViewTableCell _tblContentTableTrRowCountryTdCell2;
        protected MVCViewSpan _spnCountry;
        protected MVCViewTableCell _tblContentTableTrRowCountryTdCell3;
        protected MVCViewTableRow _tblContentTableTrRowStateCity;
        protected MVCViewTableCell _tblContentTableTrRowStateCityTdCell1;
        protected MVCViewLabel _lblStateCityLabel;
        protected MVCViewTableCell _tblContentTableTrRowStateCityTdCell2;
        protected MVCViewSpan _spnCity;
        protected MVCViewTableCell _tblContentTableTrRowStateCityTdCell3;
        protected MVCViewTableRow _tblContentTableTrRowProvince;
        protected MVCViewTableCell _tblContentTableTrRowProvinceTdCell1;
        protected MVCViewLabel _lblProvinceLabel;
        protected MVCViewTableCell _tblContentTableTrRowProvinceTdCell2;
        protected MVCViewSpan _spnProvince;
        protected MVCViewTableCell _tblContentTableTrRowProvinceTdCell3;
        protected MVCViewTableRow _tblContentTableTrRowAddress;
        protected MVCViewTableCell _tblContentTableTrRowAddressTdCell1;
        protected MVCViewLabel _lblAddressGen;
        protected MVCViewTableCell _tblContentTableTrRowAddressTdCell2;
        protected MVCViewTextBox _txtAddress;
        protected MVCViewTableCell _tblContentTableTrRowAddressTdCell3;
        protected MVCViewTableRow _tblContentTableTrRowZipCode;
        protected MVCViewTableCell _tblContentTableTrRowZipCodeTdCell1;
        protected MVCViewLabel _lblZIPCodeGen;
        protected MVCViewTableCell _tblContentTableTrRowZipCodeTdCell2;
        protected MVCViewTextBox _txtZipCode;
        protected MVCViewTableCell _tblContentTableTrRowZipCodeTdCell3;
        protected MVCViewTableRow _tblContentTableTrGeoLocationHeaders;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell1;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2;
        protected MVCViewTable _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable;
        protected MVCViewTableRow _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell0;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1;
        protected MVCViewLabel _lblDegreesGen;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2;
        protected MVCViewLabel _lblMinutesGen;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3;
        protected MVCViewLabel _lblSecondsGen;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell4;
        protected MVCViewTableRow _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1;
        protected MVCViewLabel _lblLatitudeGen;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2;
        protected MVCViewTextBox _txtLatitudeDegressGen;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3;
        protected MVCViewTextBox _txtLatitudeMinutesGen;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4;
        protected MVCViewTextBox _txtLatitudeSecondsGen;
        protected MVCViewTableRow _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1;
        protected MVCViewLabel _lblLongitudeGen;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2;
        protected MVCViewTextBox _txtLongitudeDegressGen;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3;
        protected MVCViewTextBox _txtLongitudeMinutesGen;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4;
        protected MVCViewTextBox _txtLongitudeSecondsGen;
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell3;
        protected MVCViewTableRow _frmMainTblContainerTableTrBottomRow;
        protected MVCViewTableCell _frmMainTblContainerTableTrBottomRowTdCell1;
        /// <summary>
        /// The bottom row's toolbar has its own button fields, separate from _btnSaveGen and
        /// _tbToolBarBtnClosePopUp, so each toolbar owns distinct button instances.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSaveGen;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;

        /// <summary>
        /// Plain pass-through to _getLocationsInputText with no validation, so null or empty text
        /// is stored as given.
        /// </summary>
        public string GetLocationsInputText { get { return _getLocationsInputText; } set { _getLocationsInputText = value; } } 
        /// <summary>
        /// Plain pass-through to _onLocationSelectedAutocompleteValue; setting it changes nothing
        /// else in this class.
        /// </summary>
        public string OnLocationSelectedAutocompleteValue { get { return _onLocationSelectedAutocompleteValue; } set { _onLocationSelectedAutocompleteValue = value; } } 
        private string _updateLocationUniqueIdentifier;
        private string _viewLocationUniqueIdentifier;
        private string _getLocationsInputText;
        private string _onLocationSelectedAutocompleteValue;

        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes and stays null until that method is
        /// first called.
        /// </summary>
        List<string> availableScreenCodes;

        /// <summary>
        /// Returns the same list instance on every call, empty unless a caller has added to it, so
        /// additions made through one call are visible to all later callers.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// The null check makes repeated calls harmless: after the first call the tree is neither
        /// rebuilt nor stored in ViewData again.
        /// </summary>
        public virtual void InitializeMainElement()
        {
            if (_frmMain == null)
            {
                _frmMain = new MVCViewForm();
                _frmMain.Controller = this;
                _frmMain.Id = "frmMain";
                _frmMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs only after _frmMain is assigned, because the container table reads _frmMain
                // as its parent; calling the container initializer first would leave that parent
                // null for good, since it is never revisited.
                InitializeMainContainerTableElement();
                _frmMain.ChildElements.Add(_frmMainTblContainerTable);
                // Views find the root element under this key; the whole tree is reachable from it
                // through ChildElements.
                ViewData["frmMain"] = _frmMain;

            }
        }

        /// <summary>
        /// Builds the container table and its four rows. Each row's initializer is called just
        /// before that row is added, so the rows land in the collection in the order top, title,
        /// form, bottom.
        /// </summary>
        public virtual void InitializeMainContainerTableElement()
        {
            if (_frmMainTblContainerTable == null)
            {
                _frmMainTblContainerTable = new MVCViewTable();
                _frmMainTblContainerTable.Controller = this;
                _frmMainTblContainerTable.Id = "frmMain_tblContainerTable";
                _frmMainTblContainerTable.CssClass = "FormContainer";
                _frmMainTblContainerTable.ParentElement = _frmMain;
                _frmMainTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If a row field was already set beforehand, its initializer skips creation but
                // the row is still added here, and its ParentElement keeps whatever value it had.
                InitializeMainContainerTableTopRowElement();
                _frmMainTblContainerTable.ChildElements.Add(_frmMainTblContainerTableTrTopRow);
                InitializeMainContainerTableTitleRowElement();
                _frmMainTblContainerTable.ChildElements.Add(_frmMainTblContainerTableTrTitleRow);
                InitializeMainContainerTableRowFormElement();
                _frmMainTblContainerTable.ChildElements.Add(_frmMainTblContainerTableTrRowForm);
                InitializeMainContainerTableBottomRowElement();
                _frmMainTblContainerTable.ChildElements.Add(_frmMainTblContainerTableTrBottomRow);
            }
        }

        /// <summary>
        /// Rows hold their children in Cells rather than ChildElements, so code walking the tree
        /// has to read both kinds of collection.
        /// </summary>
        public virtual void InitializeMainContainerTableTopRowElement()
        {
            if (_frmMainTblContainerTableTrTopRow == null)
            {
                _frmMainTblContainerTableTrTopRow = new MVCViewTableRow();
                _frmMainTblContainerTableTrTopRow.Controller = this;
                _frmMainTblContainerTableTrTopRow.Id = "frmMain_tblContainerTable_trTopRow";
                _frmMainTblContainerTableTrTopRow.ParentElement = _frmMainTblContainerTable;
                // A fresh collection is assigned only when the row itself is created, so cells
                // can't pile up across repeated calls.
                _frmMainTblContainerTableTrTopRow.Cells = new MVCViewTableCellCollection();
                InitializeMainContainerTableTopRowCell1Element();
                _frmMainTblContainerTableTrTopRow.Cells.Add(_frmMainTblContainerTableTrTopRowTdCell1);
            }
        }

        /// <summary>
        /// The single cell of the top row; its only child is the toolbar built by
        /// InitializeToolBarElement.
        /// </summary>
        public virtual void InitializeMainContainerTableTopRowCell1Element()
        {
            if (_frmMainTblContainerTableTrTopRowTdCell1 == null)
            {
                _frmMainTblContainerTableTrTopRowTdCell1 = new MVCViewTableCell();
                _frmMainTblContainerTableTrTopRowTdCell1.Controller = this;
                _frmMainTblContainerTableTrTopRowTdCell1.Id = "frmMain_tblContainerTable_trTopRow_tdCell1";
                _frmMainTblContainerTableTrTopRowTdCell1.ParentElement = _frmMainTblContainerTableTrTopRow;
                _frmMainTblContainerTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must follow the assignment of this cell, because the toolbar takes it as its
                // ParentElement.
                InitializeToolBarElement();
                _frmMainTblContainerTableTrTopRowTdCell1.ChildElements.Add(_tbToolBar);
            }
        }

        /// <summary>
        /// Configures the top toolbar and adds its two right-side buttons, then hands the finished
        /// toolbar to OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if (_tbToolBar == null)
            {
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
                _tbToolBar.Controller = this;
                _tbToolBar.Id = "tbToolBar";
                _tbToolBar.ParentElement = _frmMainTblContainerTableTrTopRowTdCell1;
                // SaveGen is set as the default independently of the Selected delegate below,
                // which in this class yields null.
                _tbToolBar.DefaultSelected = ToolBarEnum.SaveGen;
                // A lambda rather than a stored value, so GetToolBarSelectedItem is called again
                // each time Selected is invoked.
                _tbToolBar.Selected = () => GetToolBarSelectedItem();
                _tbToolBar.ReleaseName = "Community";
                 // Ignores folderName and wraps folderLabel unchanged, so item labels appear
                 // exactly as supplied, with no lookup.
                 _tbToolBar.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _tbToolBar.RightElements = new MVCViewElementCollection();
                // Save is added before close pop-up, so RightElements holds them in that order.
                InitializeSaveGenElement();
                _tbToolBar.RightElements.Add(_btnSaveGen);
                InitializeToolBarClosePopUpElement();
                _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
                // Called last, after both buttons are in RightElements, so the hook receives a
                // fully populated toolbar it can adjust. Like the rest of this block, it runs only
                // on the call that creates _tbToolBar.
                OnPageToolBarInitialize(_tbToolBar);
            }
        }
    }
}
