/*
 * Builds the view-element tree for the award management bulk action screen: a breadcrumb trail,
 * and a main form holding a three-row table whose top row carries a toolbar with back, cancel and
 * close-popup controls. Each Initialize method checks its backing field for null and creates the
 * element. It then calls the initializer of each child and adds the child's field to its own
 * collection, so the tree is built top-down. A parent's field is assigned before its children are
 * initialized, so each child built in that pass can take it as its ParentElement. The breadcrumb
 * and form are handed to the view through ViewData. The cancel button posts the grid's selected
 * rows, the perspective and the init action to CancelAwards over ajax.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Dispatcher;
using Fenlalio.CommonLibrary.Services.Entities;
using Fenlalio.CommonLibrary.Services.Security;
using Fenlalio.CommonLibrary.Utilities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel>
    {
        #region "Initialize methods"
        public override void InitializeBreadCrumbElement()
        {
            // The null guard builds the trail only once per controller instance. Later calls do
            // nothing, and they also skip the ViewData assignment further down.
            if (this._breadcrumb == null)
            {
				AwardManagementBulkActionControllerGenerated me = this;
				// The list is created here so the Add calls below can run. The order of those
				// calls is the order of the entries: current page label, then Configuration
				// Manager, then Work Area.
				me._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };
				// The current page is a plain label with no OnClick trigger, so it is the only
				// entry that cannot be clicked.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tdBreadcrumb_Tendering_AwardManagementBulkAction_BreadCrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                tdBreadcrumb_Tendering_AwardManagementBulkAction_BreadCrumb.Text = new StringValueWrapper("Award Management");
                _breadcrumb._list.Add(tdBreadcrumb_Tendering_AwardManagementBulkAction_BreadCrumb);
				var tdBreadcrumb_Tendering_Marketplace_BreadCrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this };
                tdBreadcrumb_Tendering_Marketplace_BreadCrumb.Text = new StringValueWrapper("Configuration Manager");
                tdBreadcrumb_Tendering_Marketplace_BreadCrumb.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(tdBreadcrumb_Tendering_Marketplace_BreadCrumb);
				// Redirects to the Marketplace Index action in this controller's own area, under
				// the BusinessLine release.
				var trgt_breadcrumb_Tendering_Marketplace_BreadCrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "Marketplace", ReleaseName = "BusinessLine"};
                tdBreadcrumb_Tendering_Marketplace_BreadCrumb.OnClick.Add(trgt_breadcrumb_Tendering_Marketplace_BreadCrumb);
                // ScreenCodes holds the codes of the linked screens only; this screen's own code
                // is never added to it.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                {
					{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tdmain_Marketplace_Common_WorkArea_BreadCrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") {Controller = this,  Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink"};
                    _breadcrumb._list.Add(tdmain_Marketplace_Common_WorkArea_BreadCrumb);
					// This redirect targets a fixed Common area and the Marketplace release rather
					// than AREA_NAME, so it leaves the current area.
					var trgt_breadcrumb_Marketplace_Workspace_Main = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace"};
                    tdmain_Marketplace_Common_WorkArea_BreadCrumb.OnClick.Add(trgt_breadcrumb_Marketplace_Workspace_Main);
                    _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                    // Runs only in the call that built the trail, because it sits inside the null
                    // guard.
                    ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

		/// <summary>
		/// The list is built lazily and cached in availableScreenCodes, so every call returns the
		/// same instance. It also holds the AwardManagement code, which the breadcrumb itself never
		/// adds to its ScreenCodes.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.AwardManagement");
			}
			return availableScreenCodes;
		}
		        
		public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
				AwardManagementBulkActionControllerGenerated me = this;
				// The form is stored before the table initializer runs, so the table can take the
				// form as its ParentElement.
				me._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                #region "Initialize child methods"
				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Initialize frmMainForm_tblMainTable element
                    this.InitializeMainTableElement();
                    _frmMainForm.ChildElements.Add(this._tblMainTable);
                
                #endregion


                // Publishes the built form under the "frmMainForm" key. Like the breadcrumb, this
                // happens only on the first, building call.
                ViewData["frmMainForm"] = this._frmMainForm;
                // Attaches a key-press trigger to the form that references the element id returned
                // by GetId("btnSearchButton").
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

		public virtual void InitializeMainTableElement()
        {
            if (this._tblMainTable == null)
            {
				AwardManagementBulkActionControllerGenerated me = this;
				// Assigned before the row initializers run, so that each row can point its
				// ParentElement at this table.
				me._tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "tblMainTable"
									, CssClass = "FormContainer", ParentElement = this._frmMainForm};
                #region "Initialize child methods"
				// The rows are added in top, middle, bottom order, and the initializer for each
				// row runs just before its Add.
				_tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Initialize tblMainTable_trRowTop element
                    this.InitializeMainTableRowTopElement();
                    _tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                // Initialize tblMainTable_trRowMiddle element
                this.InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				// Initialize tblMainTable_trRowBottom element
                this.InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
                #endregion


            }
        }

		public virtual void InitializeMainTableRowTopElement()
        {
            if (this._tblMainTableTrRowTop == null)
            {
				AwardManagementBulkActionControllerGenerated me = this;
				// The top row has one cell, and that cell holds the perspective toolbar.
				me._tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop"
									, ParentElement = this._tblMainTable};
                #region "Initialize child methods"
				// A table row keeps its children in Cells rather than in ChildElements, unlike the
				// form, table and cell.
				_tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    // Initialize tblMainTable_trRowTop_tdCell1 element
                    this.InitializeMainTableRowTopCell1Element();
                    _tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
                #endregion


            }
        }

		public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
				AwardManagementBulkActionControllerGenerated me = this;
				me._tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1"
									, ParentElement = this._tblMainTableTrRowTop};
                #region "Initialize child methods"
				// The cell's only child is the toolbar widget built next.
				_tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Initialize tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders element
                    this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                    _tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                #endregion


            }
        }

        /// <summary>
		/// Initializes the perspective folders
		/// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
				AwardManagementBulkActionControllerGenerated me = this;
				// DefaultSelected starts at Back. Selected is a delegate, so
				// GetPerpectiveFoldersSelectedItem runs each time the widget reads it, not once
				// here.
				me._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
										 { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",ParentElement = this._tblMainTableTrRowTopTdCell1,
                                         DefaultSelected = PerpectiveFoldersEnum.Back, Selected = () => GetPerpectiveFoldersSelectedItem()};
                me._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
                // The folder name is ignored and the label is wrapped unchanged, so no lookup by
                // folder name takes place.
                me._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };
                #region "Initialize child methods"
                // The left side holds only the back link. The right side holds the cancel and
                // close-popup buttons, in that order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                    // Initialize tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack element
                    this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // The inline script hides the back link when the browser history has a single
                // entry, which is the case when the page opened with nothing to go back to.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // Initialize tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancel element
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopCancelElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel);
                // Initialize tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp element
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                #endregion
                // The hook is called after both sides are filled, so an override sees the complete
                // toolbar and can change or add to it.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
        
		}
        }

		/// <summary>
		/// Initializes the perspective folders TOP_CANCEL
		/// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopCancelElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel == null)
            {
				// A single wrapper instance serves as the help text, title and caption of the
				// button.
				var tdtagname = new StringValueWrapper("Cancel");
				AwardManagementBulkActionControllerGenerated me = this;
				// IsVisible is a delegate, so it reads Model.CurrentPerspective at render time.
				// The button shows only when the perspective equals Cancel.
				me._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancel") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancel"
										,IsVisible = new DelegateValueWrapper<bool?>(() =>Equals(this.Model.CurrentPerspective, AwardManagementBulkActionPerspectiveEnum.Cancel)), CssClass = "btn btn-secondary btn-sm"
										,ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,  HelpText = tdtagname,  Title = tdtagname, Text = tdtagname};
				// The branch runs only when Text is a StringFormatValueWrapper. It writes the
				// format values into a data-sentencevalues attribute as JSON.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.Text is StringFormatValueWrapper)
				{
					List<Object> tdsentencevalues = new List<Object>();
					StringFormatValueWrapper tdFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> t in tdFormat.Values)
					{
						// Each format value becomes an entry with an empty LocaleCode. A value
						// whose HasValue is false gives an empty Message, so two values where only
						// the first is set give entries whose messages are its text and "".
						tdsentencevalues.Add(new{LocaleCode = string.Empty, Message = t.HasValue ? t.Value : string.Empty});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tdsentencevalues);
				}
				// The trigger posts over ajax with BlockForm set. The grid selection argument is
				// multi-select and is bound to the result-list grid id. Perspective and initAction
				// are converted to strings here, when the button is built, not when it is clicked,
				// so this line needs Model to be non-null at initialization.
				var trgt_btnSubmitData = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AwardManagementBulkAction", ActionName = "CancelAwards", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post
										,Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value = new MVCViewSelectionArgumentValue{ MultiSelection = true,GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "perspective",Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "initAction",Value = new StringValueWrapper(this.Model.InitAction.ToString())})};
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.OnClick.Add(trgt_btnSubmitData);
                // Passes the button together with the key
                // "AwardManagementBulkAction.CancelAwards", which joins the controller and action
                // names used by the trigger above.
                GetServiceActionConfiguration(new List<string> { "AwardManagementBulkAction.CancelAwards" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel);
			}
        }
        #endregion
    }
}
