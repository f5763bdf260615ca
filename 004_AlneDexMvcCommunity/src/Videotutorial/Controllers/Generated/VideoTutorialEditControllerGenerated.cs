/*
 * Builds, on first request, the tree of view elements for the video tutorial edit screen: a
 * breadcrumb trail and a main form whose container table holds a toolbar row, a form row and a
 * button row. Each Initialize method creates its element only while its field is still null, gives
 * it a fresh child collection, then calls the initializers of its children and adds them in
 * display order. Children read their parent from the field the caller has just assigned, so
 * building must start from the top (InitializeMainFormElement) for ParentElement links to be set.
 * The finished breadcrumb and form are published through ViewData under "breadcrumbKey" and
 * "frmMainForm".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Videotutorial.Controllers;
using AlneDex.Mvc.Community.Videotutorial.Models;


namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	public abstract partial class VideoTutorialEditControllerGenerated : CommunityControllerBase<VideoTutorialEditModel>
	{
		/// <summary>
		/// These constants back the AreaName, ControllerName and ViewName overrides, and AREA_NAME
		/// also targets the breadcrumb link to the management screen in the same area.
		/// </summary>
		private const string AREA_NAME = "Videotutorial";
		private const string CONTROLLER_NAME = "VideoTutorialEdit";
		private const string VIEW_NAME = "VideoTutorialEdit";
		private VideoTutorialEditPerspectiveEnum? _currentPerspective;
		private VideoTutorialEditInitActionEnum? _currentInitAction;
		/// <summary>
		/// Each element field stays null until its Initialize method runs; that null test is what
		/// makes every initializer build its element at most once per controller instance.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainer;
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolbar;
		protected MVCViewButton _btnCreateButton;
		protected MVCViewButton _tbToolbarBtnClosePopUp;
		protected MVCViewLink _tbToolbarLnkBack;
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
		protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
		protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
		protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle;
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
		protected MVCViewFieldSet _fdsDetailsP2Gen;
		protected MVCViewTable _fdsDetailsP2GenTblHeaderTable;
		protected MVCViewTableRow _trRowMessage;
		protected MVCViewTableCell _trRowMessageTdCell1;
		protected MVCViewLabel _lblMessageGen;
		protected MVCViewTableCell _trRowMessageTdCell2;
		protected MVCViewTextBox _txtMessage1Gen;
		protected MVCViewTableCell _trRowMessageTdCell3;
		protected MVCViewTableRow _trRowPageId;
		protected MVCViewTableCell _trRowPageIdTdCell1;
		protected MVCViewLabel _lblPageIdGen;
		protected MVCViewTableCell _trRowPageIdTdCell2;
		protected MVCViewTextBox _txtPageId1Gen;
		protected MVCViewTableCell _trRowPageIdTdCell3;
		protected MVCViewTableRow _trRowPublishingCode;
		protected MVCViewTableCell _trRowPublishingCodeTdCell1;
		protected MVCViewLabel _lblPublishingCodeGen;
		protected MVCViewTableCell _trRowPublishingCodeTdCell2;
		protected MVCViewRichTextArea _rtxaPublishingCode1Gen;
		protected MVCViewTableCell _trRowPublishingCodeTdCell3;
		protected MVCViewTableRow _trRowWidth;
		protected MVCViewTableCell _trRowWidthTdCell1;
		protected MVCViewLabel _lblWidthGen;
		protected MVCViewTableCell _trRowWidthTdCell2;
		protected MvcViewNumericBox _nbxWidth1Gen;
		protected MVCViewTableCell _trRowWidthTdCell3;
		protected MVCViewTableRow _trRowHeight;
		protected MVCViewTableCell _trRowHeightTdCell1;
		protected MVCViewLabel _lblHeightGen;
		protected MVCViewTableCell _trRowHeightTdCell2;
		protected MvcViewNumericBox _nbxHeight1Gen;
		protected MVCViewTableCell _trRowHeightTdCell3;
		protected MVCViewTableRow _trRowDescription;
		protected MVCViewTableCell _trRowDescriptionTdCell1;
		protected MVCViewLabel _lblDescriptionGen;
		protected MVCViewTableCell _trRowDescriptionTdCell2;
		protected MVCViewTextArea _txaDescription1Gen;
		protected MVCViewTableCell _trRowDescriptionTdCell3;
		protected MVCViewTableRow _trRowLanguage;
		protected MVCViewTableCell _trRowLanguageTdCell1;
		protected MVCViewLabel _lblLanguageGen;
		protected MVCViewTableCell _trRowLanguageTdCell2;
		protected MVCViewSelect _selLanguage;
		protected MVCViewTableCell _trRowLanguageTdCell3;
		protected MVCViewTableRow _trRowPortal;
		protected MVCViewTableCell _trRowPortalTdCellEmpty;
		protected MVCViewTableCell _trRowPortalTdCellPortal;
		protected MVCViewFieldSet _fdsInstancePortalsAreaP2Gen;
		protected MVCViewGrid _grdTargetPortalsGrid;
		protected MVCViewButton _btnAddGen;
		protected MVCViewButton _btnRemoveGen;
		protected MVCViewTableRow _trButtonRow;
		protected MVCViewTableCell _trButtonRowTdButtonCell;
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolbarPlaceHolder;
		protected MVCViewButton _tbToolbarPlaceHolderBtnCreateButton;
		protected MVCViewButton _tbToolbarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _tbToolbarPlaceHolderLnkBack;
		private long? _updateId;
		private long? _detailId;
		private String _getPortalsInputText;
		/// <summary>
		/// Filled and cached on the first call to BreadCrumbAvailabledScreenCodes.
		/// </summary>
		private List<string> availableScreenCodes = null;

		/// <summary>
		/// Returns null, so this method picks no toolbar item; derived classes can override it to
		/// choose one, since the toolbar's Selected delegate calls it each time it is evaluated.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}

		#region Properties

		/// <summary>
		/// The name of the release
		/// </summary>
		public override string ReleaseName { get { return "Community"; } }

		/// <summary>
		/// The name of the area
		/// </summary>
		public override string AreaName { get { return AREA_NAME; } }

		/// <summary>
		/// The name of the controller
		/// </summary>
		public override string ControllerName { get { return CONTROLLER_NAME; } }

		/// <summary>
		/// The name of the view
		/// </summary>
		public override string ViewName { get { return VIEW_NAME; } }

		/// <summary>
		/// The screen code
		/// </summary>
		public override string ScreenCode { get { return "Community.Videotutorial.VideoTutorialEdit"; } }

		public String GetPortalsInputText { get => _getPortalsInputText; set => _getPortalsInputText = value; }

		#endregion

		#region Utility functions

		/// <summary>
		/// Initialize the bread crumb.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// A second call returns at once, so the trail is neither rebuilt nor stored in
			// ViewData again.
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};

				// The resource key embeds the current perspective: a perspective value X gives
				// "Community.Videotutorial.VideoTutorialEdit.X_Title". Model must already be set
				// when this runs.
				var crumbLabel = new MVCViewLabel($"Community.Videotutorial.VideoTutorialEdit.{Model.CurrentPerspective}_Title")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel"
				};
				// The text is wrapped in a delegate, so the perspective title is looked up each
				// time the label's text is read rather than once here.
				crumbLabel.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", crumbLabel).Value);
				// Crumbs are added in this order: the page title label, then the management link,
				// then the admin dashboard link.
				_breadcrumb._list.Add(crumbLabel);

				var crumbLink1 = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Video Tutorial Management"),
					CssClass = "BreadCrumbLink"
				};
				_breadcrumb._list.Add(crumbLink1);

				// Clicking this crumb redirects to the Index action of VideoTutorialManagement
				// within the Videotutorial area.
				var crumbTrigger1Link1 = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "VideoTutorialManagement",
					ReleaseName = "Community"
				};
				crumbLink1.OnClick.Add(crumbTrigger1Link1);
				// The screen codes added to the breadcrumb are the same two that
				// BreadCrumbAvailabledScreenCodes returns.
				_breadcrumb.ScreenCodes.Add("Community.Videotutorial.VideoTutorialManagement");

				var crumbLink2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Admin Dashboard"),
					CssClass = "BreadCrumbLink"
				};
				_breadcrumb._list.Add(crumbLink2);

				// Unlike the first link, this trigger targets the Common area rather than
				// AREA_NAME.
				var crumbTrigger1Link2 = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "AdminDashboard",
					ReleaseName = "Community"
				};
				crumbLink2.OnClick.Add(crumbTrigger1Link2);
				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

				ViewData["breadcrumbKey"] = _breadcrumb;

			}
		}

		/// <summary>
		/// Returns the same cached list on every call, so changes a caller makes to it show up in
		/// later calls.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Videotutorial.VideoTutorialManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");

			}
			return availableScreenCodes;
		}

		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{

				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm"
				};

				// The child collection must exist before the container is built and added below.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The container reads _frmMainForm as its parent, which is why the form is
				// assigned before this call.
				InitializeMainFormContainerElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainer);

				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		public virtual void InitializeMainFormContainerElement()
		{
			if (_frmMainFormTblContainer == null)
			{

				// CssClass "FormContainer" is set on the outer table; its parent is the form
				// assigned just before this method was called.
				_frmMainFormTblContainer = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};

				_frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The order of these adds fixes the row order on the page: toolbar row, then the
				// form row, then the button row.
				InitializeMainFormContainerRow1Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
				InitializeMainFormContainerRow2Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
				InitializeButtonRowElement();
				_frmMainFormTblContainer.ChildElements.Add(_trButtonRow);
			}
		}
		public virtual void InitializeMainFormContainerRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1 == null)
			{
				_frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1",
					ParentElement = _frmMainFormTblContainer
				};
				// Rows hold their cells in a Cells collection rather than ChildElements, so the
				// cell is added there.
				_frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerRow1Cell1Element();
				_frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
			}
		}
		public virtual void InitializeMainFormContainerRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow1
				};
				_frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The toolbar reads this cell as its parent, so the cell field is assigned before
				// this call.
				InitializeToolbarElement();
				_frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_tbToolbar);
			}
		}
		public virtual void InitializeToolbarElement()
		{
			if (_tbToolbar == null)
			{
				// The toolbar starts with CreateButton as its default selection; Selected defers
				// to GetToolBarSelectedItem each time it is evaluated.
				_tbToolbar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "tbToolbar",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1,
					DefaultSelected = ToolBarEnum.CreateButton,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				_tbToolbar.LeftElements = new MVCViewElementCollection();

				InitializeToolbarBackElement();
				_tbToolbar.LeftElements.Add(_tbToolbarLnkBack);
				// This inline script hides the element with id tbToolbar_lnkBack when the browser
				// history holds only one entry, so a page opened without a previous page shows no
				// back link. It only works while the back link renders with that exact id.
				_tbToolbar.Instructions.Add(new MVCViewLiteralElement(null)
				{
					Content = @"<script> if(history.length == 1) $('#tbToolbar_lnkBack').hide(); </script>"
				});
				// Right-side items appear in the order added: the save button first, then the
				// close-popup button.
				_tbToolbar.RightElements = new MVCViewElementCollection();

				InitializeCreateButtonElement();
				_tbToolbar.RightElements.Add(_btnCreateButton);
				InitializeToolbarClosePopUpElement();
				_tbToolbar.RightElements.Add(_tbToolbarBtnClosePopUp);

				// Runs after every left and right element has been added, so an override of this
				// hook sees the complete toolbar.
				OnPageToolBarInitialize(_tbToolbar);
			}

		}
		public virtual void InitializeCreateButtonElement()
		{
			if (_btnCreateButton == null)
			{

				// The button's help text and tooltip come from the "SaveButton" perspective
				// placeholder, and its parent is the toolbar, which is already assigned when this
				// runs.
				_btnCreateButton = new MVCViewButton(null)
				{
					Controller = this,
					Id = "btnCreateButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tbToolbar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton")
				};
				_btnCreateButton.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnCreateButton);
				InitializePerspectivePlaceholderValue("SaveButton", _btnCreateButton);
				// Clicking posts to the Save action of this same controller over Ajax. The form is
				// still submitted because BypassFormSubmit is false, and the form is blocked while
				// the request runs.
				_btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});

				// Passes the "VideoTutorialEdit.Save" service action code together with the button
				// to GetServiceActionConfiguration.
				this.GetServiceActionConfiguration(new[] { "VideoTutorialEdit.Save" }, _btnCreateButton);
			}
		}

		#endregion
	}
}
