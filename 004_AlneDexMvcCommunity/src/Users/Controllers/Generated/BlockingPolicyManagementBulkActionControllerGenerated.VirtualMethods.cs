/*
 * Builds the view-element tree for the blocking-policy bulk action screen: a breadcrumb, a main
 * form holding a three-row table, and a top toolbar with a back link and activate, deactivate and
 * close-popup buttons. Each Initialize method creates its element only while its backing field is
 * null, then calls its children's initializers and adds the results. Order matters: a child reads
 * its parent's field as ParentElement, so the parent field must be assigned before the child
 * initializer runs. The breadcrumb and form are published to ViewData, and the activate button
 * posts the grid selection to an Ajax action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.FilterConditions;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Documents;
using Fenlalio.ReferenceData.Mvc.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using SLib = System.IO;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.Collections;


using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notifications;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionModel>
    {
		#region Virtual methods

		/// <summary>
		/// Built once per controller instance. The breadcrumb holds a plain label for the current
		/// screen and a link whose click redirects to Index on the AdminDashboard controller in the
		/// Common area of the Community release.
		/// </summary>
		public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
				this._breadcrumb = new MVCViewBreadCrumb
					(
					)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
					{
						new MVCViewLabel("Community.Users.BlockingPolicyManagementBulkAction.BreadCrumb"){
							Controller = this,
							Text = new StringValueWrapper("Blocking Policy Management"),
							CssClass = "BreadCrumbLabel",
						},
						{
							new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){
								Controller = this,
								Text = new StringValueWrapper("Admin Dashboard"),
								CssClass = "BreadCrumbLink",
								OnClick =
								{
									new MVCViewElementRedirectToActionTrigger()
									{
										Controller = this,
										ActionName = "Index",
										AreaName = "Common",
										ControllerName = "AdminDashboard",
										ReleaseName = "Community",
									}
								} 
							}
						}
					}
				};
					
				// The dashboard screen code is registered on the breadcrumb after construction,
				// and the finished breadcrumb is stored under "breadcrumbKey" for the view.
				this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}
		
		// Returns list of screen codes of breadcrumb items 
		public override List<string> BreadCrumbAvailabledScreenCodes()
        {
			// The list is cached in the field, so later calls return the same instance; a caller
			// that adds to the returned list changes what every later call sees.
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("Community.Common.AdminDashboard");
				this.availableScreenCodes.Add("Community.Users.BlockingPolicyManagement");
			}
			return this.availableScreenCodes;
		}
			
		/// <summary>
		/// The form field is assigned before InitializeMainTableElement runs, because the table
		/// takes this field as its ParentElement; calling the table initializer first would leave
		/// its parent null.
		/// </summary>
		public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
				this._frmMainForm = new MVCViewForm
					(
					)
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
					
				this.InitializeMainTableElement();
				this._frmMainForm.ChildElements.Add(this._tblMainTable);
				ViewData["frmMainForm"] = this._frmMainForm;
				// Pressing Enter in the form is bound to the element id produced by GetId for
				// "btnSearchButton", rather than to a normal form submit.
				this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		
		/// <summary>
		/// Rows are built and appended in top, middle, bottom order, which is also their order in
		/// ChildElements and therefore on the page.
		/// </summary>
		public virtual void InitializeMainTableElement()
        {
            if (this._tblMainTable == null)
            {
				this._tblMainTable = new MVCViewTable
					(
					)
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
					
				this.InitializeMainTableRowTopElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
				this.InitializeMainTableRowMiddleElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				this.InitializeMainTableRowBottomElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
			}
		}
		
		public virtual void InitializeMainTableRowTopElement()
        {
            if (this._tblMainTableTrRowTop == null)
            {
				this._tblMainTableTrRowTop = new MVCViewTableRow
					(
					)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = this._tblMainTable,
				};
					
				// The Cells collection has to exist before the cell initializer runs, because its
				// result is added to it immediately afterwards.
				this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowTopCell1Element();
				this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
					(
					)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = this._tblMainTableTrRowTop,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
					
				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
				// The Selected lambda is evaluated each time it is invoked rather than once here.
				// When nothing is selected, Back is the default, and the translated-text function
				// returns the supplied label unchanged.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = this._tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () => GetPerpectiveFoldersSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
				};
					
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// This inline script hides the back link on the client when the browser history
				// holds only one entry, meaning there is no earlier page to return to.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
				{
					Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
				});
				// Left and right collections are created before their buttons are initialized and
				// added, and the right-side buttons keep the order activate, deactivate,
				// close-popup.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
					
				// This hook runs only after every left and right element has been added, so an
				// override receives the toolbar in its complete form.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
				// A single wrapper instance is shared as HelpText, Title and Text, so replacing
				// one of them later does not change the other two.
				StringValueWrapper tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText = new StringValueWrapper("Activate");
				
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton
					(
						"Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate"
					)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)Equals(Model.CurrentPerspective, BlockingPolicyManagementBulkActionPerspectiveEnum.Activate)),
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText,
					Title = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText,
					Text = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText,
				};
					
				// When Text is a format wrapper, each format value is serialized into the
				// data-sentencevalues attribute as an object with an empty name. A value that has
				// no value becomes an empty string, so for two values with the second missing, the
				// attribute holds two entries, the second having value "".
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;	
												
					foreach (IValueWrapper<string> val in sentenceFormat.Values)
					{
						sentenceValues.Add(new { name = "", value = (val.HasValue ? val.Value : "")});
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
					
				// The click posts via Ajax and blocks the form while the request runs. It sends
				// the grid's multi-selection along with the perspective and initAction. Those two
				// are converted to strings here, when the button is built, so later model changes
				// are not reflected in the request.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					 AreaName = AREA_NAME,
					 ControllerName = "BlockingPolicyManagementBulkAction",
					 ActionName = "ActivateBlockingPolicys",
					 UseAjax = true,
					 BlockForm = true,
					 Method = System.Web.Mvc.HttpVerbs.Post,
					 Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
						new MVCViewArgument()
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue()
							{
								GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true,
							}
						},
						
						new MVCViewArgument()
						{
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
					})
				});
					
					
				// Called last, so the configuration call receives the button with its click
				// trigger and attributes already attached.
				this.GetServiceActionConfiguration(new[]{"BlockingPolicyManagementBulkAction.ActivateBlockingPolicys"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
			}
		}

		#endregion
    }
}
