/*
 * Builds, once per controller instance, the element tree for an award management screen and a
 * breadcrumb for it. The tree is a form holding a three-row table, and the top row's cell holds a
 * folder toolbar with a back link on the left and a close-popup button on the right. Each
 * Initialize method creates its element only while its field is null, sets Controller, Id and
 * ParentElement, then calls the initializer one level down and adds that field to its own
 * children. Calling InitializeMainFormElement therefore builds the whole chain from the top down.
 * The form and the breadcrumb are published through ViewData under "frmMainForm" and
 * "breadcrumbKey".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Tags;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MVC;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets; 
using Fenlalio.CommonLibrary.MvcLib.Expressions;


using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Generated; 
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ViewModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AwardManagementModel>
	{

		#region Consts

		#endregion


		#region Elements

		/// <summary>
		/// Root of the screen's tree; a non-null value here makes InitializeMainFormElement skip
		/// the whole build, so clearing it is the way to force a rebuild.
		/// </summary>
		protected MVCViewForm _frmMainForm;

		protected MVCViewTable _tblMainTable;

		protected MVCViewTableRow _tblMainTableTrRowTop;

		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

		/// <summary>
		/// Toolbar typed over PerpectiveFoldersEnum; it holds the folder list, the selection and
		/// the left and right element groups.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

		/// <summary>
		/// The middle and bottom rows are created by their own initializers and added to the table
		/// after the top row, in that order.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddle;

		protected MVCViewTableRow _tblMainTableTrRowBottom;

		#endregion


		#region Initialize BreadCrumb

				/// <summary>
				/// Cache filled on the first call to BreadCrumbAvailabledScreenCodes and returned
				/// unchanged afterwards.
				/// </summary>
				private List<string> availableScreenCodes;

		/// <summary>
		/// The same "BusinessLine" value is also written literally into the Marketplace trigger and
		/// the toolbar below.
		/// </summary>
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
		}

		/// <summary>
		/// Builds the breadcrumb only when _breadcrumb is null, so the list order is fixed on the
		/// first call: the "Award Management" label, the "Configuration Manager" link, then the "
		/// Work Area" link. Only the two links get click triggers and screen codes.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
				
					if (_breadcrumb == null)
					{
						_breadcrumb = new MVCViewBreadCrumb();
						_breadcrumb.Id = "breadcrumb";
						_breadcrumb.Controller = this;
						_breadcrumb._list = new List<MVCViewElement>();
						{
							// Text is set through the MVCViewSpan type after construction, not in
							// the initializer.
							var _breadcrumbViewSpan = new MVCViewLabel("BusinessLine.Tendering.AwardManagement.BreadCrumb")
							{
								Controller = this,
								CssClass = "BreadCrumbLabel"
							};
							((MVCViewSpan)_breadcrumbViewSpan).Text = new StringValueWrapper("Award Management");
							_breadcrumb._list.Add(_breadcrumbViewSpan);
						}
						var _breadcrumbViewLink = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
						{
							Controller = this,
							Text = new StringValueWrapper("Configuration Manager"),
							CssClass = "BreadCrumbLink"
						};
						_breadcrumb._list.Add(_breadcrumbViewLink);
						// Redirects to Marketplace/Index in this controller's AREA_NAME, while the
						// Work Area trigger below uses the fixed "Common" area and the
						// "Marketplace" release.
						var rt88683 = new MVCViewElementRedirectToActionTrigger
						{
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME,
							ControllerName = "Marketplace",
							ReleaseName = "BusinessLine",
						};
						_breadcrumbViewLink.OnClick.Add(rt88683);
						// These screen codes match the list in BreadCrumbAvailabledScreenCodes; if
						// a link is added or retargeted, both places must change together.
						_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
							{
								{
										var _breadcrumbWorkAreaLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
										{
											Controller = this,
											Text = new StringValueWrapper(" Work Area"),
											CssClass = "BreadCrumbLink"
										};
										_breadcrumb._list.Add(_breadcrumbWorkAreaLink);
										var rt88684 = new MVCViewElementRedirectToActionTrigger
										{
											Controller = this,
											ActionName = "Index",
											AreaName = "Common",
											ControllerName = "WorkArea",
											ReleaseName = "Marketplace",
										};
										_breadcrumbWorkAreaLink.OnClick.Add(rt88684);
										_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

								}
							}
						// ViewData is written only on the building call; if _breadcrumb is already
						// non-null, this method leaves ViewData untouched.
						ViewData["breadcrumbKey"] = _breadcrumb;
					}
		}

		/// <summary>
		/// Returns the same list instance on every call, so a caller that adds to it changes the
		/// cached result for all later callers.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
		{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
		}
		return availableScreenCodes;
		}

		#endregion


		#region Initialize UI

		/// <summary>
		/// Entry point of the UI tree. The form is assigned to its field before
		/// InitializeMainTableElement runs, because the table takes _frmMainForm as its
		/// ParentElement.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm();
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form fires the trigger for the element whose id GetId
				// builds from "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		/// <summary>
		/// Called on its own before the form exists, the table would get a null ParentElement. Its
		/// guard would then keep it that way, because the form initializer would find the table
		/// already built.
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
		/// Same pattern one level down: the row takes _tblMainTable as its parent and gets a cell
		/// collection rather than a child element collection.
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
		/// The cell's only child is the folder toolbar.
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
		/// Reads Model, so Model must be non-null when this runs; otherwise Model.SelectedFolder
		/// throws a NullReferenceException.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
				// The lambda is stored, not run, so GetPerpectiveFoldersSelectedItem is called
				// whenever the widget reads Selected, not at build time.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedAwards";
				// Null when no folder is selected on the model; otherwise it is the selected
				// folder's Name string, the same kind of value as DefaultSelectedFolderName.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
				// Ignores folderName and returns the label as given, so "Draft" is shown as
				// "Draft"; this function does not use the SentenceCode values.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
				// Seven folders are added in display order. The Name values (for example
				// "LastModifiedAwards", "AllAwards") are the strings that SelectedFolderName and
				// DefaultSelectedFolderName carry.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
					                FolderCode = "Folder",
					                Name = "LastModifiedAwards",
					                Label = "Last Modified Awards",
					                SentenceCode = "BusinessLine.Tendering.AwardManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedAwards"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
					                FolderCode = "Folder",
					                Name = "AllAwards",
					                Label = "All Awards",
					                SentenceCode = "BusinessLine.Tendering.AwardManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllAwards"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
					                FolderCode = "Folder",
					                Name = "DraftAward",
					                Label = "Draft",
					                SentenceCode = "BusinessLine.Tendering.AwardManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrDraftAward"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
					                FolderCode = "Folder",
					                Name = "UnderApprovalAward",
					                Label = "Under Approval",
					                SentenceCode = "BusinessLine.Tendering.AwardManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrUnderApprovalAward"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
					                FolderCode = "Folder",
					                Name = "ActiveApprovalAward",
					                Label = "Active",
					                SentenceCode = "BusinessLine.Tendering.AwardManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActiveApprovalAward"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
					                FolderCode = "Folder",
					                Name = "FinishedAward",
					                Label = "Finished",
					                SentenceCode = "BusinessLine.Tendering.AwardManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrFinishedAward"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
					                FolderCode = "Folder",
					                Name = "CanceledAward",
					                Label = "Canceled",
					                SentenceCode = "BusinessLine.Tendering.AwardManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrCanceledAward"});
				// The back link has to be built before it is added to LeftElements, because the
				// Add call reads the field that the initializer sets.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the back link when the browser history length is 1. Its
				// selector repeats the toolbar Id plus "_lnkBack" by hand, so renaming either id
				// makes the script match nothing, with no error.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				// The close-popup button is the only element placed in RightElements.
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The hook runs last and only on the building call, after all folders and both
				// element groups are in place, so an override sees the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		#endregion

	}
}
