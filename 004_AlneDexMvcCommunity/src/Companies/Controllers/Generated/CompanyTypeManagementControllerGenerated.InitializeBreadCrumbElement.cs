/*
 * Builds the company type management screen's breadcrumb and the top of its main form as a tree of
 * view elements kept in controller fields. Each Initialize method creates its element only while
 * its field is null, calls the initializer for each child, and then attaches that child, so one
 * call to InitializeMainFormElement builds form, table, rows, cell, toolbar and buttons in a
 * single pass, and later calls reuse the same objects. The breadcrumb and the form are published
 * in ViewData so views can reach them. The toolbar carries four folders, a back link, a create
 * button that redirects to the edit screen with the current page's URL and name, and a close
 * button for popup use.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Logger;
using Fenlalio.CommonLibrary.Consts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionManagement;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JsonConverters;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UserManagement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListFilters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
	{
		public override void InitializeBreadCrumbElement()
		{
			// The guard builds the breadcrumb once per controller instance; ViewData is set only
			// inside it, so a second call leaves ViewData as it was.
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};
				// The current screen's label is added to the list before the dashboard link, so it
				// is the first breadcrumb entry.
				var spanAdminDashboard = new MVCViewLabel("Community.Companies.CompanyTypeManagement.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Company Type Management"),
					CssClass = "BreadCrumbLabel"
				};
				_breadcrumb._list.Add(spanAdminDashboard);
					var linkToAdminDashboardValue = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Admin Dashboard"),
						CssClass = "BreadCrumbLink"						
					};					
					_breadcrumb._list.Add(linkToAdminDashboardValue);
						// Clicking the dashboard link redirects to the Index action of the
						// AdminDashboard controller in the Common area.
						var onClickToAdminDashboardValue = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "AdminDashboard",
							ReleaseName = "Community"
						};
						linkToAdminDashboardValue.OnClick.Add(onClickToAdminDashboardValue);
						// This code matches the single entry returned by
						// BreadCrumbAvailabledScreenCodes.
						_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
						ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		
		/// <summary>
		/// Creates the list lazily and returns the same cached instance on every call, so anything
		/// a caller adds to it shows up in later results.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Assigns _frmMainForm before building the table, because the table reads _frmMainForm as
		/// its ParentElement when it is created.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form fires a trigger aimed at the element whose id
				// GetId returns for "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		/// <summary>
		/// ParentElement takes whatever _frmMainForm holds at this moment; if this runs before the
		/// form exists, the table keeps a null parent, because the guard stops it from being
		/// rebuilt later.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// Rows are initialized and added in top, middle, bottom order, which fixes their
				// order in ChildElements.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
			
		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable,
					Cells = new MVCViewTableCellCollection(),
				};
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);

			}
		}		
	
		/// <summary>
		/// Follows the same pattern one level down: the cell's only child is the folder toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add( _tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()		
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// SelectedFolderName is read from the model once, at creation, and is null when
				// the model has no selected folder; Selected is a delegate, so
				// GetPerpectiveFoldersSelectedItem runs each time the widget reads it.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
					Selected = () => GetPerpectiveFoldersSelectedItem() ,
					DefaultSelectedFolderName = "LastModified",
					SelectedFolderName = (this.Model.SelectedFolder.HasValue) ? this.Model.SelectedFolder.Value.Name.Value : null,
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) =>
					{
						// The folder name is ignored and the label text is returned as it is, so
						// "Last Modified" is shown exactly as written below.
						return new StringValueWrapper(folderLabel);
					}
				};
				// Every folder shares the FolderCode "Folder" and is told apart by Name;
				// "LastModified" is the name given as DefaultSelectedFolderName.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract{FolderCode= "Folder", Name= "LastModified", Label= "Last Modified", SentenceCode= "Community.Companies.CompanyTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract{FolderCode= "Folder", Name= "All", Label= "All", SentenceCode= "Community.Companies.CompanyTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract{FolderCode= "Folder", Name= "Active", Label= "Active", SentenceCode= "Community.Companies.CompanyTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract{FolderCode= "Folder", Name= "Inactive", Label= "Inactive", SentenceCode= "Community.Companies.CompanyTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the back link when browser history holds only one entry,
				// leaving nothing to go back to; it finds the link by a literal id, so that id
				// must stay in step with the back link's Id.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement("") { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				// Right-side elements are added create first, then close.
				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The hook runs last, so it receives the toolbar with its folders and left and
				// right elements already in place.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		
		/// <summary>
		/// Besides building the button, attaches a click trigger that redirects to
		/// CompanyTypeEdit's Create action in this controller's area, passing prevCtxUrl and
		/// prevCtxLbl from the model's current URL and page name, and then looks up service action
		/// configuration for "CompanyTypeEdit.Create" on the button.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{
				// One wrapper serves as help text, title and text, so all three show the same
				// string.
				var BtnCreateTopButtonValue = new StringValueWrapper("Create");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Companies.CompanyTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
			    {
			    	Controller = this,
			        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
			        CssClass = "btn btn-secondary btn-sm",
			        ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
			        HelpText = BtnCreateTopButtonValue,
			        Title = BtnCreateTopButtonValue,
			        Text = BtnCreateTopButtonValue,
			        								}	;
				// Runs only when Text is a StringFormatValueWrapper; each format value becomes a
				// pair with an empty key, and a value that is not set becomes an empty string. For
				// values "A" and one unset value, the attribute holds
				// [{key:"",value:"A"},{key:"",value:""}].
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
				{
					var SentenceArgumentValuesValue = new List<object>();
					var formatString = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in formatString.Values)
                    {
                        SentenceArgumentValuesValue.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceArgumentValuesValue);
			}				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "CompanyTypeEdit",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument{Name = "prevCtxUrl", Value = this.Model.CurrentUrl},
								new MVCViewArgument{Name = "prevCtxLbl", Value = this.Model.CurrentPageName}}),
				});				GetServiceActionConfiguration(new[] { "CompanyTypeEdit.Create" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
			}
		}
		
		/// <summary>
		/// Builds the close button, whose click calls the page's JavaScript function
		/// CloseModalSupportView instead of redirecting.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				var BtnClosePopUpValue = new StringValueWrapper("Close");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
			    {
			    	Controller = this,
			        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
			        IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController ),
			        ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
			        HelpText = BtnClosePopUpValue,
			        Title = BtnClosePopUpValue,
			        Text = BtnClosePopUpValue,
			        								}	;
				// Uses the same sentence-value serialization as the create button, into the same
				// data-sentencevalues attribute.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var SentenceArgumentValuesValue = new List<object>();
					var formatString = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in formatString.Values)
                    {
                        SentenceArgumentValuesValue.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceArgumentValuesValue);
			}				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView",
				});			}
		}
	}
}
