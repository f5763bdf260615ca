using AlneDex.BLTemplate.Util;
using AlneDex.CommonBusiness.Mvc;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewSections;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ReferenceData.MetaModels;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

///<summary>
/// File Name: ProcedureEventsSubscriptionControllerGenerated.cs
/// 
/// Version: n/a
/// ChangeLog: <see cref="ChangeLog.txt"/>
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
    ///<para>
    ///<see cref="ProcedureEventsSubscriptionController"/>
    ///</para>
    ///Class for the ProcedureEventsSubscriptionControllerGenerated
    ///</summary>
    public abstract partial class ProcedureEventsSubscriptionControllerGenerated : BusinessLineControllerBase<ProcedureEventsSubscriptionModel>
    {
        #region Constants


        /// <summary>
        /// Constant for the area name of this controller
        /// </summary>
        private const string AREA_NAME = "Tendering";


        /// <summary>
        /// Constant for the controller name of this controller
        /// </summary>
        private const string CONTROLLER_NAME = "ProcedureEventsSubscription";


        /// <summary>
        /// Constant for the view name of this controller
        /// </summary>
        private const string VIEW_NAME = "ProcedureEventsSubscription";


        #endregion

        #region Fields

        /// <summary>
        /// Field names spell out each element's path in the layout tree, for example table, row and
        /// cell, so a renamed or moved element also needs its Initialize method, its Id string and
        /// its ParentElement changed to match.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
        protected MVCViewButton _btnBackGen;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
        protected MVCViewButton _btnNewAlertGroupGen;
        protected MVCViewButton _btnTopUpdateButton;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
        protected MVCViewSpan _spnProcedureEventsSubscriptionGen;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
        protected MVCViewFieldSet _fdsDetailsP2Gen;
        protected MVCViewTable _fdsDetailsP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewLabel _lblUniqueIdentifierGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewLabel _lblProcedureTypeGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnName;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
        protected MVCViewFieldSet _fdsSubscriptionP2Gen;
        protected MVCViewTable _fdsSubscriptionP2GenTblHelpTable;
        protected MVCViewTableRow _fdsSubscriptionP2GenTblHelpTableTrRow1;
        protected MVCViewTableCell _fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1;
        protected MVCViewSpan _spnHereYouCanAssociateAnyAvailablGen;
        protected MVCViewLink _lnkCreateAlertGroupP3Gen;
        protected MVCViewSpan _spnToCreateOneGen;
        protected MVCViewBreakline _fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1Brkbr;
        protected MVCViewSpan _spnAlertGroupsAllowYourCompanyToEGen;
        protected MVCViewTableRow _fdsSubscriptionP2GenTblHelpTableTrSeparator;
        protected MVCViewTableCell _fdsSubscriptionP2GenTblHelpTableTrSeparatorTdCell1;
        protected MVCViewTable _tblSubscriptionTable;
        protected MVCViewTableRow _tblSubscriptionTableTrHeader;
        protected MVCViewTableCell _tblSubscriptionTableTrHeaderTdCell1;
        protected MVCViewSpan _spnEventDescriptionGen;
        protected MVCViewTableCell _tblSubscriptionTableTrHeaderTdCell2;
        protected MVCViewSpan _spnSubscribeGen;
        protected MVCViewRepeater _rptAvailableEventsRepeater;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow3;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
        protected MVCViewDiv _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnUpdateButton;
        /// <summary>
        /// The subscription marker is kept per controller instance and is not set by any of the
        /// layout builders.
        /// </summary>
        private string _subscribePPI;
        /// <summary>
        /// This list is backing storage for BreadCrumbAvailabledScreenCodes and stays null until
        /// that method first runs.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region Properties


        /// <summary>
        /// Gets the release name of this controller
        /// </summary>
        public override string ReleaseName
        {
            // The release name is a fixed string that the base class reads to identify the
            // business line this controller belongs to.
            get
            {
                // Attention! do not change this method ( unless is out of generation scope )!
                return "BusinessLine";
            }
        }


        /// <summary>
        /// Gets the area name of this controller
        /// </summary>
        public override string AreaName
        {
            get
            {
                // Attention! do not change this method or the AREA_NAME constant ( unless is out of generation scope )!
                return AREA_NAME;
            }
        }


        /// <summary>
        /// Gets the controller name of this controller
        /// </summary>
        public override string ControllerName
        {
            get 
            {
                // Attention! do not change this method or the CONTROLLER_NAME constant ( unless is out of generation scope )!
                return CONTROLLER_NAME; 
            }
        }


        /// <summary>
        /// Gets the view name of this controller
        /// </summary>
        public override string ViewName
        {
            get 
            {
                // Attention! do not change this method or the VIEW_NAME constant ( unless is out of generation scope )!
                return VIEW_NAME; 
            }
        }


        /// <summary>
        /// Gets the screen code of this controller
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // The screen code is fully qualified as release.area.controller, and it matches
                // the prefix of the Back button's key
                // "BusinessLine.Tendering.ProcedureEventsSubscription.btnBackGen".
                return "BusinessLine.Tendering.ProcedureEventsSubscription";
            }
        }

        /// <summary>
        /// The current perspective of this controller
        /// </summary>
        private ProcedureEventsSubscriptionPerspectiveEnum? _currentPerspective;


        #endregion

        #region Methods

        #region BreadCrumb Methods

        /// <summary>
        /// Gets a list of available screen codes to use in the breadcrumb menu
        /// </summary>
        /// <returns>The list of the available screen codes to use in the breadcrumb menu</returns> 
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily on first request and then reused, so callers that add
            // entries keep changing this same list. By default it is empty, which means no
            // breadcrumb screen codes are offered.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            // This never returns null.
            return availableScreenCodes;
        }
        #endregion

        #region Form Generation Methods

        /// <summary>
        /// Method for generating the value of the private member associated with MainForm element of the View
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Create the MainForm element - null check
            if (this._frmMainForm == null)
            {
                // Create the element instance
                this._frmMainForm = new MVCViewForm()
                {
                    // Set the controller to which this element belongs
                    Controller = this,

                    // Basic element settings - MainForm
                    Id = "frmMainForm"
                }


                // MainForm Job - End
;

                // Initialize the subelements collection
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize the child elements ...
                // Initialize MainFormContainer                
                InitializeMainFormContainerElement();
                // Each child Initialize call must run before its Add, because the field it fills
                // is still null until that call; adding first would put a null child into the
                // collection.
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
                // End child elements initialization


                // Add the form to the view data                
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Pressing Enter anywhere in the form is routed to the element with id
                // btnUpdateButton. The trigger is added only after the whole container tree is
                // built, inside the same null check, so it is registered once even if this method
                // runs again.
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnUpdateButton")));
            }
        }

        /// <summary>
        /// Method for generating the value of the private member associated with MainFormContainer element of the View
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            //> frmMainForm_tblContainer - Table - Elements container - Start

            // Create the MainFormContainer element - null check
            if (this._frmMainFormTblContainer == null)
            {
                // Create the element instance
                this._frmMainFormTblContainer = new MVCViewTable()
                {
                    // Set the controller to which this element belongs
                    Controller = this,

                    // Basic element settings - MainFormContainer
                    Id = "frmMainForm_tblContainer",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                }

// The ParentElement here must be the already-created main form, so this method is only meaningful
// after _frmMainForm has been assigned; called on its own, the parent stays null.
;

                // Initialize the subelements collection
                this._frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize the child elements ...
                // Initialize MainFormContainerRow1                
                InitializeMainFormContainerRow1Element();
                // The three container rows are added in this order: the top sub-menu, then the
                // form body, then the bottom buttons row. The order of these Add calls is the
                // order the rows appear on the page.
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);

                // Initialize MainFormContainerRow2                
                InitializeMainFormContainerRow2Element();
                // Row 2 holds the form table with the details and subscription fieldsets.
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow2);

                // Initialize MainFormContainerRow3                
                InitializeMainFormContainerRow3Element();
                // Row 3 holds the bottom button div with the cancel and update buttons.
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow3);
                // End child elements initialization
            }
        }

        /// <summary>
        /// Method for generating the value of the private member associated with MainFormContainerRow1 element of the View
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            //> frmMainForm_tblContainer_trRow1 - Table Row - Row 1 - Start

            // Create the MainFormContainerRow1 element - null check
            if (this._frmMainFormTblContainerTrRow1 == null)
            {
                // Create the element instance
                this._frmMainFormTblContainerTrRow1 = new MVCViewTableRow()
                {
                    // Set the controller to which this element belongs
                    Controller = this,

                    // Basic element settings - MainFormContainerRow1
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = this._frmMainFormTblContainer
                }

// The parent container table must exist first; this row links to it through ParentElement, while
// the container adds the row to its own children. Both links are needed for the tree to be
// consistent in each direction.
;

                // Initialize the table row cells
                this._frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();

                // Add cells ...

                // Add Cell1
                InitializeMainFormContainerRow1Cell1Element();
                // This row has a single cell, which spans the top area holding the sub-menu table.
                this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1);
                // End row cells
            }
        }

        /// <summary>
        /// Method for generating the value of the private member associated with MainFormContainerRow1Cell1 element of the View
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            // Create the MainFormContainerRow1Cell1 element - null check
            if (this._frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                // Create the element instance
                this._frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell()
                {
                    // Set the controller to which this element belongs
                    Controller = this,

                    // Basic element settings - MainFormContainerRow1Cell1
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTrRow1
                }

// The cell's children collection is created before the sub-menu is added, since a freshly
// constructed cell gets no collection from this code.
;

                // Initialize the subelements collection
                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize the child elements ...
                // Initialize MainFormContainerRow1Cell1SubMenu                
                InitializeMainFormContainerRow1Cell1SubMenuElement();
                // The sub-menu table is nested inside this cell rather than placed directly in the
                // row, which is how the "SubMenuTop" styling stays scoped to the top bar.
                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu);
                // End child elements initialization


            }
        }

        /// <summary>
        /// Method for generating the value of the private member associated with MainFormContainerRow1Cell1SubMenu element of the View
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuElement()
        {
            //> frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu - Table - Sub Menu Container - Start

            // Create the MainFormContainerRow1Cell1SubMenu element - null check
            if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu == null)
            {
                // Create the element instance
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = new MVCViewTable()
                {
                    // Set the controller to which this element belongs
                    Controller = this,

                    // Basic element settings - MainFormContainerRow1Cell1SubMenu
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu",
                    CssClass = "SubMenuTop",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1
                }

// The sub-menu table uses the "SubMenuTop" CSS class; client styling keyed to that class depends
// on this name.
;

                // Initialize the subelements collection
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize the child elements ...
                // Initialize MainFormContainerRow1Cell1SubMenuRow1                
                InitializeMainFormContainerRow1Cell1SubMenuRow1Element();
                // The sub-menu has one row holding all of its button cells.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1);
                // End child elements initialization
            }
        }

        /// <summary>
        /// Method for generating the value of the private member associated with MainFormContainerRow1Cell1SubMenuRow1 element of the View
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Element()
        {
            //> frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1 - Table Row - Sub Menu Buttons Row - Start

            // Create the MainFormContainerRow1Cell1SubMenuRow1 element - null check
            if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 == null)
            {
                // Create the element instance
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = new MVCViewTableRow()
                {
                    // Set the controller to which this element belongs
                    Controller = this,

                    // Basic element settings - MainFormContainerRow1Cell1SubMenuRow1
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu
                }

// Table rows use a Cells collection instead of ChildElements, so their cells must be added through
// Cells.
;

                // Initialize the table row cells
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();

                // Add cells ...

                // Add Cell1
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element();
                // Cell 1 holds the Back button.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1);

                // Add Cell2
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element();
                // Cells 2 and 3 follow the Back button in this order, left to right.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2);

                // Add Cell3
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element();
                // The third cell is added last, so it renders at the far end of the row.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3);
                // End row cells
            }
        }

        /// <summary>
        /// Method for generating the value of the private member associated with MainFormContainerRow1Cell1SubMenuRow1Cell1 element of the View
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element()
        {
            // Create the MainFormContainerRow1Cell1SubMenuRow1Cell1 element - null check
            if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null)
            {
                // Create the element instance
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = new MVCViewTableCell()
                {
                    // Set the controller to which this element belongs
                    Controller = this,

                    // Basic element settings - MainFormContainerRow1Cell1SubMenuRow1Cell1
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1",
                    CssClass = "PageBackButton",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1
                }

// The "PageBackButton" CSS class marks this cell as the back-button slot for page styling.
;

                // Initialize the subelements collection
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize the child elements ...
                // Initialize BackGen                
                InitializeBackGenElement();
                // The Back button is the only child of this cell.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements.Add(this._btnBackGen);
                // End child elements initialization


            }
        }

        /// <summary>
        /// Method for generating the value of the private member associated with BackGen element of the View
        /// </summary>
        public virtual void InitializeBackGenElement()
        {
            //> btnBackGen - Button - Back - Start

            // Create the BackGen element - null check
            if (this._btnBackGen == null)
            {
                // One wrapper instance backs the help text, the title and the caption, so all
                // three show the same text for the Back button.
                var backText = new StringValueWrapper("Back");

                // Create the element instance
                this._btnBackGen = new MVCViewButton("BusinessLine.Tendering.ProcedureEventsSubscription.btnBackGen")
                {
                    Controller = this,

                    // Basic element settings - BackGen
                    Id = "btnBackGen",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1,
                    HelpText = backText,
                    Title = backText,
                    Text = backText
                }

;

                // The Back button's Text is built just above as a plain StringValueWrapper, so
                // this branch runs only if the type of Text changes; it is kept so that a
                // formatted caption also gets its values.
                if (this._btnBackGen.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes one entry with an empty localization key and the
                    // raw value, so the client can fill the sentence placeholders in order without
                    // translating the values.
                    var sb = new List<object>();
                    var wrapperXX = this._btnBackGen.Text as StringFormatValueWrapper;
                    foreach (var value in wrapperXX.Values)
                    {
                        // A value with no content is sent as an empty string rather than null, so
                        // every placeholder position still gets an entry and the indexes stay
                        // aligned with the format.
                        sb.Add(new { localization = String.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is written as JSON into a data attribute rather than as visible
                    // text, which is why the HTML-attribute serializer is used; the client script
                    // reads the sentence values back from this attribute.
                    this._btnBackGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sb);
                }

// This stray semicolon is an empty statement and has no effect on the button setup.
;

                // Add some triggers

                // OnClick
                this._btnBackGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "historyGoBack"
                }
);
            }
        }
        #endregion

        #endregion
    }
}
