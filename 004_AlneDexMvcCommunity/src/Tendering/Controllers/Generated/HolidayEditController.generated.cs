/*
 * Builds the element tree for the holiday edit screen: a form that holds a main table, whose first
 * row carries a toolbar, plus a breadcrumb trail back to the holiday list and the admin dashboard.
 * Each Initialize method creates its element only while its field is still null, sets its
 * ParentElement from the parent's field, calls the initializers of its children and appends them
 * in order. Because children read the parent's field when they are created, the tree must be built
 * from InitializeMainFormElement downward. The finished form and breadcrumb are handed to the view
 * through ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.Common.CommonTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Communications;
using Fenlalio.Security.Client.Caller;
using System.Security.Policy;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class HolidayEditControllerGenerated : CommunityControllerBase<HolidayEditModel>
	{
		#region Constants
		/// <summary>
		/// Used both for AreaName and for the breadcrumb redirect to HolidayManagement, so this
		/// screen and the holiday list always sit in the same area.
		/// </summary>
		private const String AREA_NAME = "Tendering";
		private const String CONTROLLER_NAME = "HolidayEdit";
		private const String VIEW_NAME = "HolidayEdit"; 
		#endregion
	
		#region Global Variables
		private HolidayEditPerspectiveEnum? _currentPerspective = null;
		private HolidayEditInitActionEnum? _currentInitAction = null;
		
		/// <summary>Auto Generated.</summary>
		protected MVCViewForm _frmMainForm;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTable _tblMainTable;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableRow _tblMainTableTrRow1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tblMainTableTrRow1TdCell1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
		/// <summary>Auto Generated.</summary>
		protected MVCViewButton _btnSaveAndReturnButton;
		/// <summary>Auto Generated.</summary>
		protected MVCViewButton _btnSaveButton;
		/// <summary>Auto Generated.</summary>
		protected MVCViewButton _btnEditButton;
		/// <summary>Auto Generated.</summary>
		protected MVCViewButton _tbToolBarBtnClosePopUp;
		/// <summary>Auto Generated.</summary>
		protected MVCViewLink _tbToolBarLnkBack;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableRow _tblMainTableTrRow2;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdMTC3;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTable _tblContentTable;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableRow _trCTR1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewFieldSet _tdCTC1FdsHolidayIdentificationFieldSet;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTable _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableRow _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewLabel _lblPublicHolidayIdLabel;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell2;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTextBox _txtPublicHolidayId;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell3;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableRow _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewLabel _lblNameLabel;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell2;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTextBox _txtName;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell3;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableRow _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewLabel _lblDescriptionLabel;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell2;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTextArea _txaDescription;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell3;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableRow _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewLabel _lblCountryLabel;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell2;
		/// <summary>Auto Generated.</summary>
		protected MVCViewSelect _selCountry;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell3;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableRow _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewLabel _lblDateLabel;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell2;
		/// <summary>Auto Generated.</summary>
		protected MVCViewDateTimeBox _dtmbDate;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell3;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableRow _tblMainTableTrRow3;
		/// <summary>Auto Generated.</summary>
		protected MVCViewTableCell _tblMainTableTrRow3TdCell1;
		/// <summary>Auto Generated.</summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
		/// <summary>Auto Generated.</summary>
		protected MVCViewButton _tbToolBarPlaceHolderBtnSaveAndReturnButton;
		/// <summary>Auto Generated.</summary>
		protected MVCViewButton _tbToolBarPlaceHolderBtnSaveButton;
		/// <summary>Auto Generated.</summary>
		protected MVCViewButton _tbToolBarPlaceHolderBtnEditButton;
		/// <summary>Auto Generated.</summary>
		protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
		/// <summary>Auto Generated.</summary>
		protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
		private Int64? _updateId = null;
		private Int64? _viewId = null;

		#endregion
		
		#region Abstract Methods
		/// <summary>
		/// Called through the toolbar's Selected delegate each time that delegate is evaluated, not
		/// once at construction, so an override can base its choice on state that changes during
		/// the request.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem() 
		{
			return null;
		}
		#endregion

		#region Variables Getter Methods  
		/// <summary>
		/// The same "Community" string is written literally into the breadcrumb triggers and the
		/// toolbar, so a change here does not carry over to them.
		/// </summary>
		public override String ReleaseName
		{
			get { return "Community"; }
		}
		
		public override String AreaName
		{
			get { return AREA_NAME; }
		}
		
		public override String ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		
		public override String ViewName
		{
			get { return VIEW_NAME; }
		}
		
		/// <summary>
		/// Used as the prefix of the breadcrumb title key, and has the same dotted form as the
		/// screen codes the breadcrumb registers for the linked screens.
		/// </summary>
		public override String ScreenCode
		{
			get { return "Community.Tendering.HolidayEdit"; }
		}

        #endregion
		
		#region Breadcrumb
		/// <summary>
		/// Builds the trail once per controller instance, in this order: a title label for the
		/// current perspective, then a link to the holiday list, then a link to the admin
		/// dashboard. The nested brace blocks only limit the scope of the locals; every step runs
		/// on the first call.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if(_breadcrumb == null) // context variables
			{
				_breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list=new List<MVCViewElement>()};
				{
					// The key is read from Model.CurrentPerspective once, here, so Model must
					// already be set. For a perspective "Edit" the key is
					// "Community.Tendering.HolidayEdit.Edit_Title". A later change of perspective
					// does not change this key.
					MVCViewLabel bC1 = new MVCViewLabel("Community.Tendering.HolidayEdit." + this.Model.CurrentPerspective + "_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
					// The text is a delegate, so the "Title" placeholder is resolved each time the
					// text is read, not when the label is built; the lambda captures bC1 itself.
					bC1.Text = new DelegateValueWrapper<String>(() => InitializePerspectivePlaceholderValue("Title", bC1).Value);
				
					_breadcrumb._list.Add(bC1);
				}
				{
					MVCViewLink bC2 = new MVCViewLink("Community.Tendering.HolidayManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Public Holidays Management"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(bC2);
					{
						// Clicking the link redirects to the Index action of HolidayManagement in
						// this controller's own area and release.
						MVCViewElementRedirectToActionTrigger redirect = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME, 
							ControllerName = "HolidayManagement",
							ReleaseName = "Community"
							
						};
						bC2.OnClick.Add(redirect);
						// Records the screen code of each linked screen on the breadcrumb; these
						// two codes match the list returned by BreadCrumbAvailabledScreenCodes.
						_breadcrumb.ScreenCodes.Add("Community.Tendering.HolidayManagement");
						{
							MVCViewLink bC3 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
							_breadcrumb._list.Add(bC3);
							{
								MVCViewElementRedirectToActionTrigger dashboardRedirect = new MVCViewElementRedirectToActionTrigger()
								{
									Controller = this,
									ActionName = "Index",
									AreaName = "Common", 
									ControllerName = "AdminDashboard",
									ReleaseName = "Community"
									
								};
								bC3.OnClick.Add(dashboardRedirect);
								_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
							
								// Published only after all three items have been added, under the
								// key "breadcrumbKey" that the view reads.
								ViewData["breadcrumbKey"] = _breadcrumb;
							}
						}
					}
				
				}
			}
					
		}
		
		/// <summary>
		/// Cached on first use and never cleared; the same list instance is returned on every call,
		/// so a caller that modifies it changes what later calls return.
		/// </summary>
		private List<String> availableScreenCodes = null;
		/// <summary>
		/// Must list the same codes that InitializeBreadCrumbElement adds to the breadcrumb's
		/// ScreenCodes; a new breadcrumb link needs an entry in both places.
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Tendering.HolidayManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		#endregion

        #region Element: frmMainForm
        
        /// <summary>
        /// Root of the element tree and the entry point for building it. Calling it again is a
        /// no-op once the form exists.
        /// </summary>
        public virtual void InitializeMainFormElement()
		{			
			if(_frmMainForm == null) // context variables
			{
				_frmMainForm = new MVCViewForm(null){ Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				// Runs after _frmMainForm is assigned, so the table created inside takes the form
				// as its ParentElement.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
			
				// The view takes the whole tree from ViewData["frmMainForm"]; children reach it
				// only through this form.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		#endregion
		#region Element: tblMainTable
		/// <summary>
		/// Creates the three rows and appends them in order: the toolbar row, the content row, then
		/// the bottom row.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{			
			if(_tblMainTable == null) // context variables
			{
				// ParentElement is read once, at creation. If this runs before the form exists it
				// stays null, and the null guard keeps it from being rebuilt later.
				_tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
				_tblMainTable.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRow1Element();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRow1);
				InitializeMainTableRow2Element();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRow2);
				InitializeMainTableRow3Element();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRow3);
			}
		}
		#region Element: tblMainTableTrRow1
		/// <summary>
		/// A single-cell row whose only content is the top toolbar.
		/// </summary>
		public virtual void InitializeMainTableRow1Element()
		{			
			if(_tblMainTableTrRow1 == null) // context variables
			{
				_tblMainTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRow1", ParentElement = _tblMainTable };
				_tblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRow1Cell1Element();
				_tblMainTableTrRow1.Cells.Add(_tblMainTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Creates the cell before the toolbar is built, because the toolbar takes this cell as its
		/// ParentElement.
		/// </summary>
		public virtual void InitializeMainTableRow1Cell1Element()
		{			
			if(_tblMainTableTrRow1TdCell1 == null) // context variables
			{
				_tblMainTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRow1_tdCell1", ParentElement = _tblMainTableTrRow1 };
				_tblMainTableTrRow1TdCell1.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				InitializeToolBarElement();
				_tblMainTableTrRow1TdCell1.ChildElements.Add(_tbToolBar);
			}
		}
		#region Element: tbToolBar
		/// <summary>
		/// Puts the back link on the left and, on the right, the save-and-return, save, edit and
		/// close-popup buttons in that order. The page hook runs last, so it sees the complete
		/// toolbar.
		/// </summary>
		public virtual void InitializeToolBarElement()
		{			
			if(_tbToolBar == null) // context variables
			{
				// Selected is a lambda, so GetToolBarSelectedItem is called when the widget
				// evaluates it, with SaveAndReturnButton as the DefaultSelected value.
				// TranslatedTextFunction ignores folderName and returns folderLabel unchanged as
				// the text.
				_tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = "tbToolBar", ParentElement = _tblMainTableTrRow1TdCell1, DefaultSelected = ToolBarEnum.SaveAndReturnButton, Selected = () => GetToolBarSelectedItem(), ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
				_tbToolBar.LeftElements= new MVCViewElementCollection();
				InitializeToolBarBackElement();
				_tbToolBar.LeftElements.Add(_tbToolBarLnkBack);
				// Hides the back link when the browser history holds a single entry, for example a
				// page opened in a new tab, where there is nothing to go back to. The selector
				// assumes the link renders with the id tbToolBar_lnkBack, so changing the toolbar
				// or link ids means changing this string too.
				_tbToolBar.Instructions.Add(new MVCViewLiteralElement(null) {Content = "<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>"});
				_tbToolBar.RightElements= new MVCViewElementCollection();
				InitializeSaveAndReturnButtonElement();
				_tbToolBar.RightElements.Add(_btnSaveAndReturnButton);
				InitializeSaveButtonElement();
				_tbToolBar.RightElements.Add(_btnSaveButton);
				InitializeEditButtonElement();
				_tbToolBar.RightElements.Add(_btnEditButton);
				InitializeToolBarClosePopUpElement();
				_tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
			
				// Called only after every left and right element has been added, so an override
				// can adjust or remove any of them.
				OnPageToolBarInitialize(_tbToolBar);
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
