/*
 * Builds, once per controller instance, the view element tree for the company type profile
 * management screen: a breadcrumb trail, and a main form holding a table whose top row carries a
 * folder toolbar with back, create and close controls. Each Initialize method builds its element
 * only while the backing field is still null, then calls its children's initializers and attaches
 * the results, so repeated calls reuse the same objects. Children copy their parent's field into
 * ParentElement, so a parent's field must be assigned before its children are built. The finished
 * breadcrumb and main form are published to the view through ViewData.
 */
using AlneDex.CommonBusiness.Enums;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.ViewElements.Elements;
using AlneDex.Mvc.Community.Companies.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Criteria.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.RulesEngine;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataObjects;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentsManager;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
	{
#region Overridings
		/// <summary>
		/// Builds the trail only on the first call: a plain label for this screen, then a clickable
		/// link back to the admin dashboard. Later calls do nothing, including not re-storing it in
		/// ViewData.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
            {
				// The list is created here so the Add calls below never meet a null collection.
				_breadcrumb = new MVCViewBreadCrumb(null){
                		Id="breadcrumb",
                		Controller=this,
                		_list=new List<MVCViewElement>(),
                	};
				MVCViewLabel CommunityCompaniesCompanyTypeProfileManagementBreadCrumb = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagement.BreadCrumb"){
                	Controller = this,
                	CssClass = "BreadCrumbLabel",
                	};
				CommunityCompaniesCompanyTypeProfileManagementBreadCrumb.Text = new StringValueWrapper("Company Type Profile Management");
				_breadcrumb._list.Add(CommunityCompaniesCompanyTypeProfileManagementBreadCrumb);
				{
				MVCViewLink CommunityCommonAdminDashboardBreadCrumb = 
				new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){
				Controller = this,
				Text = new StringValueWrapper("Admin Dashboard"),
				CssClass = "BreadCrumbLink"
				};
				_breadcrumb._list.Add(CommunityCommonAdminDashboardBreadCrumb);
				{
				// The trigger combines release, area, controller and action, so clicking the link
				// redirects to the Index action of AdminDashboard in the Common area of the
				// Community release.
				MVCViewElementRedirectToActionTrigger Community_AdminDashboard_Index = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "AdminDashboard",
					ReleaseName = "Community"
				};
				CommunityCommonAdminDashboardBreadCrumb.OnClick.Add(Community_AdminDashboard_Index);
				// This code must stay in step with the one returned by
				// BreadCrumbAvailabledScreenCodes.
				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
					// Stored only inside the first-build branch, under the key "breadcrumbKey".
					ViewData["breadcrumbKey"] = _breadcrumb;
				}
				}
			}
		}
		/// <summary>
		/// Creates the list on the first call and returns that same instance afterwards, so a
		/// caller that adds to it changes what later calls see. It holds one code, the admin
		/// dashboard screen.
		/// </summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
            {
			availableScreenCodes = new List<string>();
			availableScreenCodes.Add("Community.Common.AdminDashboard");
		}
		return availableScreenCodes;
		}
#endregion

#region Elements
		/// <summary>
		/// Root of the element tree. _frmMainForm is assigned before InitializeMainTableElement
		/// runs because the table reads it as its ParentElement.
		/// </summary>
		public virtual void InitializeMainFormElement()
        {
			if(_frmMainForm == null)
            {
				_frmMainForm = new MVCViewForm(null){
					Controller = this,
					Id="frmMainForm",
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form fires a trigger aimed at the id that GetId
				// returns for "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		/// <summary>
		/// The rows are attached in a fixed order: top, middle, bottom. If this runs before
		/// InitializeMainFormElement, the table's ParentElement stays null.
		/// </summary>
		public virtual void InitializeMainTableElement()
        {
			if(_tblMainTable == null)
            {
				_tblMainTable = new MVCViewTable(null){
					Controller = this,
					Id="tblMainTable",
					CssClass="FormContainer",
					ParentElement=_frmMainForm,
				};
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				this.InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				this.InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            	}
        }

    	public virtual void InitializeMainTableRowTopElement()
        {
			if(_tblMainTableTrRowTop == null)
            {
				_tblMainTableTrRowTop = new MVCViewTableRow(null){
					Controller = this,
					Id="tblMainTable_trRowTop",
					ParentElement=_tblMainTable,
				};
				// The cell collection must exist before the cell is added to it.
				_tblMainTableTrRowTop.Cells =  new MVCViewTableCellCollection();
				this.InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            	}
        }

    	public virtual void InitializeMainTableRowTopCell1Element()
        {
			if(_tblMainTableTrRowTopTdCell1 == null)
            {
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id="tblMainTable_trRowTop_tdCell1",
					ParentElement=_tblMainTableTrRowTop,
				};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            	}
        }

        /// <summary>
        /// The toolbar is typed over PerpectiveFoldersEnum. Selected is a delegate, so the current
        /// selection is read whenever the widget asks for it. SelectedFolderName, by contrast, is
        /// read from the Model once at build time: the selected folder's name, or null when none is
        /// set. The default "LastModified" matches the first folder added below.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<CompanyTypeProfileManagementControllerGenerated.PerpectiveFoldersEnum>(""){
					Controller = this,
					Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement=_tblMainTableTrRowTopTdCell1,
					DefaultSelected=PerpectiveFoldersEnum.CreateTopButton,
					Selected=() => GetPerpectiveFoldersSelectedItem(),
					DefaultSelectedFolderName = "LastModified",
					SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
					ReleaseName = "Community",
				};
				
				
				// The folder name is ignored and the label is wrapped unchanged; for example
				// ("Inactive", "Inactive") yields the text "Inactive".
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
				// Four folders are added in display order, each with the same FolderCode. The
				// SentenceCode follows the toolbar id plus "_fldr" and the folder Name.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract(){FolderCode="Folder", Name="LastModified", Label="Last Modified", SentenceCode="Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract(){FolderCode="Folder", Name="All", Label="All", SentenceCode="Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract(){FolderCode="Folder", Name="Active", Label="Active", SentenceCode="Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract(){FolderCode="Folder", Name="Inactive", Label="Inactive", SentenceCode="Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"});
				
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when history.length is 1, meaning the
                // browser has no earlier page to return to. Its jQuery selector repeats the link's
                // id, so renaming that id requires editing this string too.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null){Content="<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",});
                
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Called last so the hook receives the toolbar with its folders and all its left
				// and right elements already attached.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				
            	}
        }

            							/// <summary>
            							/// Builds the Create button once. A single wrapper supplies
            							/// its help text, title and visible text.
            							/// </summary>
            							public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{
				var _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonTextValueWrapper = new StringValueWrapper("Create");
				var _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonDataSentenceValuesList = new List<object>();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton"){
					Controller = this,
					Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement=_tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonTextValueWrapper,
					Title = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonTextValueWrapper,
					Text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonTextValueWrapper,
				};
				
				// Only when Text is a StringFormatValueWrapper is each of its Values turned into
				// an entry with an empty Name. The entry holds the value, or an empty string when
				// the wrapper has none, and the list is serialized into the data-sentencevalues
				// attribute. For example, values "A" and a valueless wrapper give Values "A" and
				// "".
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
					{
						foreach(IValueWrapper<string> dataSentenceValueWrapper in  (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper).Values)
						{
							_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonDataSentenceValuesList.Add(new
							{
								Name = string.Empty,
								Value = ((IValueWrapper)dataSentenceValueWrapper).HasValue ? dataSentenceValueWrapper.Value : string.Empty
							});
						}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonDataSentenceValuesList);
				}
				// Clicking redirects to the Create action of CompanyTypeProfileEdit in this
				// controller's area. It passes the current URL and page name, captured from the
				// Model when the button is built, as prevCtxUrl and prevCtxLbl.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){Controller = this,AreaName=AREA_NAME,ControllerName = "CompanyTypeProfileEdit",ActionName = "Create", Arguments = 
				new MVCViewArgumentCollection
				{
new MVCViewArgument()
									{Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
        				new MVCViewArgument()
									{Name = "prevCtxLbl", Value = Model.CurrentPageName}, 
        				}});
				
                // Called after the click trigger is attached, with the
                // "CompanyTypeProfileEdit.Create" service action code and the button.
                this.GetServiceActionConfiguration(new string[] { "CompanyTypeProfileEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
			}
		}
    	/// <summary>
    	/// Builds the Close button once, using the same shared-wrapper and sentence-values pattern
    	/// as the Create button. Here the values list is created only when it is needed.
    	/// </summary>
    	public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
    	{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				var _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpTextValueWrapper = new StringValueWrapper("Close");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"){
					Controller = this,
					Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement=_tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpTextValueWrapper,
					Title = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpTextValueWrapper,
					Text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpTextValueWrapper,
				};
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
					{
					var _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpDataSentenceValuesList = new List<object>();
						foreach(IValueWrapper<string> dataSentenceValueWrapper in  (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper).Values)
						{
							_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpDataSentenceValuesList.Add(new
							{
								Name = string.Empty,
								Value = ((IValueWrapper)dataSentenceValueWrapper).HasValue ? dataSentenceValueWrapper.Value : string.Empty
							});
						}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpDataSentenceValuesList);
				}
				// Clicking calls the client-side JavaScript function CloseModalSupportView instead
				// of sending a server request.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
			}
		}
#endregion
    }
}
