/*
 * Builds the view element tree for the publicity amendment management screen once per controller
 * instance: a breadcrumb, and a main form holding a table whose top row carries a folder toolbar
 * with back, create and close elements. Each Initialize method checks its backing field for null,
 * creates the element, links it to this controller and its parent, then calls its children's
 * initializers and adds the results. Calling the form initializer therefore builds the whole
 * subtree in order. The breadcrumb and form are published to ViewData under "breadcrumbKey" and
 * "frmMainForm". The bulk action screen code is registered before element initialization, on the
 * parent controller when one exists.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Logger;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Interfaces.Common;
using Fenlalio.CommonLibrary.Mvc.Interfaces.Generic.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Resources;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Models.Client.Entities.PageReference;
using Fenlalio.ReferenceData.MvcClient.Helpers;
using AlneDex.Common;
using AlneDex.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{
		/// <summary>
		/// Plain accessor over the backing field with no validation, so null or empty strings are
		/// stored and returned exactly as given.
		/// </summary>
		public string CompanyIdAutoCompleteActionInputString
		{
			get { return _companyIdAutoCompleteActionInputString; }
			set { _companyIdAutoCompleteActionInputString = value; }
		}
		/// <summary>
		/// The base hook runs first, then the bulk action screen code is registered alongside this
		/// screen's codes.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();
			// When this controller is nested under a parent, the code goes to the parent's list,
			// so the screen codes gather on the outermost controller rather than on the child.
			if (ParentController != null)
				ParentController.IncludedScreenCodes.AddIfNew("Community.Tendering.PublicityAmendmentManagementBulkAction");
			else
				IncludedScreenCodes.AddIfNew("Community.Tendering.PublicityAmendmentManagementBulkAction");
		}
		 /// <summary>
		 /// The null check means the breadcrumb is built only on the first call; ViewData is
		 /// assigned inside that block, so later calls neither rebuild the breadcrumb nor write
		 /// ViewData again.
		 /// </summary>
		 public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb();
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The current page's label is added to the list first, followed by the Admin
                // Dashboard link.
                var _itemList0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.PublicityAmendmentManagement.BreadCrumb");
                _itemList0.Controller = this;
                _itemList0.Text = new StringValueWrapper("Publicity Amendment Management");
                _itemList0.CssClass = "BreadCrumbLabel";
                _breadcrumb._list.Add(_itemList0);
                {
					var _innerListItem0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb");
					_innerListItem0.Controller = this;
					_innerListItem0.Text = new StringValueWrapper("Admin Dashboard");
					_innerListItem0.CssClass = "BreadCrumbLink";
					_breadcrumb._list.Add(_innerListItem0);
					{
						// Clicking the dashboard link redirects to the Index action of the
						// AdminDashboard controller in the Common area of the Community release.
						var _innerListItemOnClickTrigger_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
						_innerListItemOnClickTrigger_2.Controller = this;
						_innerListItemOnClickTrigger_2.ActionName = "Index";
						_innerListItemOnClickTrigger_2.AreaName = "Common";
						_innerListItemOnClickTrigger_2.ControllerName = "AdminDashboard";
						_innerListItemOnClickTrigger_2.ReleaseName = "Community";
						_innerListItem0.OnClick.Add(_innerListItemOnClickTrigger_2);
					}
					// This screen code matches the single entry returned by
					// BreadCrumbAvailabledScreenCodes, so the link's target and the advertised
					// available codes stay in step.
					_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				}
				ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        /// <summary>
        /// The list is created once and cached, so every call returns the same instance and any
        /// change a caller makes to it shows up in later calls.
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
		/// Builds the form and, through InitializeMainTableElement, the full table beneath it, then
		/// registers the form in ViewData.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm();
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// _frmMainForm is assigned before this call, so the table receives a non-null
				// ParentElement; moving this call above the form's creation would leave the table
				// without a parent.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				{
					// Pressing Enter inside the form fires the element whose id GetId gives for
					// "btnSearchButton", so keyboard submission goes through the search button.
					var _elementOnKeyPressTrigger_0 = new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton"));
					_frmMainForm.OnKeyPress.Add(_elementOnKeyPressTrigger_0);
				}
			}
		}
		/// <summary>
		/// If this runs before InitializeMainFormElement, ParentElement is set to null and is never
		/// corrected, because the null check skips the block on later calls. Rows are added in the
		/// order top, middle, bottom.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable();
				_tblMainTable.Controller = this;
				_tblMainTable.Id = "tblMainTable";
				_tblMainTable.CssClass = "FormContainer";
				_tblMainTable.ParentElement = _frmMainForm;
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
		/// <summary>
		/// The top row holds a single cell, which contains the folder toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow();
				_tblMainTableTrRowTop.Controller = this;
				_tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
				_tblMainTableTrRowTop.ParentElement = _tblMainTable;
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
		/// <summary>
		/// The cell's only child is the folder toolbar, built before it is added so the added
		/// reference is not null.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell();
				_tblMainTableTrRowTopTdCell1.Controller = this;
				_tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
				_tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		/// <summary>
		/// Model must be non-null here because SelectedFolder is read while the toolbar is built.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreatePublicityAmendmentTopButton;
				// The delegate is stored, not called, so GetPerpectiveFoldersSelectedItem is
				// evaluated each time the toolbar asks for its selection rather than once at build
				// time.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () =>
				{
					return GetPerpectiveFoldersSelectedItem();
				};
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
				// With a selected folder named "Active" this gives "Active". With no selected
				// folder it gives null, leaving DefaultSelectedFolderName "LastModified" as the
				// only named choice.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName =  Model.SelectedFolder.HasValue? Model.SelectedFolder.Value.Name.Value:null;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
				// The folder name argument is ignored; the label text is wrapped exactly as
				// written, with no lookup.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) =>
				{
					return new StringValueWrapper(folderLabel);
				};
				{
					// Four folders are added in the order LastModified, All, Active, Inactive. All
					// four share FolderCode "Folder", and the first one's Name equals
					// DefaultSelectedFolderName.
					var _tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrLastModified = new FolderDataContract();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrLastModified.FolderCode = "Folder";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrLastModified.Name = "LastModified";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrLastModified.Label = "Last Modified";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrLastModified.SentenceCode = "Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrLastModified);
				}
				{
					var _tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrAll = new FolderDataContract();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrAll.FolderCode = "Folder";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrAll.Name = "All";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrAll.Label = "All";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrAll.SentenceCode = "Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrAll);
				}
				{
					var _tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrActive = new FolderDataContract();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrActive.FolderCode = "Folder";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrActive.Name = "Active";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrActive.Label = "Active";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrActive.SentenceCode = "Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrActive);
				}
				{
					var _tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrInactive = new FolderDataContract();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrInactive.FolderCode = "Folder";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrInactive.Name = "Inactive";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrInactive.Label = "Inactive";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrInactive.SentenceCode = "Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders_fldrInactive);
				}
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				// The back link is placed in the toolbar's left-hand elements.
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				{
					var _elementInstructions_2 = new MVCViewLiteralElement();
					// The script hides the back link when the browser history holds only the
					// current page. The id inside the string must match the back link's Id
					// exactly, or the link stays visible.
					_elementInstructions_2.Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>";
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(_elementInstructions_2);
				}
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				// The create button and the close element are added to the right-hand elements in
				// that order.
				InitializeMainTableRowTopCell1PerpectiveFoldersCreatePublicityAmendmentTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePublicityAmendmentTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The hook is called last, so an override sees every folder and every left, right
				// and instruction element already in place.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreatePublicityAmendmentTopButtonElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePublicityAmendmentTopButton == null)
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePublicityAmendmentTopButton = new MVCViewButton("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreatePublicityAmendmentTopButton") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreatePublicityAmendmentTopButton", CssClass = "btn btn-secondary btn-sm", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = new StringValueWrapper("Create"), Title = new StringValueWrapper("Create"), Text = new StringValueWrapper("Create") };
				// This branch runs only when Text is a StringFormatValueWrapper. It serializes
				// each format value into the data-sentencevalues attribute with an empty
				// SentenceCode, and any value without HasValue becomes an empty string. For
				// example, values "A" and an empty value produce two entries, one with
				// SentenceValue "A" and one with SentenceValue "".
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePublicityAmendmentTopButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object> ();
					var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePublicityAmendmentTopButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values) 
						sentenceValues.Add (new { SentenceCode = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty });
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePublicityAmendmentTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				{
					var _elementOnClickTrigger_1 = new MVCViewElementRedirectToActionTrigger();
					_elementOnClickTrigger_1.Controller = this;
					_elementOnClickTrigger_1.AreaName = AREA_NAME;
					_elementOnClickTrigger_1.ControllerName = "PublicityAmendmentEdit";
					_elementOnClickTrigger_1.ActionName = "Create";
					// Model.CurrentUrl and Model.CurrentPageName are read when the button is first
					// built, so the arguments carry those values from build time, not from the
					// moment of the click.
					_elementOnClickTrigger_1.Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument{Name = "prevCtxUrl", Value = Model.CurrentUrl}, new MVCViewArgument{Name = "prevCtxLbl", Value = Model.CurrentPageName}});
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePublicityAmendmentTopButton.OnClick.Add(_elementOnClickTrigger_1);
				}
				// The key combines the controller and action names used by the click trigger
				// above; if either name changes, this key has to change with it.
				GetServiceActionConfiguration(new [] { "PublicityAmendmentEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePublicityAmendmentTopButton);
			}
		}
	}
}
