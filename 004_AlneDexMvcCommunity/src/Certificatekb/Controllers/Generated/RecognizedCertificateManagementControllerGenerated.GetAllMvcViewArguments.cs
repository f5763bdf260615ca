/*
 * Builds the server-side pieces of the recognized-certificate search screen: the named arguments
 * passed to client requests, string properties over folder and saved-search fields, the
 * bulk-action screen-code registration, the breadcrumb, and the top of the main form tree. Each
 * element initializer checks its field for null, so an element is created once and later calls
 * reuse it. The form tree is built top-down: the form creates the table, the table creates its
 * three rows, and the top row creates its single cell, which holds the perspective-folder element.
 * The breadcrumb and the form are also published in ViewData for the view to render.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.ServiceModel;
using System.Web;
using System.Web.Security;
using System.Web.Routing;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewRendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Authentication;

using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;


using System.Drawing.Imaging;


namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
	public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel> {

		#region Component Fields


		#region Release/Archive/Controller names

		/// <summary>
		/// Builds a new collection on every call. Model values are turned into strings at that
		/// moment, so they reflect the model's state when the method runs. Form-element arguments
		/// hold lambdas, so the element fields are read only when the value is resolved, not when
		/// the collection is built. startIndex/startIdx and endIndex/endIdx each send the same
		/// model value under two names. displayAdvancedParams is a jQuery expression evaluated in
		/// the browser, with AvoidCommas and AvoidEncode so it is emitted unchanged.
		/// Model.SearchCriteria.Value must be non-null, or reading OrderParam throws.
		/// </summary>
		MVCViewArgumentCollection GetAllMvcViewArguments() {
			return new MVCViewArgumentCollection(new MVCViewArgument[]{
				new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(((object)Model.CurrentPerspective).ToString()) },
				new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(((object)Model.InitAction).ToString()) },
				new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
				new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(((object)Model.PageNumber).ToString()) },
				new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(((object)Model.StartIndex).ToString()) },
				new MVCViewArgument() {Name = "startIdx", Value = new StringValueWrapper(((object)Model.StartIndex).ToString()) },
				new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(((object)Model.EndIndex).ToString()) },
				new MVCViewArgument() {Name = "endIdx", Value = new StringValueWrapper(((object)Model.EndIndex).ToString()) },
				new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(((object)Model.CurrentPagingStyle).ToString()) },
				new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, AvoidEncode = true},
				new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(((object)Model.SearchCriteria.Value.OrderParam).ToString()) },
				new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(((object)Model.SearchExecuted).ToString()) },
				new MVCViewArgument() {Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtReference } },
				new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } },
				new MVCViewArgument() {Name = "certificateType", Value = new MVCViewFormElementArgumentValue() { Element = () => _selCertificateType } },
				new MVCViewArgument() {Name = "registerCompany", Value = new MVCViewFormElementArgumentValue() { Element = () => _selRegisterCompany } },
				new MVCViewArgument() {Name = "registerUser", Value = new MVCViewFormElementArgumentValue() { Element = () => _selRegisterUser } },
				new MVCViewArgument() {Name = "authenticateUser", Value = new MVCViewFormElementArgumentValue() { Element = () => _selAuthenticateUser } },
				new MVCViewArgument() {Name = "signDocuments", Value = new MVCViewFormElementArgumentValue() { Element = () => _selSignDocuments } },
				new MVCViewArgument() {Name = "signDocumentsWithRepresentation", Value = new MVCViewFormElementArgumentValue() { Element = () => _selSignDocumentsWithRepresentation } },
				new MVCViewArgument() {Name = "dataEncryption", Value = new MVCViewFormElementArgumentValue() { Element = () => _selDataEncryption } },
				new MVCViewArgument() {Name = "lastChangeDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbLastChangeDateFrom } },
				new MVCViewArgument() {Name = "lastChangeDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbLastChangeDateTo } },
				new MVCViewArgument() {Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => _selState } },
			});
		}

		#endregion

		/// <summary>
		/// Plain pass-through properties with no validation; each stores whatever it is given,
		/// including null, in its backing field.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey {
			get { return _saveSearchAjaxPopupModelKey; }
			set { _saveSearchAjaxPopupModelKey = value; }
		}

		/// <summary>
		/// FolderFolderName and FolderFolderCode each store and return their backing field
		/// unchanged.
		/// </summary>
		public string FolderFolderName {
			get { return _folderFolderName; }
			set { _folderFolderName = value; }
		}

		public string FolderFolderCode {
			get { return _folderFolderCode; }
			set { _folderFolderCode = value; }
		}

		/// <summary>
		/// DeleteFolderFolderName and DeleteFolderFolderCode work the same way over their own
		/// backing fields.
		/// </summary>
		public string DeleteFolderFolderName {
			get { return _deleteFolderFolderName; }
			set { _deleteFolderFolderName = value; }
		}

		public string DeleteFolderFolderCode {
			get { return _deleteFolderFolderCode; }
			set { _deleteFolderFolderCode = value; }
		}


		#endregion

		/// <summary>
		/// Runs the base setup first, then registers the bulk-action screen code.
		/// </summary>
		public override void OnBeforeInitializeElements() {
			base.OnBeforeInitializeElements();
			// When this controller is nested, the code goes into the parent's list so that it is
			// collected on the top-level controller. AddIfNew keeps repeated calls from adding
			// duplicates.
			if(ParentController != null) {
				ParentController.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateManagementBulkAction");
			} else {
				IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateManagementBulkAction");
			}
		}


		#region Main Elements Initializer Methods


		/// <summary>
		/// Runs its body only while _breadcrumb is null, so labels, triggers and the ViewData entry
		/// are set once per controller instance.
		/// </summary>
		public override void InitializeBreadCrumbElement() {
			if(_breadcrumb == null) {
				_breadcrumb = new MVCViewBreadCrumb(null){ Id = "breadcrumb", Controller = this,
				_list = new List<MVCViewElement>()};

				MVCViewLabel _lblMain = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.BreadCrumb"){Controller = this, CssClass = "BreadCrumbLabel" };
				_lblMain.Text = new StringValueWrapper("Recognized Certificates Management");

				// The current-screen label is added before the Admin Dashboard link, which fixes
				// their order in _list.
				_breadcrumb._list.Add(_lblMain);
				MVCViewLink _lblBreadCrumbs1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){Controller = this,Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink"};
				_breadcrumb._list.Add(_lblBreadCrumbs1);
				// Clicking the link redirects to Index on the AdminDashboard controller in the
				// Common area of the Community release.
				MVCViewElementRedirectToActionTrigger _lblBreadCrumbs1Trigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
				_lblBreadCrumbs1.OnClick.Add(_lblBreadCrumbs1Trigger);
				// Records the dashboard screen code on the breadcrumb, matching the single entry
				// returned by BreadCrumbAvailabledScreenCodes.
				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		/// <summary>
		/// Creates the list on the first call and returns that same instance afterwards, so any
		/// change a caller makes to it persists in the cache.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			if(availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}



		/// <summary>
		/// Builds the form only once. InitializeMainTableElement runs after _frmMainForm is
		/// assigned, so the table can point to the form as its parent.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			if(_frmMainForm == null) {
				_frmMainForm = new MVCViewForm(null){ Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				// The form is stored under the "frmMainForm" key for the view. Later calls skip
				// this, because _frmMainForm is no longer null.
				ViewData["frmMainForm"] = _frmMainForm;
				// ## Add Enter key up execution in this form #>
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		/// <summary>
		/// ParentElement takes the current value of _frmMainForm. If this method is called before
		/// InitializeMainFormElement, the table's parent stays null.
		/// </summary>
		public virtual void InitializeMainTableElement() {
			if(_tblMainTable == null) {
				_tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm};
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row is initialized right before it is added, so the rows sit in the
				// children list as top, middle, bottom.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}

		/// <summary>
		/// The top row holds exactly one cell. Its ParentElement is the table, so _tblMainTable
		/// should exist first.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement() {
			if(_tblMainTableTrRowTop == null) {
				_tblMainTableTrRowTop = new MVCViewTableRow(null){ Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable };
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

				InitializeMainTableRowTopCell1Element ();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);

			}
		}

		/// <summary>
		/// Creates the top cell and adds the perspective-folders element as its only child,
		/// initializing it immediately before the add so the field is set when it is inserted.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element() {
			if(_tblMainTableTrRowTopTdCell1 == null) {
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop };
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		#endregion
		
	}
}
