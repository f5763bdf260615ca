/*
 * Builds the element tree for the ad zone management page and its breadcrumb, then stores both in
 * ViewData for rendering. Each Initialize method builds its element only when the backing field is
 * null and then adds it to its parent, so the tree is built once and later calls reuse it. The
 * chain runs from form to table to three rows, then through the top row's single cell to a folder
 * toolbar holding a back link, a create button and a close button. Parents are assigned before
 * their children are built, because each child copies its parent field into ParentElement. The
 * toolbar reads Model when it is built, so Model must be available by then.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Mvc.Community.Advertising.Models;
	
	
	
	public abstract partial class AdZoneManagementControllerGenerated 
		: CommunityManagementControllerBase<AdZoneManagementModel>
	{

			/// <summary>
			/// Root form element of the page. It is built once by InitializeMainFormElement and
			/// also placed in ViewData under "frmMainForm".
			/// </summary>
			protected MVCViewForm _frmMainForm;

			protected MVCViewTable _tblMainTable;

			protected MVCViewTableRow _tblMainTableTrRowTop;

			protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

			/// <summary>
			/// Folder toolbar in the single cell of the top row. It holds the four folder choices
			/// and the back, create and close controls.
			/// </summary>
			protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

			protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;

			protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

			protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

			protected MVCViewTableRow _tblMainTableTrRowMiddle;

			protected MVCViewTableRow _tblMainTableTrRowBottom;
			
			/// <summary>
			/// Cache filled on the first call to BreadCrumbAvailabledScreenCodes and returned
			/// unchanged after that.
			/// </summary>
			private List<string> availableScreenCodes;
		public override string ReleaseName {
			get {
				return "Community";
			}
		}
		
		public override string AreaName {
			get {
				return "Advertising";
			}
		}
		
		public override string ControllerName {
			get {
				return "AdZoneManagement";
			}
		}

		/// <summary>
		/// Registers the bulk action screen code with the parent controller when this controller is
		/// nested inside one, and otherwise with this controller.
		/// </summary>
		public override void OnBeforeInitializeElements() {
			base.OnBeforeInitializeElements();

			if(ParentController != null)
				ParentController.IncludedScreenCodes.AddIfNew("Community.Advertising.AdZoneManagementBulkAction");
			else
				IncludedScreenCodes.AddIfNew("Community.Advertising.AdZoneManagementBulkAction");
		}

		#region InitializeBreadCrumbElement

		/// <summary>
		/// Builds the breadcrumb once, with a plain label for this page followed by a link to the
		/// admin dashboard, and publishes it as ViewData["breadcrumbKey"].
		/// </summary>
		public override void InitializeBreadCrumbElement() {
			if(_breadcrumb == null) {
				_breadcrumb = new MVCViewBreadCrumb(null) {
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};

				MVCViewLabel labelBreadCrumb = new MVCViewLabel("Community.Advertising.AdZoneManagement.BreadCrumb") {
						Controller = this,
						CssClass = "BreadCrumbLabel"
				};
				labelBreadCrumb.Text = new StringValueWrapper("Zone Management");
				_breadcrumb._list.Add(labelBreadCrumb);
							
					MVCViewLink breadCrumbAdminDashboardScopeLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
						Controller = this,
						Text = new StringValueWrapper("Admin Dashboard"),
						CssClass = "BreadCrumbLink"
					};
					
					_breadcrumb._list.Add(breadCrumbAdminDashboardScopeLink);
					
	
					// Clicking the link redirects to the Index action of
					// Community/Common/AdminDashboard.
					breadCrumbAdminDashboardScopeLink.OnClick.Add(
						new MVCViewElementRedirectToActionTrigger() {
							Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "AdminDashboard",
							ReleaseName = "Community"
						}
					);
					
					// Records the dashboard screen code on the breadcrumb itself; it is the same
					// code listed by BreadCrumbAvailabledScreenCodes.
					_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
					
					
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		#endregion
		#region BreadCrumbAvailabledScreenCodes

		/// <summary>
		/// Every call returns the same list instance, so a caller that modifies it changes the
		/// result of later calls.
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes() {
			if(availableScreenCodes == null) {
				availableScreenCodes = new List<String>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}

		#endregion

		#region InitializeMainFormElement

		/// <summary>
		/// Entry point of the tree: it assigns the form before building the table, so the table's
		/// ParentElement refers to a form that already exists.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			if(_frmMainForm == null) {
				_frmMainForm = new MVCViewForm(null) {Controller = this, Id = "frmMainForm"};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form fires the element whose id GetId returns for
				// "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		
		#endregion

		#region InitializeMainTableElement
		
		/// <summary>
		/// Children are added in the order top, middle, bottom, and that order sets their position
		/// inside the table. If this is called before InitializeMainFormElement, the table's
		/// ParentElement is null.
		/// </summary>
		public virtual void InitializeMainTableElement() {
			if(_tblMainTable == null) {
				_tblMainTable = new MVCViewTable(null) {
					Controller = this, 
					Id = "tblMainTable", 
					CssClass = "FormContainer", 
					ParentElement = _frmMainForm
				};
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
		
		#endregion

			#region InitializeMainTableRowTopElement
			
			/// <summary>
			/// Holds exactly one cell, which contains the folder toolbar.
			/// </summary>
			public virtual void InitializeMainTableRowTopElement() {
				if(_tblMainTableTrRowTop == null) {
					_tblMainTableTrRowTop = new MVCViewTableRow(null) {
						Controller = this, 
						Id = "tblMainTable_trRowTop", 
						ParentElement = _tblMainTable
					};

					_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowTopCell1Element();
					_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
				}
			}
			
			#endregion

				#region InitializeMainTableRowTopCell1Element
					
				public virtual void InitializeMainTableRowTopCell1Element() {
					if(_tblMainTableTrRowTopTdCell1 == null) {
						_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) {
							Controller = this, 
							Id = "tblMainTable_trRowTop_tdCell1", 
							ParentElement = _tblMainTableTrRowTop
						};
						_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						InitializeMainTableRowTopCell1PerpectiveFoldersElement();
						_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
					}
				}
					
				#endregion

					#region InitializeMainTableRowTopCell1PerpectiveFoldersElement
					
					/// <summary>
					/// Folder selection is evaluated lazily through the Selected delegate.
					/// SelectedFolderName comes from Model at build time: it is null when
					/// Model.SelectedFolder has no value, and DefaultSelectedFolderName
					/// "LastModified" then names the first folder added below.
					/// </summary>
					public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
						if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) {
							_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
								Controller = this, 
								Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", 
								ParentElement = _tblMainTableTrRowTopTdCell1
								, DefaultSelected = PerpectiveFoldersEnum.CreateTopButton
								, Selected = () => GetPerpectiveFoldersSelectedItem()
								, DefaultSelectedFolderName = "LastModified"
								, SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null
								, ReleaseName = "Community"
								, TranslatedTextFunction = (folderName, folderLabel) => {
										// The folder name is ignored and the label is wrapped as
										// given, so folder captions are the Label values below.
										return new StringValueWrapper(folderLabel);
										
								}
							};

							// Four folders are added in the order they appear: LastModified, All,
							// Active and Inactive. Each Name is the value matched against
							// SelectedFolderName and DefaultSelectedFolderName.
							_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() { 
								FolderCode = "Folder", 
								Name = "LastModified",
								Label = "Last Modified", 
								SentenceCode = "Community.Advertising.AdZoneManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
							});				
							_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() { 
								FolderCode = "Folder", 
								Name = "All",
								Label = "All", 
								SentenceCode = "Community.Advertising.AdZoneManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
							});				
							_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() { 
								FolderCode = "Folder", 
								Name = "Active",
								Label = "Active", 
								SentenceCode = "Community.Advertising.AdZoneManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
							});				
							_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() { 
								FolderCode = "Folder", 
								Name = "Inactive",
								Label = "Inactive", 
								SentenceCode = "Community.Advertising.AdZoneManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"
							});
							
							
							// The left side holds only the back link.
							_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
							{
								InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
								
								_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(
									_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack
								);
							}
								
							// The inline script hides the back link when the browser history holds
							// a single entry. Its selector must match the Id given to the back
							// link.
							_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) 
							{ Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
								
							// The right side shows the create button first and the close button
							// second, following the order they are added.
							_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
							{
								InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
								
								_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(
									_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton
								);
									
								InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
								
								_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(
									_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp
								);
							}
							// Hook called only after the toolbar and all its children are
							// complete, so an override sees the finished toolbar.
							OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
						}
					}
					
					#endregion

						#region InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement
							
						/// <summary>
						/// One StringValueWrapper instance serves as help text, title and caption,
						/// so all three show "Create".
						/// </summary>
						public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement() {
							if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null) {
								{
									StringValueWrapper text = new StringValueWrapper("Create"); 
									_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Advertising.AdZoneManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton"){
										Controller = this, 
										Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton", 
										CssClass = "btn btn-secondary btn-sm", 
										ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
										HelpText = text,
										Title = text,
										Text = text
									};
								}
								
								// Runs only when Text is a StringFormatValueWrapper. It writes
								// each format value into the data-sentencevalues attribute with an
								// empty SentenceValueCode and replaces a missing value with an
								// empty string. For example, values "3" and an absent value
								// serialize as two entries with Value "3" and Value "".
								if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper) {
									List<object> jsonParam = new List<object>();
									StringFormatValueWrapper stringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
									foreach(IValueWrapper<string> valueW in stringFormat.Values)
										jsonParam.Add(new { SentenceValueCode = string.Empty, Value = (valueW.HasValue ? valueW.Value : string.Empty)});
									
									_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonParam);
								}
																
								// Clicking the button redirects to the Create action of AdZoneEdit
								// in AREA_NAME. It passes the current URL and page name from Model
								// as prevCtxUrl and prevCtxLbl.
								_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(
									new MVCViewElementRedirectToActionTrigger(){
										Controller = this, 
										AreaName = AREA_NAME, 
										ControllerName = "AdZoneEdit", 
										ActionName = "Create", 
										Arguments = new MVCViewArgumentCollection(
											new MVCViewArgument{ Name = "prevCtxUrl", Value = Model.CurrentUrl },
											new MVCViewArgument{ Name = "prevCtxLbl", Value = Model.CurrentPageName }
										)
									}
								);
							
								// Passes the button together with the "AdZoneEdit.Create" service
								// action key to GetServiceActionConfiguration.
								GetServiceActionConfiguration(new [] {
									"AdZoneEdit.Create"
								} , _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
							}
						}
						
						#endregion
		}
}
