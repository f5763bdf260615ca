using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Newtonsoft.Json;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Routing;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.Translator.Services.Client;
using AlneDex.CommonBusiness.Services.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Client;
using AlneDex.Services.Community.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ReferenceData.Services.Client;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines the <see cref="WallFlowControllerGenerated" />
    /// </summary>
    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel>
    {
        #region Constants

        /// <summary>
        /// Defines the AREA_NAME
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Defines the CONTROLLER_NAME
        /// </summary>
        private const string CONTROLLER_NAME = "WallFlow";

        /// <summary>
        /// Defines the VIEW_NAME
        /// </summary>
        private const string VIEW_NAME = "WallFlow";

        #endregion
        /// <summary>
        /// Defines the _currentPerspective
        /// </summary>
        private WallFlowPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Defines the _frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Defines the _frmMainFormDivToolBarDiv
        /// </summary>
        protected MVCViewDiv _frmMainFormDivToolBarDiv;

        /// <summary>
        /// Defines the _frmMainFormDivToolBarDivTbToolbar
        /// </summary>
        protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormDivToolBarDivTbToolbar;

        /// <summary>
        /// Defines the _frmMainFormDivToolBarDivTbToolbarBtnClosePopUp
        /// </summary>
        protected MVCViewButton _frmMainFormDivToolBarDivTbToolbarBtnClosePopUp;

        /// <summary>
        /// Defines the _frmMainFormDivToolBarDivTbToolbarLnkBack
        /// </summary>
        protected MVCViewLink _frmMainFormDivToolBarDivTbToolbarLnkBack;

        /// <summary>
        /// Defines the _frmMainFormSumContentEvents
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormSumContentEvents;

        /// <summary>
        /// Defines the _tblEvents
        /// </summary>
        protected MVCViewTable _tblEvents;

        /// <summary>
        /// Defines the _tblEventsTrRow0
        /// </summary>
        protected MVCViewTableRow _tblEventsTrRow0;

        /// <summary>
        /// Defines the _tblEventsTrRow0TdCell1
        /// </summary>
        protected MVCViewTableCell _tblEventsTrRow0TdCell1;

        /// <summary>
        /// Defines the _tblEventsTrRow0TdCell1DivTimezoneDivContainer
        /// </summary>
        protected MVCViewDiv _tblEventsTrRow0TdCell1DivTimezoneDivContainer;

        /// <summary>
        /// Defines the _lblTimezoneLabel
        /// </summary>
        protected MVCViewLabel _lblTimezoneLabel;

        /// <summary>
        /// Defines the _txtTimezoneDescription
        /// </summary>
        protected MVCViewTextBox _txtTimezoneDescription;

        /// <summary>
        /// Defines the _tblEventsTrRow0TdCell2
        /// </summary>
        protected MVCViewTableCell _tblEventsTrRow0TdCell2;

        /// <summary>
        /// Defines the _tblEventsTrRow0TdCell3
        /// </summary>
        protected MVCViewTableCell _tblEventsTrRow0TdCell3;

        /// <summary>
        /// Defines the _selOrderFilter
        /// </summary>
        protected MVCViewSelect _selOrderFilter;

        /// <summary>
        /// Defines the _selFilter
        /// </summary>
        protected MVCViewSelect _selFilter;

        /// <summary>
        /// Defines the _tblEventsTrRow1
        /// </summary>
        protected MVCViewTableRow _tblEventsTrRow1;

        /// <summary>
        /// Defines the _tblEventsTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _tblEventsTrRow1TdCell1;

        /// <summary>
        /// Defines the _wallEventsWall
        /// </summary>
        protected MVCViewWall _wallEventsWall;

        /// <summary>
        /// Defines the _tblEventsTrRow2
        /// </summary>
        protected MVCViewTableRow _tblEventsTrRow2;

        /// <summary>
        /// Defines the _tblEventsTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _tblEventsTrRow2TdCell1;

        /// <summary>
        /// Defines the _grdEventsGrid
        /// </summary>
        protected MVCViewGrid _grdEventsGrid;

        /// <summary>
        /// Defines the _tblEventsTrRowPrintElements
        /// </summary>
        protected MVCViewTableRow _tblEventsTrRowPrintElements;

        /// <summary>
        /// Defines the _tblEventsTrRowPrintElementsTdCell1
        /// </summary>
        protected MVCViewTableCell _tblEventsTrRowPrintElementsTdCell1;

        /// <summary>
        /// Defines the _fdsMainField
        /// </summary>
        protected MVCViewFieldSet _fdsMainField;

        /// <summary>
        /// Defines the _fdsGeneralInformation
        /// </summary>
        protected MVCViewFieldSet _fdsGeneralInformation;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetails
        /// </summary>
        protected MVCViewTable _fdsGeneralInformationTblGeneralInformationDetails;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow1
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInformationTblGeneralInformationDetailsTrRow1;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1;

        /// <summary>
        /// Defines the _spnCompanyNameGen
        /// </summary>
        protected MVCViewSpan _spnCompanyNameGen;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2SpnCompany
        /// </summary>
        protected MVCViewSpan _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2SpnCompany;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3ImgLogoImage
        /// </summary>
        protected MVCViewImage _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3ImgLogoImage;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow2
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInformationTblGeneralInformationDetailsTrRow2;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell1;

        /// <summary>
        /// Defines the _spnBusinessOperationGen
        /// </summary>
        protected MVCViewSpan _spnBusinessOperationGen;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2SpnBO
        /// </summary>
        protected MVCViewSpan _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2SpnBO;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell3
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell3;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow3
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInformationTblGeneralInformationDetailsTrRow3;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1;

        /// <summary>
        /// Defines the _spnReferenceGen
        /// </summary>
        protected MVCViewSpan _spnReferenceGen;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef
        /// </summary>
        protected MVCViewSpan _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell3
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell3;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow4
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInformationTblGeneralInformationDetailsTrRow4;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1;

        /// <summary>
        /// Defines the _spnTitleGen
        /// </summary>
        protected MVCViewSpan _spnTitleGen;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2SpnTitle
        /// </summary>
        protected MVCViewSpan _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2SpnTitle;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell3
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell3;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow6
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInformationTblGeneralInformationDetailsTrRow6;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell1
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell1;

        /// <summary>
        /// Defines the _spnLegalFrameworkGen
        /// </summary>
        protected MVCViewSpan _spnLegalFrameworkGen;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2Spnlegalframework
        /// </summary>
        protected MVCViewSpan _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2Spnlegalframework;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell3
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell3;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow5
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInformationTblGeneralInformationDetailsTrRow5;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell1
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell1;

        /// <summary>
        /// Defines the _spnRequestTypeGen
        /// </summary>
        protected MVCViewSpan _spnRequestTypeGen;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2SpnTitle
        /// </summary>
        protected MVCViewSpan _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2SpnTitle;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell3
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell3;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow7
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInformationTblGeneralInformationDetailsTrRow7;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell1
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell1;

        /// <summary>
        /// Defines the _spnStatusGen
        /// </summary>
        protected MVCViewSpan _spnStatusGen;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2Spnstatus
        /// </summary>
        protected MVCViewSpan _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2Spnstatus;

        /// <summary>
        /// Defines the _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell3
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell3;

        /// <summary>
        /// Defines the _fdsProcedureEvents
        /// </summary>
        protected MVCViewFieldSet _fdsProcedureEvents;

        /// <summary>
        /// Defines the _fdsProcedureEventsDivTimezoneDivContainer
        /// </summary>
        protected MVCViewDiv _fdsProcedureEventsDivTimezoneDivContainer;

        /// <summary>
        /// Defines the _lblTimezonePrintLabel
        /// </summary>
        protected MVCViewLabel _lblTimezonePrintLabel;

        /// <summary>
        /// Defines the _txtTimezonePrintDescription
        /// </summary>
        protected MVCViewTextBox _txtTimezonePrintDescription;

        /// <summary>
        /// Defines the _grdPrintEventsGrid
        /// </summary>
        protected MVCViewGrid _grdPrintEventsGrid;

        /// <summary>
        /// Defines the _lnkSwitchToGridViewP3Gen
        /// </summary>
        protected MVCViewLink _lnkSwitchToGridViewP3Gen;

        /// <summary>
        /// Defines the _lnkSwitchToWallViewP3Gen
        /// </summary>
        protected MVCViewLink _lnkSwitchToWallViewP3Gen;

        /// <summary>
        /// Defines the _lnkPrintWallP3Gen
        /// </summary>
        protected MVCViewLink _lnkPrintWallP3Gen;

        /// <summary>
        /// Defines the _viewDocUniqueIdentifier
        /// </summary>
        private string _viewDocUniqueIdentifier;

        /// <summary>
        /// Defines the _viewIsBuyerSide
        /// </summary>
        private bool? _viewIsBuyerSide;

        /// <summary>
        /// Defines the _viewRequestUniqueIdentifier
        /// </summary>
        private string _viewRequestUniqueIdentifier;

        /// <summary>
        /// Defines the _refreshEventsFilter
        /// </summary>
        private WallFiltersDataContract? _refreshEventsFilter;

        /// <summary>
        /// Defines the _refreshEventsOrderFilterParameter
        /// </summary>
        private WallOrderFiltersDataContract? _refreshEventsOrderFilterParameter;

        /// <summary>
        /// Defines the _refreshEventsOrderOrderFilter
        /// </summary>
        private WallOrderFiltersDataContract? _refreshEventsOrderOrderFilter;

        /// <summary>
        /// Defines the _refreshEventsOrderFilter
        /// </summary>
        private WallFiltersDataContract? _refreshEventsOrderFilter;

        /// <summary>
        /// Defines the availableScreenCodes
        /// </summary>
        private List<string> availableScreenCodes;


        #region Constructors

        #endregion

        #region Screens specific properties

        /// <summary>
        /// The method returns the selected item based on the current request
        /// </summary>
        /// <returns>The <see cref="System.Nullable{ToolbarEnum}"/></returns>
        protected virtual Nullable<ToolbarEnum> GetToolbarSelectedItem() { return null; }

        #endregion

        #region Additional properties

        #region Inherited properties

        /// <summary>
        /// Gets the ReleaseName
        /// </summary>
        public override string ReleaseName
        {

            // The getter has no state and returns the same value on every call.
            get
            {
                // This is a fixed literal rather than a constant. It is the first segment of the
                // screen code string below, so the two must be changed together.
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Gets the AreaName
        /// </summary>
        public override string AreaName
        {

            // The getter has no state and returns the same value on every call.
            get
            {
                // The area is read from the AREA_NAME constant rather than written inline, so this
                // property and any other use of the constant in the class stay in step.
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the ControllerName
        /// </summary>
        public override string ControllerName
        {

            // The getter has no state and returns the same value on every call.
            get
            {
                // The value comes from CONTROLLER_NAME, which is "WallFlow", the same text as
                // VIEW_NAME. The two constants are separate, so changing one does not change the
                // other.
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the ViewName
        /// </summary>
        public override string ViewName
        {

            // The getter has no state and returns the same value on every call.
            get
            {
                // The view name is the VIEW_NAME constant, currently equal to the controller name.
                // Renaming the controller alone leaves the view name as it is.
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the ScreenCode
        /// </summary>
        public override string ScreenCode
        {

            // The getter always returns the same fixed string, so every instance of a derived
            // controller reports one screen code.
            get
            {
                // This literal repeats the three names above joined by dots: ReleaseName
                // "BusinessLine", AreaName "Tendering" and ControllerName "WallFlow" give
                // "BusinessLine.Tendering.WallFlow". It is not built from them, so renaming the
                // area or the controller leaves this code unchanged until it is edited by hand.
                return "BusinessLine.Tendering.WallFlow";
            }
        }

        /// <summary>
        /// Gets the MasterPageName
        /// </summary>
        protected override string MasterPageName
        {

            // The getter has no state and returns the same value on every call.
            get
            {
                // The master page is fixed as "Dossier" for this screen. Derived classes can only
                // change it by overriding this property again.
                return "Dossier";
            }
        }

        #endregion

        /// <summary>
        /// Gets or sets the RefreshEventsFilter
        /// </summary>
        public WallFiltersDataContract? RefreshEventsFilter
        {
            // The getter reads only the backing field, with no lazy initialisation.
            get
            {
                // There is no default value here: the getter returns null until a value has been
                // assigned, so callers must handle the unset case.
                return _refreshEventsFilter;
            }
            // The setter writes only the backing field, so setting this property has no other
            // effect.
            set
            {
                // The setter stores the value without any check, and assigning null clears the
                // filter back to its unset state.
                _refreshEventsFilter = value;
            }
        }

        /// <summary>
        /// Gets or sets the RefreshEventsOrderFilterParameter
        /// </summary>
        public WallOrderFiltersDataContract? RefreshEventsOrderFilterParameter
        {
            // The getter reads only the backing field, with no lazy initialisation.
            get
            {
                // This returns null until the property is set, because the backing field starts
                // unassigned.
                return _refreshEventsOrderFilterParameter;
            }
            // The setter writes only the backing field, so setting this property has no other
            // effect.
            set
            {
                // This property shares its type with RefreshEventsOrderOrderFilter, but each has
                // its own field, so the two values can differ.
                _refreshEventsOrderFilterParameter = value;
            }
        }

        /// <summary>
        /// Gets or sets the RefreshEventsOrderOrderFilter
        /// </summary>
        public WallOrderFiltersDataContract? RefreshEventsOrderOrderFilter
        {
            // The getter reads only the backing field, with no lazy initialisation.
            get
            {
                // This returns null until a value is assigned, and it is independent of
                // RefreshEventsOrderFilterParameter.
                return _refreshEventsOrderOrderFilter;
            }
            // The setter writes only the backing field, so setting this property has no other
            // effect.
            set
            {
                // The value is stored as given, and assigning null resets the property to the
                // unset state.
                _refreshEventsOrderOrderFilter = value;
            }
        }

        /// <summary>
        /// Gets or sets the RefreshEventsOrderFilter
        /// </summary>
        public WallFiltersDataContract? RefreshEventsOrderFilter
        {
            // The getter reads only the backing field, with no lazy initialisation.
            get
            {
                // This property has the same type as RefreshEventsFilter but is backed by its own
                // field, so setting one filter never changes the other.
                return _refreshEventsOrderFilter;
            }
            // The setter writes only the backing field, so setting this property has no other
            // effect.
            set
            {
                // A value written here is kept only in _refreshEventsOrderFilter and is
                // independent of RefreshEventsFilter.
                _refreshEventsOrderFilter = value;
            }
        }

        #endregion
    }
}
