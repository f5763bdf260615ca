/*
 * Builds the view element tree for a bulk-action screen over video tutorials: a breadcrumb, and a
 * form holding a three-row table whose top row carries a toolbar with a back link and action
 * buttons. Each initializer checks its backing field for null, creates the element, then calls its
 * children's initializers and adds what they built. Calling the form initializer therefore builds
 * the nested tree top-down, once per controller instance. Children read their ParentElement from
 * the parent field, so a parent must be assigned before its children are initialized. The
 * breadcrumb and form are published in ViewData for the view.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Videotutorial.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	/// <summary>
	/// Code Generated Controller (Full)
	/// </summary>	
	public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
	{
		#region Generated Controller Methods

		/// <summary>
		/// Builds a label for this screen and then a link to the admin dashboard. Because of the
		/// null guard, a second call neither rebuilds the breadcrumb nor rewrites ViewData.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
				
				MVCViewLabel lblBreadCrumb = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagementBulkAction.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
				lblBreadCrumb.Text = new StringValueWrapper("Video Tutorial Management");
				_breadcrumb._list.Add(lblBreadCrumb);
				
				// The link carries no target of its own; the redirect trigger added below sends a
				// click to Index on AdminDashboard in the Common area of the Community release.
				MVCViewLink lnkBreadCrumb1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(lnkBreadCrumb1);
				

				MVCViewElementRedirectToActionTrigger redirectToAction2 = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
				lnkBreadCrumb1.OnClick.Add(redirectToAction2);				

				
				// Only the dashboard screen code is registered on the breadcrumb itself, while
				// BreadCrumbAvailabledScreenCodes also lists this management screen.
				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

				base.ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		/// <summary>
		/// The list is created on the first call and cached in the field, so every later call
		/// returns the same instance, and anything a caller adds to it stays for later calls.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<String>();
				this.availableScreenCodes.Add("Community.Common.AdminDashboard");
				this.availableScreenCodes.Add("Community.Videotutorial.VideoTutorialManagement");
			}

			return this.availableScreenCodes;
		}

		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				// The form is assigned before InitializeMainTableElement runs so that the table
				// picks it up as ParentElement. If the table was already built earlier, its parent
				// stays whatever it was then.
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm"
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				base.ViewData["frmMainForm"] = _frmMainForm;
				
				// Pressing Enter inside the form fires the element whose id GetId derives from
				// "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnSearchButton")));
				
			}
		}

		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
				};
				// Rows are added as top, middle, bottom, each built by its own initializer just
				// before it is added.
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
			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable,
				};
				// Rows hold their children in Cells rather than ChildElements.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

				this.InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);

			}
		}

		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop,
				};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// The toolbar starts on Back. Selected is a delegate, so the current folder is
				// asked for each time it is read, not fixed at build time. TranslatedTextFunction
				// ignores the folder name and wraps the given label unchanged.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () => { return this.GetPerpectiveFoldersSelectedItem(); },
					ReleaseName = "Community",
					TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); },
				};

				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				
				this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The inline script hides the back link when browser history has only one entry,
				// so there is nothing to go back to. Its literal id must stay equal to the back
				// link's element id, or the script matches nothing.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				
				// Right-side buttons are added in the order activate, deactivate, delete, close
				// pop-up.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				
				this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				
				// The hook runs after both element collections are filled, so an override sees the
				// complete toolbar.
				this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
			{
				// One wrapper serves as help text, title and caption, so changing it changes all
				// three.
				StringValueWrapper hlpText20 = new StringValueWrapper("Activate");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(this.Model.CurrentPerspective, VideoTutorialManagementBulkActionPerspectiveEnum.Activate); }),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = hlpText20,
					Title = hlpText20,
					Text = hlpText20,
				};
				// Only a format wrapper has values to pass to the client. Each value becomes an
				// entry with an empty Key, and a missing value becomes an empty string. For
				// example, values "A" and one without a value give
				// [{Key:"",Value:"A"},{Key:"",Value:""}] in data-sentencevalues.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
				{
					List<Object> valuesList124 = new List<Object>();
					foreach(IValueWrapper<string> item124 in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper).Values)
					{
						valuesList124.Add(new { Key = string.Empty, Value = item124.HasValue ? item124.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(valuesList124);
				}
				// A click posts by Ajax to ActivateVideoTutorials and blocks the form while the
				// call runs. The grid argument sends the multi-row selection of the result grid.
				// Perspective and initAction are turned into strings here, when the button is
				// built, so they keep the model's values from that moment even if the model
				// changes later.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "VideoTutorialManagementBulkAction",
					ActionName = "ActivateVideoTutorials",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() 
					{
						{new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value = new MVCViewSelectionArgumentValue(){GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}},
						{new MVCViewArgument(){Name = "perspective",Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}},
						{new MVCViewArgument(){Name = "initAction",Value = new StringValueWrapper(this.Model.InitAction.ToString())}},
					}),
				});
				// Hands the service action name for ActivateVideoTutorials to the base controller
				// together with the button.
				base.GetServiceActionConfiguration(new List<string>() {
						"VideoTutorialManagementBulkAction.ActivateVideoTutorials"
					}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
			}
		}

		#endregion
	}
}
