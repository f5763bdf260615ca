/*
 * Serves a read-only screen that shows one user's access settings. A GET to Index stores the id
 * and may build a fresh model. It then checks action credits and the before-action hook. If both
 * pass, IndexInternal calls InitModel, which reaches InitModelInternal: that asks the users
 * service for the screen's data and FillModel copies the response into the model's value wrappers.
 * InitializeElements then builds a tree of form, tables, rows, cells, labels and one checkbox,
 * each kept in a protected field and created only while that field is null. The model must be
 * filled before the tree is built, because several initializers read Model as they run and the row
 * visibility delegates read it again at render time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Abstract base: derived controllers can override the many virtual Initialize methods,
    /// IndexInternal, FillModel and the hooks to change single parts of the screen without
    /// rebuilding the rest.
    /// </summary>
    public abstract class UserAccessDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserAccessDetailModel>
    {
        
        #region # Constants #
        
        /// <summary>
        /// Area used by AreaName and by the two breadcrumb redirects that stay inside the same
        /// area; the AdminDashboard redirect names its own area instead.
        /// </summary>
        private const string AREA_NAME = "Users";
        private const string CONTROLLER_NAME = "UserAccessDetail";
        private const string VIEW_NAME = "UserAccessDetail";
        
        #endregion

        #region << Properties >>

        /// <summary>
        /// Release name; the same literal is repeated in the breadcrumb redirect triggers and in
        /// the credit call in Index, so a change here alone does not reach those places.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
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
                return "UserAccessDetail";
            }
        }

        public override string ViewName
        {
            get
            {
                return "UserAccessDetail";
            }
        }

        /// <summary>
        /// Screen code, also used as a key prefix. In Index, the credit call builds ScreenCode +
        /// ".UserAccessDetail.Index", giving
        /// "Community.Users.UserAccessDetail.UserAccessDetail.Index". InitModelInternal also passes
        /// it to look up the page label.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Users.UserAccessDetail";
            }
        }
        
        /// <summary>
        /// Perspective used when a model is created. It is private, and this class only reads it:
        /// CreateModel passes it on as is, possibly null, while Index replaces a null with enum
        /// value 0.
        /// </summary>
        private Nullable<AlneDex.Mvc.Community.Users.Models.UserAccessDetailPerspectiveEnum> _currentPerspective;
        
        /// <summary>
        /// Id from the latest Index request, stored before any model work so the hooks called later
        /// in Index, such as ProcessIndexBoundArguments, can see it; this class itself stores it
        /// but never reads it.
        /// </summary>
        public Nullable<long> IndexId { get; set; }
        
        /// <summary>
        /// Root of the view-element tree. Each field name below spells the path from its fieldset
        /// or form down to the element, so the cell field name ending TrUIR22TdUIC5 is the cell of
        /// row UIR22 in the user information table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
                    
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow1;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrRow1TdCell1TblSubMenu;
                                    
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1TdCell1;
                            
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1TdCell2;
                            
                        
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrMTR2;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrMTR2TdMTC2;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTable;
                                    
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2;
                            
                                /// <summary>
                                /// First of three fieldsets placed side by side in the content
                                /// cell: user information here, then access duration, then access
                                /// restrictions.
                                /// </summary>
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsUIFSP2Gen;
                                    
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsUIFSP2GenTblUIT;
                                    
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsUIFSP2GenTblUITTrUIR21;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR21TdUIC41;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUL1;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR21TdUIC51;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDelegatedGen;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR21TdUIC6;
                            
                        
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsUIFSP2GenTblUITTrUIR22;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR22TdUIC4;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUserLabel;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR22TdUIC5;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _fdsUIFSP2GenTblUITTrUIR22TdUIC5LblDelegatedMember;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR22TdUIC6;
                            
                        
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsUIFSP2GenTblUITTrUIR31;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR31TdUIC61;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDL1;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR31TdUIC71;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUsernameGen;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR31TdUIC6;
                            
                        
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsUIFSP2GenTblUITTrUIR32;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR32TdUIC7;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUsername1Gen;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR32TdUIC8;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _fdsUIFSP2GenTblUITTrUIR32TdUIC8LblUsername;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsUIFSP2GenTblUITTrUIR32TdUIC9;
                            
                                /// <summary>
                                /// Access duration fieldset; its rows switch between a
                                /// permanent-access row and start/end date rows depending on
                                /// Model.PermanentAccess.
                                /// </summary>
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsADFSP2Gen;
                                    
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsADFSP2GenTblADT;
                                    
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsADFSP2GenTblADTTrADRPermanent;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsADFSP2GenTblADTTrADRPermanentTdPC1;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAccessDurationGen;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsADFSP2GenTblADTTrADRPermanentTdPC2;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPAcc;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsADFSP2GenTblADTTrADRPermanentTdPC3;
                            
                        
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsADFSP2GenTblADTTrADR2;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsADFSP2GenTblADTTrADR2TdADC2;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStartDateGen;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsADFSP2GenTblADTTrADR2TdADC3;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSD;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsADFSP2GenTblADTTrADR2TdADC4;
                            
                        
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsADFSP2GenTblADTTrADR3;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsADFSP2GenTblADTTrADR3TdADC5;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEndDateGen;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsADFSP2GenTblADTTrADR3TdADC6;
                            
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblED;
                                    
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsADFSP2GenTblADTTrADR3TdADC7;
                            
                                /// <summary>
                                /// Access restrictions fieldset, which holds only the read-only
                                /// certificate checkbox and its caption.
                                /// </summary>
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsARFSP2Gen;
                                    
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsARFSP2GenTblART;
                                    
                            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsARFSP2GenTblARTTrARR1;
                                
                                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsARFSP2GenTblARTTrARR1TdARC1;
                            
                                /// <summary>
                                /// Checkbox bound to Model.UseCertificate; it is built disabled, so
                                /// the screen shows the flag but cannot change it.
                                /// </summary>
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkUseCertificate;
                                    
                                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAuthenticationCertificateRequiGen;
                        
        /// <summary>
        /// Lazy cache for BreadCrumbAvailabledScreenCodes; it is filled once per controller
        /// instance and then returned as the same list object.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Page id chosen from the perspective. Traced: Model null gives "12004902"; a model in the
        /// Default perspective also gives "12004902"; a model in any other perspective matches no
        /// case and returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                switch(Model.CurrentPerspective)
                {
                    case AlneDex.Mvc.Community.Users.Models.UserAccessDetailPerspectiveEnum.Default:
                        pageId = "12004902";
                        break;
                }
            }
            else
            {
                pageId = "12004902";
            }
            
            return pageId;
        }
        
        /// <summary>
        /// Package id, chosen like the page id except for a null Model: that case returns null
        /// here, while GetPageId still returns a value. Default gives "users.12004902"; any other
        /// perspective gives null.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            
            if (Model != null)
            {
                switch(Model.CurrentPerspective)
                {
                    case AlneDex.Mvc.Community.Users.Models.UserAccessDetailPerspectiveEnum.Default:
                        packageId = "users.12004902";
                        break;
                }
            }
            
            return packageId;
        }
        
        /// <summary>
        /// Builds the breadcrumb once per instance: the null check makes later calls no-ops. The
        /// first entry is a plain label for this screen, then links to UserDisplay, UserManagement
        /// and AdminDashboard are appended in that order. Each link gets a redirect-to-Index
        /// trigger, and its target screen code is recorded in ScreenCodes. The finished breadcrumb
        /// is published in ViewData so the view can render it.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                
                // Current-screen entry: a label rather than a link, so it has no click trigger and
                // adds no screen code.
                var __breadCrumbElement_Comunity_Users_UserAccessDetail_label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel ("Community.Users.UserAccessDetail.BreadCrumb")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLabel",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Access Detail")
                    };
                _breadcrumb._list.Add(__breadCrumbElement_Comunity_Users_UserAccessDetail_label);
                
                {
                    // The nested blocks only scope each link's trigger variable; each link is
                    // added to the list before its trigger is attached, and the list order is the
                    // display order.
                    var __breadCrumbElement_Comunity_Users_UserDisplay_link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink ("Community.Users.UserDisplay.BreadCrumb")
                        {
                            Controller = this,
                            Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Detail"),
                            CssClass = "BreadCrumbLink"
                        };
                    _breadcrumb._list.Add(__breadCrumbElement_Comunity_Users_UserDisplay_link);
                    
                    {
                        // Redirect fires on click and goes to the UserDisplay Index action in this
                        // same area and release; no route values are passed, so the target opens
                        // without an id from this screen.
                        var __triggerRedirect_Comunity_Users_UserDisplay_redirectAction_index = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "UserDisplay",
                            ReleaseName = "Community"
                        };
                    
                        __breadCrumbElement_Comunity_Users_UserDisplay_link.OnClick.Add(__triggerRedirect_Comunity_Users_UserDisplay_redirectAction_index);
							
                        // The codes added to ScreenCodes match, in order, the list returned by
                        // BreadCrumbAvailabledScreenCodes; a link added or removed here needs the
                        // same change there.
                        _breadcrumb.ScreenCodes.Add("Community.Users.UserDisplay");
                    }
                    
                    var __breadCrumbElement_Comunity_Users_UserManagement_link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink ("Community.Users.UserManagement.BreadCrumb")
                        {
                            Controller = this,
                            Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Management"),
                            CssClass = "BreadCrumbLink"
                        };
                    _breadcrumb._list.Add(__breadCrumbElement_Comunity_Users_UserManagement_link);
                    
                    {
                        // Same redirect pattern as the UserDisplay link, here aimed at the
                        // UserManagement Index action in this area.
                        var __triggerRedirect_Comunity_Users_UserManagement_redirectAction_index = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "UserManagement",
                            ReleaseName = "Community"
                        };
                    
                        __breadCrumbElement_Comunity_Users_UserManagement_link.OnClick.Add(__triggerRedirect_Comunity_Users_UserManagement_redirectAction_index);
							
                        _breadcrumb.ScreenCodes.Add("Community.Users.UserManagement");
                    }
                    
                    var __breadCrumbElement_Comunity_Common_AdminDashboard_link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink ("Community.Common.AdminDashboard.BreadCrumb")
                        {
                            Controller = this,
                            Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"),
                            CssClass = "BreadCrumbLink"
                        };
                    _breadcrumb._list.Add(__breadCrumbElement_Comunity_Common_AdminDashboard_link);
                    
                    {
                        // This redirect leaves the Users area: AreaName is "Common", not
                        // AREA_NAME, so it reaches the AdminDashboard controller there.
                        var __triggerRedirect_Comunity_Common_AdminDashboard_redirectAction_index = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community"
                        };
                    
                        __breadCrumbElement_Comunity_Common_AdminDashboard_link.OnClick.Add(__triggerRedirect_Comunity_Common_AdminDashboard_redirectAction_index);
							
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                    }
                    
                }
                
                // The view reads the breadcrumb from this ViewData key; it is written only when
                // the breadcrumb is first built in this instance.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        
        /// <summary>
        /// Returns the screen codes the breadcrumb can lead to, built on first call. Every call
        /// after that returns the same list, so a caller that changes it also changes later
        /// results.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null) 
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Users.UserDisplay");
                availableScreenCodes.Add("Community.Users.UserManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            
            return availableScreenCodes;
        }
        
        #endregion

        #region << User Methods >>

        /// <summary>
        /// Entry point of the main view tree, called from InitializeElements. On the first call it
        /// creates the form, builds the whole subtree below it and stores the form in
        /// ViewData["frmMainForm"] for the view; later calls do nothing until CleanElements resets
        /// the fields.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                
                            // The parent field is assigned before its child initializer runs,
                            // because each child reads that field as its ParentElement; calling
                            // the child first would leave the child's parent null. This order
                            // holds at every level of the tree.
                            _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            InitializeMainFormMainTableElement();
                            _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                    
                
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        		/// <summary>
        		/// Outer layout table, class "FormContainer", with two rows in display order: the
        		/// submenu row, then the content row.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableElement()
		{
			if (_frmMainFormTblMainTable == null)
			{
			    _frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                
				                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeMainFormMainTableRow1Element();
                                                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
											                            InitializeMainFormMainTableMTR2Element();
                                                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR2);
											
			}
		}
        
        
        		/// <summary>
        		/// First layout row: a single cell that holds the submenu table.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableRow1Element()
		{
			if (_frmMainFormTblMainTableTrRow1 == null)
			{
			    _frmMainFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1",
                    ParentElement = _frmMainFormTblMainTable
                };
                
				_frmMainFormTblMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
			}
		}
        
        
        		/// <summary>
        		/// Cell wrapping the submenu table; it adds no styling of its own.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
			{
			    _frmMainFormTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow1
                };
                
				                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeMainFormMainTableRow1Cell1SubMenuElement();
                                                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TblSubMenu);
											
			}
		}
        
        
        
        		/// <summary>
        		/// Submenu table, class "SubMenuTop", with one row holding the back-button cell and
        		/// the links cell.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableRow1Cell1SubMenuElement()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1TblSubMenu == null)
			{
			    _frmMainFormTblMainTableTrRow1TdCell1TblSubMenu = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tblSubMenu",
                    CssClass = "SubMenuTop",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1
                };
                
				                _frmMainFormTblMainTableTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeMainFormMainTableRow1Cell1SubMenuRow1Element();
                                                _frmMainFormTblMainTableTrRow1TdCell1TblSubMenu.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1);
											
			}
		}
        
        
        		/// <summary>
        		/// Submenu row. Cell order fixes the layout: "PageBackButton" first,
        		/// "PageSubMenuLinks" second.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableRow1Cell1SubMenuRow1Element()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1 == null)
			{
			    _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tblSubMenu_trRow1",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TblSubMenu
                };
                
				_frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormMainTableRow1Cell1SubMenuRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1TdCell1);
				InitializeMainFormMainTableRow1Cell1SubMenuRow1Cell2Element();
                _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1TdCell2);
			}
		}
        
        
        
        
        		/// <summary>
        		/// Back-button cell; it is created with no child elements, so anything shown in it
        		/// must be added by an override or at render time.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableRow1Cell1SubMenuRow1Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null)
			{
			    _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1",
                    CssClass = "PageBackButton",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1
                };
                
			}
		}
        
        
        
        		/// <summary>
        		/// Submenu links cell, also created empty.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableRow1Cell1SubMenuRow1Cell2Element()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1TdCell2 == null)
			{
			    _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2",
                    CssClass = "PageSubMenuLinks",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1
                };
			}
		}
        
        
        
        
        		/// <summary>
        		/// Second layout row, which carries the screen content.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableMTR2Element()
		{
			if (_frmMainFormTblMainTableTrMTR2 == null)
			{
			    _frmMainFormTblMainTableTrMTR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR2",
                    ParentElement = _frmMainFormTblMainTable
                };
                
				_frmMainFormTblMainTableTrMTR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormMainTableMTR2MTC2Element();
                _frmMainFormTblMainTableTrMTR2.Cells.Add(_frmMainFormTblMainTableTrMTR2TdMTC2);
			}
		}
        
        
        		/// <summary>
        		/// Content cell of the second row; it holds the "Form" content table.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableMTR2MTC2Element()
		{
			if (_frmMainFormTblMainTableTrMTR2TdMTC2 == null)
			{
			    _frmMainFormTblMainTableTrMTR2TdMTC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR2_tdMTC2",
                    ParentElement = _frmMainFormTblMainTableTrMTR2
                };
                
				                _frmMainFormTblMainTableTrMTR2TdMTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeMainFormMainTableMTR2MTC2ContentTableElement();
                                                _frmMainFormTblMainTableTrMTR2TdMTC2.ChildElements.Add(_frmMainFormTblMainTableTrMTR2TdMTC2TblContentTable);
											
			}
		}
        
        
        
		/// <summary>
		/// Content table, class "Form", with a single row whose single cell stacks the three
		/// fieldsets.
		/// </summary>
		public virtual void InitializeMainFormMainTableMTR2MTC2ContentTableElement()
		{
			if (_frmMainFormTblMainTableTrMTR2TdMTC2TblContentTable == null)
			{
			    _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR2_tdMTC2_tblContentTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrMTR2TdMTC2
                };
                
				                _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeMainFormMainTableMTR2MTC2ContentTableCTR2Element();
                                                _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2);
											
			}
		}
        
        
        		/// <summary>
        		/// Single row of the content table.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableMTR2MTC2ContentTableCTR2Element()
		{
			if (_frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2 == null)
			{
			    _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR2_tdMTC2_tblContentTable_trCTR2",
                    ParentElement = _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTable
                };
                
				_frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormMainTableMTR2MTC2ContentTableCTR2CTC2Element();
                _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2.Cells.Add(_frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2);
			}
		}
        
        
        		/// <summary>
        		/// Cell holding the three fieldsets. They are added in a fixed order, user
        		/// information, access duration and access restrictions, and that order is the
        		/// order they render.
        		/// </summary>
        		public virtual void InitializeMainFormMainTableMTR2MTC2ContentTableCTR2CTC2Element()
		{
			if (_frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2 == null)
			{
			    _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR2_tdMTC2_tblContentTable_trCTR2_tdCTC2",
                    ParentElement = _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2
                };
                
				                _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeUIFSP2GenElement();
                                                _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2.ChildElements.Add(_fdsUIFSP2Gen);
											                            InitializeADFSP2GenElement();
                                                _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2.ChildElements.Add(_fdsADFSP2Gen);
											                            InitializeARFSP2GenElement();
                                                _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2.ChildElements.Add(_fdsARFSP2Gen);
											
			}
		}
        
        
        
		/// <summary>
		/// User information fieldset. One wrapper instance supplies HelpText, Title and Legend, so
		/// all three show the same text. SentenceCode names the key for the help text sentence.
		/// </summary>
		public virtual void InitializeUIFSP2GenElement()
		{
			if (_fdsUIFSP2Gen == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_User_Information_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Information");
			    _fdsUIFSP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Users.UserAccessDetail.fdsUIFSP2Gen")
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen",
                    ParentElement = _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2,
                    HelpText = __userInterfaceElement_User_Information_helpText,
                    Title = __userInterfaceElement_User_Information_helpText,
                    Legend = __userInterfaceElement_User_Information_helpText,
                    SentenceCode = "Community.Users.UserAccessDetail.fdsUIFSP2Gen.ScreenElementHelpText"
                };
                
				                _fdsUIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeUIFSP2GenUITElement();
                                                _fdsUIFSP2Gen.ChildElements.Add(_fdsUIFSP2GenTblUIT);
											
			}
		}
        
        
        
		/// <summary>
		/// User information table with four rows in two pairs. UIR21 and UIR22 show only when
		/// Model.DelegateUser is true; UIR31 and UIR32 show only when it is false. So for any
		/// stored true/false value, exactly one pair renders.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITElement()
		{
			if (_fdsUIFSP2GenTblUIT == null)
			{
			    _fdsUIFSP2GenTblUIT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT",
                    CssClass = "Form",
                    ParentElement = _fdsUIFSP2Gen
                };
                
				                _fdsUIFSP2GenTblUIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeUIFSP2GenUITUIR21Element();
                                                _fdsUIFSP2GenTblUIT.ChildElements.Add(_fdsUIFSP2GenTblUITTrUIR21);
											                            InitializeUIFSP2GenUITUIR22Element();
                                                _fdsUIFSP2GenTblUIT.ChildElements.Add(_fdsUIFSP2GenTblUITTrUIR22);
											                            InitializeUIFSP2GenUITUIR31Element();
                                                _fdsUIFSP2GenTblUIT.ChildElements.Add(_fdsUIFSP2GenTblUITTrUIR31);
											                            InitializeUIFSP2GenUITUIR32Element();
                                                _fdsUIFSP2GenTblUIT.ChildElements.Add(_fdsUIFSP2GenTblUITTrUIR32);
											
			}
		}
        
        
        		/// <summary>
        		/// The IsVisible delegate is stored, not run, here; it reads
        		/// Model.DelegateUser.Value.Value whenever visibility is evaluated, so DelegateUser
        		/// must hold a non-null bool by then. FillModel sets it only when the service
        		/// response carries a value.
        		/// </summary>
        		public virtual void InitializeUIFSP2GenUITUIR21Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR21 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR21",
                    IsVisible =  new DelegateValueWrapper<bool?>(() => { return this.Model.DelegateUser.Value.Value; }),
                    ParentElement = _fdsUIFSP2GenTblUIT
                };
                
				// Three cells per row: label, field and validation, added in that order. The other
				// rows in these tables follow the same label/field/validation layout.
				_fdsUIFSP2GenTblUITTrUIR21.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeUIFSP2GenUITUIR21UIC41Element();
                _fdsUIFSP2GenTblUITTrUIR21.Cells.Add(_fdsUIFSP2GenTblUITTrUIR21TdUIC41);
				InitializeUIFSP2GenUITUIR21UIC51Element();
                _fdsUIFSP2GenTblUITTrUIR21.Cells.Add(_fdsUIFSP2GenTblUITTrUIR21TdUIC51);
				InitializeUIFSP2GenUITUIR21UIC6Element();
                _fdsUIFSP2GenTblUITTrUIR21.Cells.Add(_fdsUIFSP2GenTblUITTrUIR21TdUIC6);
			}
		}
        
        
        		/// <summary>
        		/// Label cell, class "Label", holding the "Access Type:" caption for the delegated
        		/// row.
        		/// </summary>
        		public virtual void InitializeUIFSP2GenUITUIR21UIC41Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR21TdUIC41 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR21TdUIC41 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR21_tdUIC41",
                    CssClass = "Label",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR21
                };
                
				                _fdsUIFSP2GenTblUITTrUIR21TdUIC41.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeUL1Element();
                                                _fdsUIFSP2GenTblUITTrUIR21TdUIC41.ChildElements.Add(_lblUL1);
											
			}
		}
        
        
        
        
        		/// <summary>
        		/// Static caption label. Its text comes from a fixed wrapper, and the sentence code
        		/// passed to the constructor identifies the label's text entry.
        		/// </summary>
        		public virtual void InitializeUL1Element()
		{
			if (_lblUL1 == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Access_Type_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access Type:");
			    _lblUL1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblUL1")
			    {
                    Controller = this,
                    Id = "lblUL1",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR21TdUIC41,
                    HelpText = __userInterfaceElement_Access_Type_helpText,
                    Title = __userInterfaceElement_Access_Type_helpText,
                    Text = __userInterfaceElement_Access_Type_helpText
                };
                
				// If the label text is a format wrapper, each format value becomes an object with
				// an empty Adapter. A value that has none becomes an empty string. The list is
				// serialized into the data-sentencevalues attribute. Example: values "x" and one
				// without a value give two entries, Value "x" and Value "". Otherwise no attribute
				// is written.
				if (this._lblUL1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_Access_Type_val = (this._lblUL1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_Access_Type_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblUL1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
		/// <summary>
		/// Field cell, class "Field", for the delegated row; it shows the fixed text "Delegated"
		/// rather than a model value.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITUIR21UIC51Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR21TdUIC51 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR21TdUIC51 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR21_tdUIC51",
                    CssClass = "Field",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR21
                };
                
				                _fdsUIFSP2GenTblUITTrUIR21TdUIC51.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeDelegatedGenElement();
                                                _fdsUIFSP2GenTblUITTrUIR21TdUIC51.ChildElements.Add(_lblDelegatedGen);
											
			}
		}
        
        
        
        
        		/// <summary>
        		/// Fixed "Delegated" text. The row that holds it is visible only when DelegateUser
        		/// is true, so the text states the access type just by being shown.
        		/// </summary>
        		public virtual void InitializeDelegatedGenElement()
		{
			if (_lblDelegatedGen == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Delegated_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delegated");
			    _lblDelegatedGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblDelegatedGen")
			    {
                    Controller = this,
                    Id = "lblDelegatedGen",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR21TdUIC51,
                    HelpText = __userInterfaceElement_Delegated_helpText,
                    Title = __userInterfaceElement_Delegated_helpText,
                    Text = __userInterfaceElement_Delegated_helpText
                };
                
				// Same sentence-values step as the access-type caption: the attribute is written
				// only when the text is a format wrapper.
				if (this._lblDelegatedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_Delegated_val = (this._lblDelegatedGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_Delegated_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblDelegatedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
		/// <summary>
		/// Validation cell; it is created with no children, which keeps the three-column layout of
		/// the row.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITUIR21UIC6Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR21TdUIC6 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR21TdUIC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR21_tdUIC6",
                    CssClass = "Validation",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR21
                };
			}
		}
        
        
        		/// <summary>
        		/// Second delegated row, with the same visibility rule as UIR21: it shows the
        		/// selected member's display name.
        		/// </summary>
        		public virtual void InitializeUIFSP2GenUITUIR22Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR22 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR22 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR22",
                    IsVisible =  new DelegateValueWrapper<bool?>(() => { return this.Model.DelegateUser.Value.Value; }),
                    ParentElement = _fdsUIFSP2GenTblUIT
                };
                
				_fdsUIFSP2GenTblUITTrUIR22.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeUIFSP2GenUITUIR22UIC4Element();
                _fdsUIFSP2GenTblUITTrUIR22.Cells.Add(_fdsUIFSP2GenTblUITTrUIR22TdUIC4);
				InitializeUIFSP2GenUITUIR22UIC5Element();
                _fdsUIFSP2GenTblUITTrUIR22.Cells.Add(_fdsUIFSP2GenTblUITTrUIR22TdUIC5);
				InitializeUIFSP2GenUITUIR22UIC6Element();
                _fdsUIFSP2GenTblUITTrUIR22.Cells.Add(_fdsUIFSP2GenTblUITTrUIR22TdUIC6);
			}
		}
        
        
        		/// <summary>
        		/// Label cell for "Selected Member:".
        		/// </summary>
        		public virtual void InitializeUIFSP2GenUITUIR22UIC4Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR22TdUIC4 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR22TdUIC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR22_tdUIC4",
                    CssClass = "Label",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR22
                };
                
				                _fdsUIFSP2GenTblUITTrUIR22TdUIC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeUserLabelElement();
                                                _fdsUIFSP2GenTblUITTrUIR22TdUIC4.ChildElements.Add(_lblUserLabel);
											
			}
		}
        
        
        
        
        		/// <summary>
        		/// Caption for the delegated member name; it is static, like the other Gen labels.
        		/// </summary>
        		public virtual void InitializeUserLabelElement()
		{
			if (_lblUserLabel == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Selected_Member_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Selected Member:");
			    _lblUserLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblUserLabel")
			    {
                    Controller = this,
                    Id = "lblUserLabel",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR22TdUIC4,
                    HelpText = __userInterfaceElement_Selected_Member_helpText,
                    Title = __userInterfaceElement_Selected_Member_helpText,
                    Text = __userInterfaceElement_Selected_Member_helpText
                };
                
				if (this._lblUserLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_Selected_Member_val = (this._lblUserLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_Selected_Member_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblUserLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
		/// <summary>
		/// Field cell holding the model-bound display name label.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITUIR22UIC5Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR22TdUIC5 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR22TdUIC5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR22_tdUIC5",
                    CssClass = "Field",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR22
                };
                
				                _fdsUIFSP2GenTblUITTrUIR22TdUIC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeUIFSP2GenUITUIR22UIC5DelegatedMemberElement();
                                                _fdsUIFSP2GenTblUITTrUIR22TdUIC5.ChildElements.Add(_fdsUIFSP2GenTblUITTrUIR22TdUIC5LblDelegatedMember);
											
			}
		}
        
        
        
		/// <summary>
		/// Label bound to the current user's display name in two ways. ValueNode is a delegate that
		/// reads Model.CurrentUser.Value.DisplayName each time it is invoked. Text is a snapshot
		/// taken now. The model node is then linked back to this element's id when it is enabled,
		/// so the model value and the on-page element can be matched up.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITUIR22UIC5DelegatedMemberElement()
		{
			if (_fdsUIFSP2GenTblUITTrUIR22TdUIC5LblDelegatedMember == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR22TdUIC5LblDelegatedMember = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR22_tdUIC5_lblDelegatedMember",
                    ValueNode =  () => { return this.Model.CurrentUser.Value.DisplayName; },
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR22TdUIC5
                };
                
				// Snapshot of the display name at build time. Traced: if CurrentUser has no value,
				// or DisplayName has no value, Text is null; otherwise Text is the DisplayName
				// wrapper itself. The order of the two checks stops Value from being read when
				// CurrentUser is empty.
				_fdsUIFSP2GenTblUITTrUIR22TdUIC5LblDelegatedMember.Text =  this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.DisplayName.HasValue ? this.Model.CurrentUser.Value.DisplayName : null;
				
				if (this._fdsUIFSP2GenTblUITTrUIR22TdUIC5LblDelegatedMember.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userRequestParams_delegatedMember_val = (this._fdsUIFSP2GenTblUITTrUIR22TdUIC5LblDelegatedMember.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userRequestParams_delegatedMember_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._fdsUIFSP2GenTblUITTrUIR22TdUIC5LblDelegatedMember.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
				
				// The node link is made only when CurrentUser has a value and DisplayName is
				// non-null and enabled; the identifier's Name repeats this label's Id, so the two
				// must be changed together.
				if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.DisplayName != null && this.Model.CurrentUser.Value.DisplayName.IsEnabled){
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.DisplayName);
                    nodeId.Name = "fdsUIFSP2Gen_tblUIT_trUIR22_tdUIC5_lblDelegatedMember";
					this.Model.CurrentUser.Value.DisplayName.NodeId = nodeId;
				}
			}
		}
        
        
        
		/// <summary>
		/// Validation cell for the selected member row; it has no children.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITUIR22UIC6Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR22TdUIC6 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR22TdUIC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR22_tdUIC6",
                    CssClass = "Validation",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR22
                };
			}
		}
        
        
        		/// <summary>
        		/// Non-delegated rows use the negated flag: with DelegateUser false, UIR31 and
        		/// UIR32 show and the two delegated rows hide. The delegate still needs
        		/// DelegateUser to hold a value when it runs.
        		/// </summary>
        		public virtual void InitializeUIFSP2GenUITUIR31Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR31 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR31",
                    IsVisible =  new DelegateValueWrapper<bool?>(() => { return !this.Model.DelegateUser.Value.Value; }),
                    ParentElement = _fdsUIFSP2GenTblUIT
                };
                
				_fdsUIFSP2GenTblUITTrUIR31.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeUIFSP2GenUITUIR31UIC61Element();
                _fdsUIFSP2GenTblUITTrUIR31.Cells.Add(_fdsUIFSP2GenTblUITTrUIR31TdUIC61);
				InitializeUIFSP2GenUITUIR31UIC71Element();
                _fdsUIFSP2GenTblUITTrUIR31.Cells.Add(_fdsUIFSP2GenTblUITTrUIR31TdUIC71);
				InitializeUIFSP2GenUITUIR31UIC6Element();
                _fdsUIFSP2GenTblUITTrUIR31.Cells.Add(_fdsUIFSP2GenTblUITTrUIR31TdUIC6);
			}
		}
        
        
        		/// <summary>
        		/// Label cell for the non-delegated "Access Type:" caption.
        		/// </summary>
        		public virtual void InitializeUIFSP2GenUITUIR31UIC61Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR31TdUIC61 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR31TdUIC61 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR31_tdUIC61",
                    CssClass = "Label",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR31
                };
                
				                _fdsUIFSP2GenTblUITTrUIR31TdUIC61.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeDL1Element();
                                                _fdsUIFSP2GenTblUITTrUIR31TdUIC61.ChildElements.Add(_lblDL1);
											
			}
		}
        
        
        
        
        		/// <summary>
        		/// Same "Access Type:" text as the delegated caption, but a separate element with
        		/// its own id and sentence code, since it sits in a row with the opposite
        		/// visibility.
        		/// </summary>
        		public virtual void InitializeDL1Element()
		{
			if (_lblDL1 == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Access_Type_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access Type:");
			    _lblDL1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblDL1")
			    {
                    Controller = this,
                    Id = "lblDL1",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR31TdUIC61,
                    HelpText = __userInterfaceElement_Access_Type_helpText,
                    Title = __userInterfaceElement_Access_Type_helpText,
                    Text = __userInterfaceElement_Access_Type_helpText
                };
                
				// Sentence-values step for the format-wrapper case; with a plain text wrapper
				// nothing is written.
				if (this._lblDL1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_Access_Type_val = (this._lblDL1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_Access_Type_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblDL1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
		/// <summary>
		/// Field cell for the non-delegated access type; it holds a fixed "Username" label, not a
		/// model value.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITUIR31UIC71Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR31TdUIC71 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR31TdUIC71 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR31_tdUIC71",
                    CssClass = "Field",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR31
                };
                
				                _fdsUIFSP2GenTblUITTrUIR31TdUIC71.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeUsernameGenElement();
                                                _fdsUIFSP2GenTblUITTrUIR31TdUIC71.ChildElements.Add(_lblUsernameGen);
											
			}
		}
        
        
        
        
        		/// <summary>
        		/// Fixed text shown as the access type when the user is not delegated, next to the
        		/// "Access Type:" caption.
        		/// </summary>
        		public virtual void InitializeUsernameGenElement()
		{
			if (_lblUsernameGen == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Username_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Username");
			    _lblUsernameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblUsernameGen")
			    {
                    Controller = this,
                    Id = "lblUsernameGen",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR31TdUIC71,
                    HelpText = __userInterfaceElement_Username_helpText,
                    Title = __userInterfaceElement_Username_helpText,
                    Text = __userInterfaceElement_Username_helpText
                };
                
				// Serializes the format values into data-sentencevalues only when the text is a
				// format wrapper.
				if (this._lblUsernameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_Username_val = (this._lblUsernameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_Username_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblUsernameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
		/// <summary>
		/// Validation cell; it has no children.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITUIR31UIC6Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR31TdUIC6 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR31TdUIC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR31_tdUIC6",
                    CssClass = "Validation",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR31
                };
			}
		}
        
        
        		/// <summary>
        		/// Row for the user name of the access record, shown only when DelegateUser is
        		/// false.
        		/// </summary>
        		public virtual void InitializeUIFSP2GenUITUIR32Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR32 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR32 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR32",
                    IsVisible =  new DelegateValueWrapper<bool?>(() => { return !this.Model.DelegateUser.Value.Value; }),
                    ParentElement = _fdsUIFSP2GenTblUIT
                };
                
				_fdsUIFSP2GenTblUITTrUIR32.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeUIFSP2GenUITUIR32UIC7Element();
                _fdsUIFSP2GenTblUITTrUIR32.Cells.Add(_fdsUIFSP2GenTblUITTrUIR32TdUIC7);
				InitializeUIFSP2GenUITUIR32UIC8Element();
                _fdsUIFSP2GenTblUITTrUIR32.Cells.Add(_fdsUIFSP2GenTblUITTrUIR32TdUIC8);
				InitializeUIFSP2GenUITUIR32UIC9Element();
                _fdsUIFSP2GenTblUITTrUIR32.Cells.Add(_fdsUIFSP2GenTblUITTrUIR32TdUIC9);
			}
		}
        
        
        		/// <summary>
        		/// Label cell for the "Username:" caption.
        		/// </summary>
        		public virtual void InitializeUIFSP2GenUITUIR32UIC7Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR32TdUIC7 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR32TdUIC7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR32_tdUIC7",
                    CssClass = "Label",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR32
                };
                
				                _fdsUIFSP2GenTblUITTrUIR32TdUIC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeUsername1GenElement();
                                                _fdsUIFSP2GenTblUITTrUIR32TdUIC7.ChildElements.Add(_lblUsername1Gen);
											
			}
		}
        
        
        
        
        		/// <summary>
        		/// Caption "Username:", with a colon; it is a separate element from the "Username"
        		/// field text in the row above.
        		/// </summary>
        		public virtual void InitializeUsername1GenElement()
		{
			if (_lblUsername1Gen == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Username_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Username:");
			    _lblUsername1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblUsername1Gen")
			    {
                    Controller = this,
                    Id = "lblUsername1Gen",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR32TdUIC7,
                    HelpText = __userInterfaceElement_Username_helpText,
                    Title = __userInterfaceElement_Username_helpText,
                    Text = __userInterfaceElement_Username_helpText
                };
                
				if (this._lblUsername1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_Username_val = (this._lblUsername1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_Username_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblUsername1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
		/// <summary>
		/// Field cell holding the model-bound user name.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITUIR32UIC8Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR32TdUIC8 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR32TdUIC8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR32_tdUIC8",
                    CssClass = "Field",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR32
                };
                
				                _fdsUIFSP2GenTblUITTrUIR32TdUIC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeUIFSP2GenUITUIR32UIC8UsernameElement();
                                                _fdsUIFSP2GenTblUITTrUIR32TdUIC8.ChildElements.Add(_fdsUIFSP2GenTblUITTrUIR32TdUIC8LblUsername);
											
			}
		}
        
        
        
		/// <summary>
		/// Label bound to Model.UserAccess.Value.UserName: ValueNode reads it whenever invoked, and
		/// Text takes a build-time snapshot, null when UserAccess has no value or UserName has
		/// none. When UserName is present and enabled, its node id is set to this label's Id.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITUIR32UIC8UsernameElement()
		{
			if (_fdsUIFSP2GenTblUITTrUIR32TdUIC8LblUsername == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR32TdUIC8LblUsername = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR32_tdUIC8_lblUsername",
                    ValueNode =  () => { return this.Model.UserAccess.Value.UserName; },
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR32TdUIC8
                };
                
				// The HasValue check on UserAccess runs first, so Value is read only when it
				// exists; the result is the UserName wrapper itself or null.
				_fdsUIFSP2GenTblUITTrUIR32TdUIC8LblUsername.Text =  this.Model.UserAccess.HasValue && this.Model.UserAccess.Value.UserName.HasValue ? this.Model.UserAccess.Value.UserName : null;
				
				if (this._fdsUIFSP2GenTblUITTrUIR32TdUIC8LblUsername.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userRequestParams_username_val = (this._fdsUIFSP2GenTblUITTrUIR32TdUIC8LblUsername.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userRequestParams_username_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._fdsUIFSP2GenTblUITTrUIR32TdUIC8LblUsername.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
				
				// Links the model node only for a non-null, enabled UserName; the Name string must
				// stay equal to this label's Id.
				if (this.Model.UserAccess.HasValue && this.Model.UserAccess.Value.UserName != null && this.Model.UserAccess.Value.UserName.IsEnabled){
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UserAccess.Value.UserName);
                    nodeId.Name = "fdsUIFSP2Gen_tblUIT_trUIR32_tdUIC8_lblUsername";
					this.Model.UserAccess.Value.UserName.NodeId = nodeId;
				}
			}
		}
        
        
        
		/// <summary>
		/// Validation cell; it has no children.
		/// </summary>
		public virtual void InitializeUIFSP2GenUITUIR32UIC9Element()
		{
			if (_fdsUIFSP2GenTblUITTrUIR32TdUIC9 == null)
			{
			    _fdsUIFSP2GenTblUITTrUIR32TdUIC9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsUIFSP2Gen_tblUIT_trUIR32_tdUIC9",
                    CssClass = "Validation",
                    ParentElement = _fdsUIFSP2GenTblUITTrUIR32
                };
			}
		}
        
        
        
		/// <summary>
		/// Access duration fieldset; its single wrapper serves as help text, title and legend, as
		/// in the user information fieldset.
		/// </summary>
		public virtual void InitializeADFSP2GenElement()
		{
			if (_fdsADFSP2Gen == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Access_Duration_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access Duration");
			    _fdsADFSP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Users.UserAccessDetail.fdsADFSP2Gen")
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen",
                    ParentElement = _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2,
                    HelpText = __userInterfaceElement_Access_Duration_helpText,
                    Title = __userInterfaceElement_Access_Duration_helpText,
                    Legend = __userInterfaceElement_Access_Duration_helpText,
                    SentenceCode = "Community.Users.UserAccessDetail.fdsADFSP2Gen.ScreenElementHelpText"
                };
                
				                _fdsADFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeADFSP2GenADTElement();
                                                _fdsADFSP2Gen.ChildElements.Add(_fdsADFSP2GenTblADT);
											
			}
		}
        
        
        
		/// <summary>
		/// Duration table with three rows in order: permanent, start date, end date. The permanent
		/// row and the two date rows have opposite visibility conditions.
		/// </summary>
		public virtual void InitializeADFSP2GenADTElement()
		{
			if (_fdsADFSP2GenTblADT == null)
			{
			    _fdsADFSP2GenTblADT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT",
                    CssClass = "Form",
                    ParentElement = _fdsADFSP2Gen
                };
                
				                _fdsADFSP2GenTblADT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeADFSP2GenADTADRPermanentElement();
                                                _fdsADFSP2GenTblADT.ChildElements.Add(_fdsADFSP2GenTblADTTrADRPermanent);
											                            InitializeADFSP2GenADTADR2Element();
                                                _fdsADFSP2GenTblADT.ChildElements.Add(_fdsADFSP2GenTblADTTrADR2);
											                            InitializeADFSP2GenADTADR3Element();
                                                _fdsADFSP2GenTblADT.ChildElements.Add(_fdsADFSP2GenTblADTTrADR3);
											
			}
		}
        
        
        		/// <summary>
        		/// Visible when Model.PermanentAccess holds true. Traced: PermanentAccess true
        		/// shows this "Permanent" row and hides both date rows; false hides it and shows
        		/// start and end dates. The delegate reads PermanentAccess.Value.Value at render
        		/// time, so a value must be present.
        		/// </summary>
        		public virtual void InitializeADFSP2GenADTADRPermanentElement()
		{
			if (_fdsADFSP2GenTblADTTrADRPermanent == null)
			{
			    _fdsADFSP2GenTblADTTrADRPermanent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADRPermanent",
                    IsVisible =  new DelegateValueWrapper<bool?>(() => { return this.Model.PermanentAccess.Value.Value; }),
                    ParentElement = _fdsADFSP2GenTblADT
                };
                
				_fdsADFSP2GenTblADTTrADRPermanent.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeADFSP2GenADTADRPermanentPC1Element();
                _fdsADFSP2GenTblADTTrADRPermanent.Cells.Add(_fdsADFSP2GenTblADTTrADRPermanentTdPC1);
				InitializeADFSP2GenADTADRPermanentPC2Element();
                _fdsADFSP2GenTblADTTrADRPermanent.Cells.Add(_fdsADFSP2GenTblADTTrADRPermanentTdPC2);
				InitializeADFSP2GenADTADRPermanentPC3Element();
                _fdsADFSP2GenTblADTTrADRPermanent.Cells.Add(_fdsADFSP2GenTblADTTrADRPermanentTdPC3);
			}
		}
        
        
        		/// <summary>
        		/// Label cell for "Access duration:".
        		/// </summary>
        		public virtual void InitializeADFSP2GenADTADRPermanentPC1Element()
		{
			if (_fdsADFSP2GenTblADTTrADRPermanentTdPC1 == null)
			{
			    _fdsADFSP2GenTblADTTrADRPermanentTdPC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADRPermanent_tdPC1",
                    CssClass = "Label",
                    ParentElement = _fdsADFSP2GenTblADTTrADRPermanent
                };
                
				                _fdsADFSP2GenTblADTTrADRPermanentTdPC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeAccessDurationGenElement();
                                                _fdsADFSP2GenTblADTTrADRPermanentTdPC1.ChildElements.Add(_lblAccessDurationGen);
											
			}
		}
        
        
        
        
        		/// <summary>
        		/// Static caption for the permanent row.
        		/// </summary>
        		public virtual void InitializeAccessDurationGenElement()
		{
			if (_lblAccessDurationGen == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Access_duration_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access duration:");
			    _lblAccessDurationGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblAccessDurationGen")
			    {
                    Controller = this,
                    Id = "lblAccessDurationGen",
                    ParentElement = _fdsADFSP2GenTblADTTrADRPermanentTdPC1,
                    HelpText = __userInterfaceElement_Access_duration_helpText,
                    Title = __userInterfaceElement_Access_duration_helpText,
                    Text = __userInterfaceElement_Access_duration_helpText
                };
                
				if (this._lblAccessDurationGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_Access_duration_val = (this._lblAccessDurationGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_Access_duration_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblAccessDurationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
		/// <summary>
		/// Field cell holding the fixed "Permanent" text.
		/// </summary>
		public virtual void InitializeADFSP2GenADTADRPermanentPC2Element()
		{
			if (_fdsADFSP2GenTblADTTrADRPermanentTdPC2 == null)
			{
			    _fdsADFSP2GenTblADTTrADRPermanentTdPC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADRPermanent_tdPC2",
                    CssClass = "Field",
                    ParentElement = _fdsADFSP2GenTblADTTrADRPermanent
                };
                
				                _fdsADFSP2GenTblADTTrADRPermanentTdPC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializePAccElement();
                                                _fdsADFSP2GenTblADTTrADRPermanentTdPC2.ChildElements.Add(_lblPAcc);
											
			}
		}
        
        
        
        
        		/// <summary>
        		/// Fixed "Permanent" text. No model value is bound here: the row's visibility alone
        		/// carries the meaning.
        		/// </summary>
        		public virtual void InitializePAccElement()
		{
			if (_lblPAcc == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Permanent_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Permanent");
			    _lblPAcc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblPAcc")
			    {
                    Controller = this,
                    Id = "lblPAcc",
                    ParentElement = _fdsADFSP2GenTblADTTrADRPermanentTdPC2,
                    HelpText = __userInterfaceElement_Permanent_helpText,
                    Title = __userInterfaceElement_Permanent_helpText,
                    Text = __userInterfaceElement_Permanent_helpText
                };
                
				if (this._lblPAcc.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_Permanent_val = (this._lblPAcc.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_Permanent_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblPAcc.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
		/// <summary>
		/// Validation cell for the permanent row; it has no children.
		/// </summary>
		public virtual void InitializeADFSP2GenADTADRPermanentPC3Element()
		{
			if (_fdsADFSP2GenTblADTTrADRPermanentTdPC3 == null)
			{
			    _fdsADFSP2GenTblADTTrADRPermanentTdPC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADRPermanent_tdPC3",
                    CssClass = "Validation",
                    ParentElement = _fdsADFSP2GenTblADTTrADRPermanent
                };
			}
		}
        
        
        		/// <summary>
        		/// Start date row, shown only when PermanentAccess is false.
        		/// </summary>
        		public virtual void InitializeADFSP2GenADTADR2Element()
		{
			if (_fdsADFSP2GenTblADTTrADR2 == null)
			{
			    _fdsADFSP2GenTblADTTrADR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADR2",
                    IsVisible =  new DelegateValueWrapper<bool?>(() => { return !this.Model.PermanentAccess.Value.Value; }),
                    ParentElement = _fdsADFSP2GenTblADT
                };
                
				_fdsADFSP2GenTblADTTrADR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeADFSP2GenADTADR2ADC2Element();
                _fdsADFSP2GenTblADTTrADR2.Cells.Add(_fdsADFSP2GenTblADTTrADR2TdADC2);
				InitializeADFSP2GenADTADR2ADC3Element();
                _fdsADFSP2GenTblADTTrADR2.Cells.Add(_fdsADFSP2GenTblADTTrADR2TdADC3);
				InitializeADFSP2GenADTADR2ADC4Element();
                _fdsADFSP2GenTblADTTrADR2.Cells.Add(_fdsADFSP2GenTblADTTrADR2TdADC4);
			}
		}
        
        
        		/// <summary>
        		/// Label cell for "Start Date:".
        		/// </summary>
        		public virtual void InitializeADFSP2GenADTADR2ADC2Element()
		{
			if (_fdsADFSP2GenTblADTTrADR2TdADC2 == null)
			{
			    _fdsADFSP2GenTblADTTrADR2TdADC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADR2_tdADC2",
                    CssClass = "Label",
                    ParentElement = _fdsADFSP2GenTblADTTrADR2
                };
                
				                _fdsADFSP2GenTblADTTrADR2TdADC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeStartDateGenElement();
                                                _fdsADFSP2GenTblADTTrADR2TdADC2.ChildElements.Add(_lblStartDateGen);
											
			}
		}
        
        
        
        
        		/// <summary>
        		/// Static caption for the start date.
        		/// </summary>
        		public virtual void InitializeStartDateGenElement()
		{
			if (_lblStartDateGen == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Start_Date_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Start Date:");
			    _lblStartDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblStartDateGen")
			    {
                    Controller = this,
                    Id = "lblStartDateGen",
                    ParentElement = _fdsADFSP2GenTblADTTrADR2TdADC2,
                    HelpText = __userInterfaceElement_Start_Date_helpText,
                    Title = __userInterfaceElement_Start_Date_helpText,
                    Text = __userInterfaceElement_Start_Date_helpText
                };
                
				if (this._lblStartDateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_Start_Date_val = (this._lblStartDateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_Start_Date_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblStartDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
		/// <summary>
		/// Field cell holding the bound start date label.
		/// </summary>
		public virtual void InitializeADFSP2GenADTADR2ADC3Element()
		{
			if (_fdsADFSP2GenTblADTTrADR2TdADC3 == null)
			{
			    _fdsADFSP2GenTblADTTrADR2TdADC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADR2_tdADC3",
                    CssClass = "Field",
                    ParentElement = _fdsADFSP2GenTblADTTrADR2
                };
                
				                _fdsADFSP2GenTblADTTrADR2TdADC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeSDElement();
                                                _fdsADFSP2GenTblADTTrADR2TdADC3.ChildElements.Add(_lblSD);
											
			}
		}
        
        
        
        
		/// <summary>
		/// Start date label: ValueNode reads Model.UserAccess.Value.StartDate when invoked, and
		/// Text takes a build-time snapshot of the same wrapper.
		/// </summary>
		public virtual void InitializeSDElement()
		{
			if (_lblSD == null)
			{
			    _lblSD = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
			    {
                    Controller = this,
                    Id = "lblSD",
                    ValueNode =  () => { return this.Model.UserAccess.Value.StartDate; },
                    ParentElement = _fdsADFSP2GenTblADTTrADR2TdADC3
                };
                
				// Null when UserAccess is empty or StartDate has no value; otherwise the StartDate
				// wrapper itself becomes the label text.
				_lblSD.Text =  this.Model.UserAccess.HasValue && this.Model.UserAccess.Value.StartDate.HasValue ? this.Model.UserAccess.Value.StartDate : null;
				
				if (this._lblSD.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userRequestParams_startDate_val = (this._lblSD.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userRequestParams_startDate_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblSD.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
				
				// Links the start date node to this label, by the Id "lblSD", only when the node
				// is non-null and enabled.
				if (this.Model.UserAccess.HasValue && this.Model.UserAccess.Value.StartDate != null && this.Model.UserAccess.Value.StartDate.IsEnabled){
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UserAccess.Value.StartDate);
                    nodeId.Name = "lblSD";
					this.Model.UserAccess.Value.StartDate.NodeId = nodeId;
				}
			}
		}
        
        
        
		/// <summary>
		/// Validation cell for the start date row; it has no children.
		/// </summary>
		public virtual void InitializeADFSP2GenADTADR2ADC4Element()
		{
			if (_fdsADFSP2GenTblADTTrADR2TdADC4 == null)
			{
			    _fdsADFSP2GenTblADTTrADR2TdADC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADR2_tdADC4",
                    CssClass = "Validation",
                    ParentElement = _fdsADFSP2GenTblADTTrADR2
                };
			}
		}
        
        
        		/// <summary>
        		/// End date row, with the same visibility rule as the start date row, so the two
        		/// always show or hide together.
        		/// </summary>
        		public virtual void InitializeADFSP2GenADTADR3Element()
		{
			if (_fdsADFSP2GenTblADTTrADR3 == null)
			{
			    _fdsADFSP2GenTblADTTrADR3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADR3",
                    IsVisible =  new DelegateValueWrapper<bool?>(() => { return !this.Model.PermanentAccess.Value.Value; }),
                    ParentElement = _fdsADFSP2GenTblADT
                };
                
				_fdsADFSP2GenTblADTTrADR3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeADFSP2GenADTADR3ADC5Element();
                _fdsADFSP2GenTblADTTrADR3.Cells.Add(_fdsADFSP2GenTblADTTrADR3TdADC5);
				InitializeADFSP2GenADTADR3ADC6Element();
                _fdsADFSP2GenTblADTTrADR3.Cells.Add(_fdsADFSP2GenTblADTTrADR3TdADC6);
				InitializeADFSP2GenADTADR3ADC7Element();
                _fdsADFSP2GenTblADTTrADR3.Cells.Add(_fdsADFSP2GenTblADTTrADR3TdADC7);
			}
		}
        
        
        		/// <summary>
        		/// Label cell for "End Date:".
        		/// </summary>
        		public virtual void InitializeADFSP2GenADTADR3ADC5Element()
		{
			if (_fdsADFSP2GenTblADTTrADR3TdADC5 == null)
			{
			    _fdsADFSP2GenTblADTTrADR3TdADC5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADR3_tdADC5",
                    CssClass = "Label",
                    ParentElement = _fdsADFSP2GenTblADTTrADR3
                };
                
				                _fdsADFSP2GenTblADTTrADR3TdADC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeEndDateGenElement();
                                                _fdsADFSP2GenTblADTTrADR3TdADC5.ChildElements.Add(_lblEndDateGen);
											
			}
		}
        
        
        
        
        		/// <summary>
        		/// Static caption for the end date.
        		/// </summary>
        		public virtual void InitializeEndDateGenElement()
		{
			if (_lblEndDateGen == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_End_Date_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("End Date:");
			    _lblEndDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblEndDateGen")
			    {
                    Controller = this,
                    Id = "lblEndDateGen",
                    ParentElement = _fdsADFSP2GenTblADTTrADR3TdADC5,
                    HelpText = __userInterfaceElement_End_Date_helpText,
                    Title = __userInterfaceElement_End_Date_helpText,
                    Text = __userInterfaceElement_End_Date_helpText
                };
                
				if (this._lblEndDateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_End_Date_val = (this._lblEndDateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_End_Date_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblEndDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
		/// <summary>
		/// Field cell holding the bound end date label.
		/// </summary>
		public virtual void InitializeADFSP2GenADTADR3ADC6Element()
		{
			if (_fdsADFSP2GenTblADTTrADR3TdADC6 == null)
			{
			    _fdsADFSP2GenTblADTTrADR3TdADC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADR3_tdADC6",
                    CssClass = "Field",
                    ParentElement = _fdsADFSP2GenTblADTTrADR3
                };
                
				                _fdsADFSP2GenTblADTTrADR3TdADC6.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeEDElement();
                                                _fdsADFSP2GenTblADTTrADR3TdADC6.ChildElements.Add(_lblED);
											
			}
		}
        
        
        
        
		/// <summary>
		/// End date label, built like the start date one: a ValueNode delegate on
		/// UserAccess.EndDate, a guarded snapshot into Text, then a node link under the Id "lblED".
		/// </summary>
		public virtual void InitializeEDElement()
		{
			if (_lblED == null)
			{
			    _lblED = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
			    {
                    Controller = this,
                    Id = "lblED",
                    ValueNode =  () => { return this.Model.UserAccess.Value.EndDate; },
                    ParentElement = _fdsADFSP2GenTblADTTrADR3TdADC6
                };
                
				// Traced: with UserAccess present and EndDate holding a value, Text is the EndDate
				// wrapper; with either missing, Text is null and the label renders without a model
				// value.
				_lblED.Text =  this.Model.UserAccess.HasValue && this.Model.UserAccess.Value.EndDate.HasValue ? this.Model.UserAccess.Value.EndDate : null;
				
				if (this._lblED.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userRequestParams_endDate_val = (this._lblED.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userRequestParams_endDate_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblED.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
				
				// The EndDate node id is set only for an enabled, non-null EndDate; the Name must
				// match this label's Id.
				if (this.Model.UserAccess.HasValue && this.Model.UserAccess.Value.EndDate != null && this.Model.UserAccess.Value.EndDate.IsEnabled){
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UserAccess.Value.EndDate);
                    nodeId.Name = "lblED";
					this.Model.UserAccess.Value.EndDate.NodeId = nodeId;
				}
			}
		}
        
        
        
		/// <summary>
		/// Validation cell; it has no children.
		/// </summary>
		public virtual void InitializeADFSP2GenADTADR3ADC7Element()
		{
			if (_fdsADFSP2GenTblADTTrADR3TdADC7 == null)
			{
			    _fdsADFSP2GenTblADTTrADR3TdADC7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADT_trADR3_tdADC7",
                    CssClass = "Validation",
                    ParentElement = _fdsADFSP2GenTblADTTrADR3
                };
			}
		}
        
        
        
		/// <summary>
		/// Access restrictions fieldset: one row, one wide cell, with the checkbox and its caption
		/// side by side.
		/// </summary>
		public virtual void InitializeARFSP2GenElement()
		{
			if (_fdsARFSP2Gen == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Access_Restrictions_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access Restrictions");
			    _fdsARFSP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Users.UserAccessDetail.fdsARFSP2Gen")
			    {
                    Controller = this,
                    Id = "fdsARFSP2Gen",
                    ParentElement = _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2,
                    HelpText = __userInterfaceElement_Access_Restrictions_helpText,
                    Title = __userInterfaceElement_Access_Restrictions_helpText,
                    Legend = __userInterfaceElement_Access_Restrictions_helpText,
                    SentenceCode = "Community.Users.UserAccessDetail.fdsARFSP2Gen.ScreenElementHelpText"
                };
                
				                _fdsARFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeARFSP2GenARTElement();
                                                _fdsARFSP2Gen.ChildElements.Add(_fdsARFSP2GenTblART);
											
			}
		}
        
        
        
		public virtual void InitializeARFSP2GenARTElement()
		{
			if (_fdsARFSP2GenTblART == null)
			{
			    _fdsARFSP2GenTblART = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
			    {
                    Controller = this,
                    Id = "fdsARFSP2Gen_tblART",
                    CssClass = "Form",
                    ParentElement = _fdsARFSP2Gen
                };
                
				                _fdsARFSP2GenTblART.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeARFSP2GenARTARR1Element();
                                                _fdsARFSP2GenTblART.ChildElements.Add(_fdsARFSP2GenTblARTTrARR1);
											
			}
		}
        
        
        		/// <summary>
        		/// Single row of the restrictions table; it has one cell instead of the
        		/// label/field/validation triple.
        		/// </summary>
        		public virtual void InitializeARFSP2GenARTARR1Element()
		{
			if (_fdsARFSP2GenTblARTTrARR1 == null)
			{
			    _fdsARFSP2GenTblARTTrARR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			    {
                    Controller = this,
                    Id = "fdsARFSP2Gen_tblART_trARR1",
                    ParentElement = _fdsARFSP2GenTblART
                };
                
				_fdsARFSP2GenTblARTTrARR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeARFSP2GenARTARR1ARC1Element();
                _fdsARFSP2GenTblARTTrARR1.Cells.Add(_fdsARFSP2GenTblARTTrARR1TdARC1);
			}
		}
        
        
        		/// <summary>
        		/// The one cell spans 3 columns, the width of the three-cell rows used in the other
        		/// tables. It holds the checkbox first and its caption second.
        		/// </summary>
        		public virtual void InitializeARFSP2GenARTARR1ARC1Element()
		{
			if (_fdsARFSP2GenTblARTTrARR1TdARC1 == null)
			{
			    _fdsARFSP2GenTblARTTrARR1TdARC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			    {
                    Controller = this,
                    Id = "fdsARFSP2Gen_tblART_trARR1_tdARC1",
                    CssClass = "Field",
                    ParentElement = _fdsARFSP2GenTblARTTrARR1,
                    ColumnSpan =  new IntValueWrapper(3)
                };
                
				                _fdsARFSP2GenTblARTTrARR1TdARC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeUseCertificateElement();
                                                _fdsARFSP2GenTblARTTrARR1TdARC1.ChildElements.Add(_chkUseCertificate);
											                            InitializeAuthenticationCertificateRequiGenElement();
                                                _fdsARFSP2GenTblARTTrARR1TdARC1.ChildElements.Add(_lblAuthenticationCertificateRequiGen);
											
				// Span is set again after the children are added; both assignments use 3, so the
				// cell ends at three columns.
				_fdsARFSP2GenTblARTTrARR1TdARC1.ColumnSpan = new IntValueWrapper(3);
			}
		}
        
        
        
		/// <summary>
		/// Disabled checkbox whose checked state comes from the ValueNode delegate on
		/// Model.UseCertificate. Unlike the label bindings, it takes no Text snapshot. The node
		/// link needs only UseCertificate to be non-null and enabled, because UseCertificate sits
		/// on the model directly, not under UserAccess.
		/// </summary>
		public virtual void InitializeUseCertificateElement()
		{
			if (_chkUseCertificate == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __value_userInterfaceElement_chkUseCertificate = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			    _chkUseCertificate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Users.UserAccessDetail.chkUseCertificate")
			    {
                    Controller = this,
                    Id = "chkUseCertificate",
                    Name = "chkUseCertificate",
                    ValueNode =  () => { return this.Model.UseCertificate; },
                    IsEnabled =  false,
                    ParentElement = _fdsARFSP2GenTblARTTrARR1TdARC1,
                    HelpText = __value_userInterfaceElement_chkUseCertificate,
                    Title = __value_userInterfaceElement_chkUseCertificate
                };
                
				if (this.Model.UseCertificate != null && this.Model.UseCertificate.IsEnabled){
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UseCertificate);
                    nodeId.Name = "chkUseCertificate";
					this.Model.UseCertificate.NodeId = nodeId;
				}
			}
		}
        
        
        
		/// <summary>
		/// Caption shown beside the checkbox in the same cell.
		/// </summary>
		public virtual void InitializeAuthenticationCertificateRequiGenElement()
		{
			if (_lblAuthenticationCertificateRequiGen == null)
			{
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __userInterfaceElement_Authentication_certificate_required_for_login_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Authentication certificate required for login");
			    _lblAuthenticationCertificateRequiGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserAccessDetail.lblAuthenticationCertificateRequiGen")
			    {
                    Controller = this,
                    Id = "lblAuthenticationCertificateRequiGen",
                    ParentElement = _fdsARFSP2GenTblARTTrARR1TdARC1,
                    HelpText = __userInterfaceElement_Authentication_certificate_required_for_login_helpText,
                    Title = __userInterfaceElement_Authentication_certificate_required_for_login_helpText,
                    Text = __userInterfaceElement_Authentication_certificate_required_for_login_helpText
                };
                
				// Sentence-values step again, run only for a format-wrapper text.
				if (this._lblAuthenticationCertificateRequiGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    List<object> vals = new List<object>();
				    var __userInterfaceElement_Authentication_certificate_required_for_login_val = (this._lblAuthenticationCertificateRequiGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				    foreach(var v in __userInterfaceElement_Authentication_certificate_required_for_login_val.Values)
                        vals.Add(new { Adapter = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    
				    this._lblAuthenticationCertificateRequiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
				}
			}
		}
        
        
        
        /// <summary>
        /// Resets every view-element field declared above to null, so the next Initialize calls
        /// build a fresh tree. It leaves the breadcrumb, the screen-code cache and the ViewData
        /// entries as they are; ViewData["frmMainForm"] keeps pointing at the old form until
        /// InitializeMainFormElement runs again.
        /// </summary>
        protected virtual void CleanElements()
		{
		    _frmMainForm = null;
		    _frmMainFormTblMainTable = null;
		    _frmMainFormTblMainTableTrRow1 = null;
		    _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TblSubMenu = null;
		    _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1 = null;
		    _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1TdCell1 = null;
		    _frmMainFormTblMainTableTrRow1TdCell1TblSubMenuTrRow1TdCell2 = null;
		    _frmMainFormTblMainTableTrMTR2 = null;
		    _frmMainFormTblMainTableTrMTR2TdMTC2 = null;
            _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTable = null;
		    _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2 = null;
		    _frmMainFormTblMainTableTrMTR2TdMTC2TblContentTableTrCTR2TdCTC2 = null;
            _fdsUIFSP2Gen = null;
            _fdsUIFSP2GenTblUIT = null;
		    _fdsUIFSP2GenTblUITTrUIR21 = null;
		    _fdsUIFSP2GenTblUITTrUIR21TdUIC41 = null;
            _lblUL1 = null;
		    _fdsUIFSP2GenTblUITTrUIR21TdUIC51 = null;
            _lblDelegatedGen = null;
		    _fdsUIFSP2GenTblUITTrUIR21TdUIC6 = null;
		    _fdsUIFSP2GenTblUITTrUIR22 = null;
		    _fdsUIFSP2GenTblUITTrUIR22TdUIC4 = null;
            _lblUserLabel = null;
		    _fdsUIFSP2GenTblUITTrUIR22TdUIC5 = null;
            _fdsUIFSP2GenTblUITTrUIR22TdUIC5LblDelegatedMember = null;
		    _fdsUIFSP2GenTblUITTrUIR22TdUIC6 = null;
		    _fdsUIFSP2GenTblUITTrUIR31 = null;
		    _fdsUIFSP2GenTblUITTrUIR31TdUIC61 = null;
            _lblDL1 = null;
		    _fdsUIFSP2GenTblUITTrUIR31TdUIC71 = null;
            _lblUsernameGen = null;
		    _fdsUIFSP2GenTblUITTrUIR31TdUIC6 = null;
		    _fdsUIFSP2GenTblUITTrUIR32 = null;
		    _fdsUIFSP2GenTblUITTrUIR32TdUIC7 = null;
            _lblUsername1Gen = null;
		    _fdsUIFSP2GenTblUITTrUIR32TdUIC8 = null;
            _fdsUIFSP2GenTblUITTrUIR32TdUIC8LblUsername = null;
		    _fdsUIFSP2GenTblUITTrUIR32TdUIC9 = null;
            _fdsADFSP2Gen = null;
            _fdsADFSP2GenTblADT = null;
		    _fdsADFSP2GenTblADTTrADRPermanent = null;
		    _fdsADFSP2GenTblADTTrADRPermanentTdPC1 = null;
            _lblAccessDurationGen = null;
		    _fdsADFSP2GenTblADTTrADRPermanentTdPC2 = null;
            _lblPAcc = null;
		    _fdsADFSP2GenTblADTTrADRPermanentTdPC3 = null;
		    _fdsADFSP2GenTblADTTrADR2 = null;
		    _fdsADFSP2GenTblADTTrADR2TdADC2 = null;
            _lblStartDateGen = null;
		    _fdsADFSP2GenTblADTTrADR2TdADC3 = null;
            _lblSD = null;
		    _fdsADFSP2GenTblADTTrADR2TdADC4 = null;
		    _fdsADFSP2GenTblADTTrADR3 = null;
		    _fdsADFSP2GenTblADTTrADR3TdADC5 = null;
            _lblEndDateGen = null;
		    _fdsADFSP2GenTblADTTrADR3TdADC6 = null;
            _lblED = null;
		    _fdsADFSP2GenTblADTTrADR3TdADC7 = null;
            _fdsARFSP2Gen = null;
            _fdsARFSP2GenTblART = null;
		    _fdsARFSP2GenTblARTTrARR1 = null;
		    _fdsARFSP2GenTblARTTrARR1TdARC1 = null;
		    _chkUseCertificate = null;
            _lblAuthenticationCertificateRequiGen = null;
		}

		/// <summary>
		/// PerspectiveSwitch PlaceHolders
		/// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // The switch has no cases, so this returns null for every key, element and
            // perspective; an override must supply any placeholder value. Model must not be null,
            // because Model.CurrentPerspective is read first.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
            
            switch(Model.CurrentPerspective)
            {
            }
            
            return returnValue;
        }
        
        /// <summary>
        /// Like the value placeholder: an empty switch, so the help text is null for every key
        /// unless overridden; Model must be set.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
            
            switch(Model.CurrentPerspective)
            {
            }
            
            return returnValue;
        }
        
        /// <summary>
        /// Tooltip placeholder: also null for every key here, after reading
        /// Model.CurrentPerspective.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
            
            switch(Model.CurrentPerspective)
            {
            }
            
            return returnValue;
        }
        
        #endregion

		#region << Controller Methods >>

        /// <summary>
        /// Builds the elements in a fixed order: base elements first, then the main form tree, then
        /// the hook that runs after initialization, which can therefore rely on every field being
        /// set.
        /// </summary>
        public override void InitializeElements()
		{
		    base.InitializeElements();
		    InitializeMainFormElement();
		    OnAfterInitializeElements();
		}
		
		#endregion
		
		#region << Secondary Initialization >>
        
		
       
    		/// <summary>
    		/// Should be overriden by inheritances that require a specific set of default values.
    		/// </summary>
    		protected override void SetModelDefaultValues()
    		{
    		    
    		}
		
		#endregion
        
		#region << Secondary Attributes Initialization >>
		
		/// <summary>
		/// Empty here; Index calls it only on the model-storage path, right after the model is
		/// created, so overrides can set up model attributes before bound arguments and defaults
		/// are applied.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		    
		}
        
        
		#endregion
		
		#region << Form Filler >>
		
		/// <summary>
		/// Empty; this class never calls it, since the screen posts no form data it reads.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		    
		}

		
        #region << Secondary Values Methods >>
		private void MainFormUpdateReferenceDataVersionNorm(){}
		
        #endregion
        
        #region << Extensible Attributes Methods >>
		private void MainFormExtensibleAttributesUpdate(){}
	
        #endregion
        
        
		#endregion
        
        
		#region << Data Management >>

        /// <summary>
        /// Model with init action Index and the stored perspective, passed even when that
        /// perspective is null; Index builds its model directly and replaces a null perspective
        /// with 0.
        /// </summary>
        protected override AlneDex.Mvc.Community.Users.Models.UserAccessDetailModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Users.Models.UserAccessDetailModel(new Nullable<AlneDex.Mvc.Community.Users.Models.UserAccessDetailInitActionEnum>(AlneDex.Mvc.Community.Users.Models.UserAccessDetailInitActionEnum.Index),_currentPerspective);
        }
        
		/// <summary>
		/// GET only. When model storage is enabled, it first builds a fresh model and runs the
		/// setup steps. The page itself is produced only if the user has credits for
		/// "UserAccessDetail.Index" and the before-action hook agrees. Traced: credits present and
		/// hook true runs IndexInternal; hook false or no credits adds a message and, for non-Ajax
		/// requests, renders the view; for Ajax requests in those cases the result stays
		/// EmptyResult.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(Nullable<long> id)
		{
		    // Stored before any model work so the hooks below can read the requested id.
		    this.IndexId = id;
			
		    if(ModelStorageEnabled)
		    {
		        BeforeModelInstanciation();
		        // New model in the Index init action. A null _currentPerspective becomes
		        // perspective 0 here.
		        this.Model = new AlneDex.Mvc.Community.Users.Models.UserAccessDetailModel(new Nullable<AlneDex.Mvc.Community.Users.Models.UserAccessDetailInitActionEnum>(AlneDex.Mvc.Community.Users.Models.UserAccessDetailInitActionEnum.Index),new Nullable<AlneDex.Mvc.Community.Users.Models.UserAccessDetailPerspectiveEnum>(_currentPerspective.HasValue ? (AlneDex.Mvc.Community.Users.Models.UserAccessDetailPerspectiveEnum) _currentPerspective.Value : (AlneDex.Mvc.Community.Users.Models.UserAccessDetailPerspectiveEnum) 0));
		        AfterModelInstanciation();
		        // Order matters: attributes, then bound arguments, then defaults, then the context
		        // URL, so defaults never overwrite arguments taken from the request and the URL is
		        // built from the finished model.
		        InitializeModelAttributes();
		        ProcessIndexBoundArguments();
		        SetModelDefaultValues();
		        UpdateCurrentContextUrl();
		    }
			
			// Default result; an Ajax request that fails the credit or hook check gets this empty
			// response.
			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("UserAccessDetail.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					actionResult = IndexInternal();
				    ExecuteAfterActionMetaAction("Index");
				    // Credit is charged only after the action ran and reported success. The key is
				    // ScreenCode plus ".UserAccessDetail.Index".
				    if (IsActionSuccesful())
				        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".UserAccessDetail.Index","UserAccessDetail","Community");
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("Index");
				    if (!Request.IsAjaxRequest())
				    {
				        // The elements must be built before the view is returned, because the view
				        // reads them from ViewData; the model here is whatever the storage path
				        // produced, since InitModel was not run.
				        InitializeElements();
				        actionResult = View(this.ViewName,this.Model);
				    }
				}
			}
			else
			{
			    // Credit failure follows the same pattern: a message, then a rendered view only
			    // for non-Ajax requests.
			    AddCreditsInsufficientMessage();
			    if (!Request.IsAjaxRequest())
			    {
			        InitializeElements();
			        actionResult = View(this.ViewName,this.Model);
			    }
			}
			
			
			return actionResult;
		}
		
        /// <summary>
        /// Loads the model, then builds the page. If loading started a redirect, it returns an
        /// empty result and skips element building. With AvoidInitializingElements set, the view
        /// gets the model without freshly built elements.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            if (!AvoidInitializingElements)
            {
                // Elements come after InitModel because the label snapshots and node links read
                // the filled model while they are built.
                InitializeElements();
                InitializeViewActions();
            }
        
            return View(this.ViewName,this.Model);
        }
        
        /// <summary>
        /// Empty here; called from Index after the model is created so overrides can copy request
        /// values, such as IndexId, into it.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            
        }
        
        /// <summary>
        /// Relative link back to this screen carrying only the perspective. Traced with the Default
        /// perspective: "Users/UserAccessDetail/Index?Perspective=Default". The id is not included,
        /// and Model must not be null.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            
            hyperLink.Append("Users/UserAccessDetail/Index");
            hyperLink.AppendFormat("?{0}={1}", (object) "Perspective",(object) Model.CurrentPerspective);
            
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// Chooses the link by init action: Index uses GetIndexHyperLink. Any other init action, or
        /// a null Model, returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            
            if(this.Model != null)
            {
                switch(Model.InitAction)
                {
                    case AlneDex.Mvc.Community.Users.Models.UserAccessDetailInitActionEnum.Index:
                        hyperLink = GetIndexHyperLink();
                        break;
                }
            }
            
            return hyperLink;
        }
        
        /// <summary>
        /// Calls the service unless AvoidCallingInitTransaction is set. The request carries the
        /// current user context plus whatever FillInitModelRequestMessage adds. The client is
        /// disposed when the using block ends, before FillModel runs. The response is then copied
        /// into the model, and the page name is set from the screen label sentence, with "User
        /// Access Information" as the text passed in.
        /// </summary>
        protected override void InitModelInternal()
        {
            if(!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Users.InitUserAccessDetailModelResponseMessage resp = null;
                using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Users.InitUserAccessDetailModelRequestMessage req = new AlneDex.Services.Community.Contracts.Users.InitUserAccessDetailModelRequestMessage(this.CurrentUserContext);
                    
                    // The request is filled before the call, so overrides of
                    // FillInitModelRequestMessage can add fields; this class sets only the init
                    // action name.
                    FillInitModelRequestMessage(req);
                    resp = client.InitUserAccessDetailModel(req);
                }
        
                FillModel(resp);
                // Runs after FillModel, so a page name set during filling is replaced here.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "User Access Information"));
            }
        
        }
        
        /// <summary>
        ///     Fills the Model with the Response Message values.
        /// </summary>
        /// 
        /// <param name="resp">
        ///     The Response Message containing the values to fill the Model.
        /// </param>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Users.InitUserAccessDetailModelResponseMessage resp)
        {
            
            // Copies each part of the response only when it is present, so a missing part keeps
            // the model's current value. Each copied value is also stored as OriginalValue. Users
            // is copied only when the list is non-null and non-empty: an empty list leaves the
            // model's user list as it was.
            if (resp.Users != null && resp.Users.Count > 0)
            {
            
                
                // The adapter receives the model's current value and the response list and returns
                // the value to store; users go through the companies model adapter, the other
                // objects through the users one.
                this.Model.Users.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.Users.Value, resp.Users);
                
                this.Model.Users.OriginalValue = this.Model.Users.Value;
            }
            if (resp.CurrentUser != null)
            {
            
                
                this.Model.CurrentUser.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(this.Model.CurrentUser.Value, resp.CurrentUser);
                
                this.Model.CurrentUser.OriginalValue = this.Model.CurrentUser.Value;
            }
            
            // Nullable flags are checked with HasValue rather than null. If PermanentAccess or
            // DelegateUser is absent from the response, the model keeps its old value, and the
            // visibility delegates read that value at render time.
            if (resp.PermanentAccess.HasValue)
            {
            	this.Model.PermanentAccess.Value = resp.PermanentAccess;
            	
             	this.Model.PermanentAccess.OriginalValue = this.Model.PermanentAccess.Value;
            }
            
            
            // Certificate flag shown by the disabled checkbox; it is copied only when the response
            // has a value.
            if (resp.UseCertificate.HasValue)
            {
            	this.Model.UseCertificate.Value = resp.UseCertificate;
            	
             	this.Model.UseCertificate.OriginalValue = this.Model.UseCertificate.Value;
            }
            
            // This flag decides which pair of user information rows is visible.
            if (resp.DelegateUser.HasValue)
            {
            	this.Model.DelegateUser.Value = resp.DelegateUser;
            	
             	this.Model.DelegateUser.OriginalValue = this.Model.DelegateUser.Value;
            }
            
            
            // Access record holding the user name and the start and end dates shown on the page.
            if (resp.UserAccess != null)
            {
            
                
                this.Model.UserAccess.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(this.Model.UserAccess.Value, resp.UserAccess);
                
                this.Model.UserAccess.OriginalValue = this.Model.UserAccess.Value;
            }
            // Record kept in the model for editing; no element in this tree displays it.
            if (resp.UserAccessInEdit != null)
            {
            
                
                this.Model.UserAccessInEdit.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(this.Model.UserAccessInEdit.Value, resp.UserAccessInEdit);
                
                this.Model.UserAccessInEdit.OriginalValue = this.Model.UserAccessInEdit.Value;
            }
            // Password fields are copied as they come from the response when non-null; no element
            // in this tree displays them.
            if (resp.Password != null)
            {
                
                    
                this.Model.Password.Value = resp.Password;
                        
         
                this.Model.Password.OriginalValue = this.Model.Password.Value;
                    
            }
            if (resp.RepeatPassword != null)
            {
                
                    
                this.Model.RepeatPassword.Value = resp.RepeatPassword;
                        
         
                this.Model.RepeatPassword.OriginalValue = this.Model.RepeatPassword.Value;
                    
            }
            
            // Hook that runs after every present part has been copied, so overrides see the
            // completed model.
            OnAfterFillModel();
        }
        
        /// <summary>
        ///     Fills the Request Message with the values of the Model.
        /// </summary>
        /// 
        /// <param name="req">
        ///     The Request Message containing the Model values to send to the service.
        /// </param>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Users.InitUserAccessDetailModelRequestMessage req)
        {
            // Sets the action name the service receives: for the Index init action it is the enum
            // name, "Index". Any other init action leaves the field unset.
            switch(Model.InitAction)
            {
                case AlneDex.Mvc.Community.Users.Models.UserAccessDetailInitActionEnum.Index:
                    req.ControllerInitActionName = AlneDex.Mvc.Community.Users.Models.UserAccessDetailInitActionEnum.Index.ToString();
                    break;
            }
        }


		#endregion
    }

}
