/*
 * Builds the server-side element tree for the procedure type validation catalog edit screen, using
 * a base class typed to ProcedureTypeValidationCatalogEditModel. The protected fields hold every
 * form element, from the outer container table down to the toolbars, header labels, update
 * controls and history grid. InitializeBreadCrumbElement and InitializeMainFormElement each build
 * their part only once per controller instance, guarded by a null check, and publish it through
 * ViewData for the view. The breadcrumb title reads Model.CurrentPerspective, so the model must be
 * set before the breadcrumb is built. The screen codes that the breadcrumb links to are listed in
 * two places, in its construction and in BreadCrumbAvailabledScreenCodes, and the two lists must
 * stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling.Proxies;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeValues;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewData.BusinessData;

using AlneDex.Mvc.Community.Enums.ProcureProcedureProfileList;
using AlneDex.Mvc.Community.ViewComponents.Widgets.ProcurementProcedureProfile;
using AlneDex.Mvc.Community.ViewComponents.Widgets.ProcurementProcedureProfile.Configuration;


using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ClientProxies;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Implementation;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.Mvc.Community.Controllers.ProcurementProcedureProfile;

using AlneDex.Services.Community.Contracts.Client;
using AlneDex.Services.Community.Contracts.Implementation;
using System.ServiceModel;
using Newtonsoft.Json; 
using System.Configuration;


using Fenlalio.Common.Utilities.XMLSerialization;
using AlneDex.BLTemplate.Services.Contracts.ClientProxies;
using BLTemplateServiceProxies = AlneDex.BLTemplate.Services.Contracts.ClientProxies;


using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts.ClientProxies;
using AlneDex.Mvc.Marketplace.Utils;
using Fenlalio.CommonLibrary.Logging.TraceLog;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureTypeValidationCatalogEditModel>
    {
        #region Constants
        
        /// <summary>
        /// These constants supply the AreaName and ControllerName overrides below.
        /// </summary>
        private const string AREA_NAME = "ProcedureProfile";
        private const string CONTROLLER_NAME = "ProcedureTypeValidationCatalogEdit";
        private const string VIEW_NAME = "ProcedureTypeValidationCatalogEdit";
        
        #endregion Constants

        #region Fields

        /// <summary>
        /// Both fields are nullable, so they start out as null in each controller instance.
        /// </summary>
        private ProcedureTypeValidationCatalogEditPerspectiveEnum? _currentPerspective;
        
        private ProcedureTypeValidationCatalogEditInitActionEnum? _currentInitAction;

        #endregion Fields

        #region Elements

		/// <summary>
		/// Root of the element tree; it stays null until InitializeMainFormElement runs, which uses
		/// that null as its "not yet built" check.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		
		protected MVCViewTable _tblTableContainer;
		protected MVCViewTableRow _tblTableContainerTrRow1;
		protected MVCViewTableCell _tblTableContainerTrRow1TdCell1;
		protected MVCViewTable _tblTableContainerTrRow1TdCell1TblSubMenu;
		protected MVCViewTableRow _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1;
		protected MVCViewTableCell _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
		/// <summary>
		/// The top toolbar is keyed by ToolBarEnum; GetToolBarSelectedItem supplies its selected
		/// value.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar;
		protected MVCViewButton _btnCreateButton;
		
		protected MVCViewButton _btnUpdateButton;
		
		protected MVCViewButton _btnEdit;
		
		protected MVCViewButton _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp;
		
		protected MVCViewLink _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack;
		
		protected MVCViewTableRow _tblTableContainerTrRow2;
		protected MVCViewTableCell _tblTableContainerTrRow2TdCell1;
		protected MVCViewTable _tblTableContainerTrRow2TdCell1TblForm;
		protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4;
		protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1;
		
		
		
		/// <summary>
		/// The header table rows each follow the same pattern: a label cell, a cell whose span
		/// shows the value, and a third cell.
		/// </summary>
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow6TdCell1;
		protected MVCViewLabel _lblNameGen;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow6TdCell2;
		protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow6TdCell3;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1;
		protected MVCViewLabel _lblCurrentVersionNumberGen;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;
		protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1;
		protected MVCViewLabel _lblCurrentBuildNumberGen;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2;
		protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1;
		protected MVCViewLabel _lblStateGen;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2;
		protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState;
		
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell3;
		
		
		
		
		
		
		
		/// <summary>
		/// Row 2 of this inner table holds the update fieldset and row 3 holds the history
		/// fieldset.
		/// </summary>
		protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2;
		protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
		protected MVCViewFieldSet _fdsUpdateP2Gen;
		protected MVCViewTable _fdsUpdateP2GenTblUpdateTable;
		protected MVCViewTableRow _fdsUpdateP2GenTblUpdateTableTrRow1;
		protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow1TdCell1;
		protected MVCViewLabel _lblSelectTheTypeOfRevisionGen;
		
		protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow1TdCell2;
		/// <summary>
		/// The revision type select and the upload button in the next row make up the update
		/// fieldset's controls.
		/// </summary>
		protected MVCViewSelect _selRevisionTypeP2Gen;
		
		protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow1TdCell3;
		
		protected MVCViewTableRow _fdsUpdateP2GenTblUpdateTableTrRow2;
		protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow2TdCell1;
		protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2;
		protected MVCViewButton _btnUploadXMLGen;
		
		protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow2TdCell3;
		
		protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3;
		protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1;
		protected MVCViewFieldSet _fdsHistoryP2Gen;
		protected MVCViewTable _fdsHistoryP2GenTblHistoryTable;
		protected MVCViewTableRow _fdsHistoryP2GenTblHistoryTableTrRow1;
		protected MVCViewTableCell _fdsHistoryP2GenTblHistoryTableTrRow1TdCell1;
		/// <summary>
		/// The grid sits alone in the single cell of the history table.
		/// </summary>
		protected MVCViewGrid _grdCatalogPreviousBuildsP2Gen;
		
		/// <summary>
		/// The bottom row carries a second toolbar, with its own button and link fields that
		/// parallel the top toolbar's.
		/// </summary>
		protected MVCViewTableRow _tblTableContainerTrRow3;
		protected MVCViewTableCell _tblTableContainerTrRow3TdCell1;
		protected MVCViewToolBarWidget<ToolBarEnum> _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;
		protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton;
		
		protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton;
		
		protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit;
		
		protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
		
		protected MVCViewLink _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack;
		
		#endregion Elements

		#region InitializeView Methods

		/// <summary>
        /// Return selected item on tool bar
        /// </summary>
        /// <return></return>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // The base returns null; because the method is virtual, a derived controller can
            // override it to mark a toolbar item as selected.
            return null;

        }
		
        /// <summary>
		/// Model property accessors. Do not use for other purposes.
		/// </summary>
		private string _updateCatalogName;
		
		/// <summary>
		/// The versions are int? so that a name can be held without any version.
		/// </summary>
		private int? _updateCatalogVersion;
		
		private string _viewCatalogName;
		
		private int? _viewCatalogVersion;
		
		private string _createRevisionPopupModelKey;
		/// <summary>
		/// Plain pass-through property with no validation or conversion.
		/// </summary>
		public string CreateRevisionPopupModelKey {
			get {
				return _createRevisionPopupModelKey;
			}
			set {
				_createRevisionPopupModelKey = value;
			}
		}
		
		/// <summary>
		/// Nullable, so null stands for "no new state given" as distinct from any contract value.
		/// </summary>
		private ProcedureProfileCatalogStateDataContract? _changeStateNewState;
		public ProcedureProfileCatalogStateDataContract? ChangeStateNewState {
			get {
				return _changeStateNewState;
			}
			set {
				_changeStateNewState = value;
			}
		}
		/// <summary>
		/// Nullable long; null means no document id has been set.
		/// </summary>
		private long? _downloadDocumentDocId;
		public long? DownloadDocumentDocId {
			get {
				return _downloadDocumentDocId;
			}
			set {
				_downloadDocumentDocId = value;
			}
		}
        
		/// <summary>
        /// Return name of release this controller belong to.
		/// </summary>
		/// <returns>Release name</returns>
		public override string ReleaseName
        {
			// The same "BusinessLine" text starts ScreenCode and appears as ReleaseName in the
			// breadcrumb's redirect triggers.
			get { return "BusinessLine"; }
		}

		/// <summary>
        /// Return name of the area this controller belong to.
		/// </summary>
		/// <returns>Area name</returns>
		public override string AreaName
        {
			get { return ProcedureTypeValidationCatalogEditControllerGenerated.AREA_NAME; }
		}

		/// <summary>
        /// Return name of the controller.
		/// </summary>
		/// <returns>Controller name</returns>
		public override string ControllerName
        {
			get { return ProcedureTypeValidationCatalogEditControllerGenerated.CONTROLLER_NAME; }
		}

		/// <summary>
        /// Return name of the default View that is assigned to the Controller.
		/// </summary>
		/// <returns>Default View Name</returns>
		public override string ViewName
        {
			get { return "ProcedureTypeValidationCatalogEdit"; }
		}

		/// <summary>
        /// Return ScreenCode.
		/// </summary>
		/// <returns>ScreenCode</returns>
		public override string ScreenCode
        {
			// Built as release, area and controller joined by dots, matching the ReleaseName,
			// AreaName and ControllerName values above.
			get { return "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit"; }
		}

		
		/// <summary>
		/// Filled on the first call to BreadCrumbAvailabledScreenCodes and then reused.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
        /// Initialize BreadCrumb element
        /// </summary>.
		public override void InitializeBreadCrumbElement()
        {
            // Early return, so repeated calls on one controller instance do not append the same
            // entries to the breadcrumb a second time.
            if (_breadcrumb != null) return;
			

            var initializeBreadCrump = new MVCViewBreadCrumb { 
				Id = "breadcrumb", 
				Controller = this, 
				_list = new List<MVCViewElement>()
			};
			
			_breadcrumb = initializeBreadCrump;
			
			#region Breadcrumb content

            {
			{
				// The element id contains the current perspective; a perspective named X gives
				// "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.X_Title".
				// Model must be set, or this line throws.
				var lbl1 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit." + Model.CurrentPerspective + "_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
				
				// The delegate wrapper resolves the "Title" placeholder each time Text is read,
				// not now, and the lambda refers back to this same label.
				lbl1.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", lbl1).Value);
				_breadcrumb._list.Add(lbl1);
			}
			{
				// Entries are appended in a fixed order: the title label, then the management
				// link, then Configuration Manager, then Work Area.
				var lnk1 = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLink", Text=new StringValueWrapper("Procedure Profile Validation Catalog Management") };
				
				
				_breadcrumb._list.Add(lnk1);
				#region OnClickEvents

				// A click redirects to the Index action of
				// ProcedureTypeValidationCatalogManagement in the ProcedureProfile area of the
				// BusinessLine release.
				var lnk1OnClickEvent = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "ProcedureProfile", ControllerName = "ProcedureTypeValidationCatalogManagement", ReleaseName = "BusinessLine"};
				lnk1.OnClick.Add(lnk1OnClickEvent);

				#endregion OnClickEvents
				// Each link adds its target's screen code; these three codes are the same ones
				// returned by BreadCrumbAvailabledScreenCodes.
				_breadcrumb.ScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement");

			}
			{
				{
					{
							// Each nested block gives lnk1 its own scope, so the same local name
							// can be reused for every link.
							var lnk1 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLink", Text=new StringValueWrapper("Configuration Manager") };
							
							
							_breadcrumb._list.Add(lnk1);
							#region OnClickEvents

							var lnk1OnClickEvent = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "Marketplace", ReleaseName = "BusinessLine"};
							lnk1.OnClick.Add(lnk1OnClickEvent);

							#endregion OnClickEvents
							_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

					}

					{
							var lnk1 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLink", Text=new StringValueWrapper(" Work Area") };
							
							
							_breadcrumb._list.Add(lnk1);
							#region OnClickEvents

							// Unlike the other links, this one targets a different release
							// ("Marketplace") and the "Common" area.
							var lnk1OnClickEvent = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace"};
							lnk1.OnClick.Add(lnk1OnClickEvent);

							#endregion OnClickEvents
							_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

					}
				}	
			}
			}
			#endregion Breadcrumb content

			// The finished breadcrumb is published under "breadcrumbKey" for the view to read.
			ViewData["breadcrumbKey"] = _breadcrumb;

		}

		/// <summary>
        /// Get list of available ScreenCodes that to navigate from this Breadcrumb
        /// </summary>
		/// <return>List of ScreenCodes</return>
		public override List<string> BreadCrumbAvailabledScreenCodes()
        {
			// Lazily built and cached, so later calls return the same list instance and any change
			// a caller makes to it carries over to later calls.
			if (availableScreenCodes == null)
            {
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}

            return availableScreenCodes;
        }
		

		/// <summary>
        /// Initialize mainForm element
        /// </summary>
		public virtual void InitializeMainFormElement()
        {
            // Same build-once guard as the breadcrumb; a second call leaves the existing tree
            // untouched.
            if (_frmMainForm != null) return;


			var initFrmMainForm = new MVCViewForm { Controller = this, Id = "frmMainForm" };
            _frmMainForm = initFrmMainForm;

            // The child collection is created before the container subtree is built and attached
            // below.
            _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Builds the container table subtree, which must leave _tblTableContainer set before
			// it is added as the form's child on the next step.
			InitializeTableContainerElement();


            _frmMainForm.ChildElements.Add(_tblTableContainer);

			// Published under the same key as the form's Id.
			ViewData["frmMainForm"] = _frmMainForm;
        }
		
			#endregion InitializeView Methods
	}
}
