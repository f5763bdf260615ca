/*
 * Builds, on first use, the view elements for the administrative dossier template management
 * screen: a breadcrumb, and a main form holding a three-row table whose top row carries a folder
 * toolbar with back, create and close-popup controls. Each Initialize method fills its backing
 * field only while that field is null, so repeated calls reuse the same element tree. Parents call
 * their children's initializers before adding the child fields, and children read the parent field
 * for ParentElement, so the form must be assigned before the table, and so on down. The form and
 * breadcrumb are published through ViewData for the views.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementModel>
    {
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built once per controller instance; later calls neither rebuild it
            // nor write ViewData again.
            if (_breadcrumb == null) {
                _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                // The label for the current screen is added first and the dashboard link second,
                // so the list runs from this page back to its parent.
                MVCViewLabel label1 = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel", Text = new StringValueWrapper("Administrative Dossier Template Management") };
                _breadcrumb._list.Add(label1);
                {
                    MVCViewLink link2 =  new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
                    _breadcrumb._list.Add(link2);
                    {
                        MVCViewElementRedirectToActionTrigger trigger3 = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
                        link2.OnClick.Add(trigger3);
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                        // ViewData is written only inside the build branch, after the link,
                        // trigger and screen code are in place.
                        base.ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is cached in the field, so callers share and can change the same instance;
            // here it holds the single dashboard screen code.
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }

            return availableScreenCodes;
        }

		#region Main form child elements

		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null)
			{
                // The form is assigned before InitializeMainTableElement runs, because the table
                // reads _frmMainForm as its ParentElement.
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };

				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);

				ViewData["frmMainForm"] = _frmMainForm;

				// Pressing Enter in the form targets the element whose id GetId gives for
				// "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		public virtual void InitializeMainTableElement()
		{
			if(_tblMainTable == null)
			{
                // If this runs before InitializeMainFormElement has set _frmMainForm,
                // ParentElement stays null, since the null check stops it from being set again
                // later.
                _tblMainTable = new MVCViewTable() { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };

				// Each row is initialized right before it is added, so the rows keep top, middle,
				// bottom order.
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
			if(_tblMainTableTrRowTop == null)
			{
                _tblMainTableTrRowTop = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable, Cells = new MVCViewTableCellCollection() };

					InitializeMainTableRowTopCell1Element();
					_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
			public virtual void InitializeMainTableRowTopCell1Element()
			{
				if(_tblMainTableTrRowTopTdCell1 == null)
				{
                    _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop, ChildElements = new MVCViewElementCollection<MVCViewElement>() };


					InitializeMainTableRowTopCell1PerpectiveFoldersElement();
					_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				}
			}

			public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
			{
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
				{

					// Selected is a delegate, so the selected item is read when the toolbar asks
					// for it. SelectedFolderName is fixed now: the model's folder name, or null
					// when no folder is selected, in which case DefaultSelectedFolderName
					// "LastModified" applies. TranslatedTextFunction returns the folder label
					// unchanged.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1, DefaultSelected = PerpectiveFoldersEnum.CreateTopButton, Selected = () => GetPerpectiveFoldersSelectedItem(), DefaultSelectedFolderName = "LastModified", SelectedFolderName = Model.SelectedFolder.HasValue ? ((FolderModelGenerated)Model.SelectedFolder.Value).Name.Value : null, ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };

                        // Folders appear in insertion order: Last Modified, All, Active, Inactive;
                        // each Name must match the names used for SelectedFolderName and
                        // DefaultSelectedFolderName.
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract() { FolderCode = "Folder", Name = "LastModified", Label = "Last Modified", SentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract() { FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract() { FolderCode = "Folder", Name = "Active", Label = "Active", SentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive" });
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract() { FolderCode = "Folder", Name = "Inactive", Label = "Inactive", SentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive" });
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                        InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
					// The script hides the back link when the browser history holds only the
					// current page. Its selector must match the back link's generated id.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" } );                         _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                        // Right-side elements render in insertion order, create button before
                        // close-popup button.
                        InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
					InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
					// The hook runs after all folders and left and right elements exist, so an
					// override sees the finished toolbar.
					OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				}
			}

				public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
				{
					if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
					{
						// One wrapper instance serves as help text, title and text, so all three
						// show the same string.
						var createButtonText = new StringValueWrapper("Create");

						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton", CssClass = "btn btn-secondary btn-sm", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = createButtonText, Title = createButtonText, Text = createButtonText };

						// Only a format wrapper carries per-value data; a plain StringValueWrapper
						// skips this block and the button gets no extra attribute.
						if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
						{
							var sentenceValues = new List<object>();

							var stringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;

							foreach (var value in stringFormat.Values)
                            {
                                // Each format value becomes an object with an empty language and
                                // its text, or an empty string when the value is missing; for
                                // values "A" and none the list is {"", "A"}, {"", ""}.
                                sentenceValues.Add(new
                                {
                                    language = string.Empty,
                                    text = value.HasValue ? value.Value : string.Empty
                                });
							}

							// nameof(sentenceValues).ToLower() yields "sentencevalues", so the
							// attribute is named data-sentencevalues.
							_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-" + (nameof(sentenceValues)).ToLower()] = sentenceValues.SerializeToHtmlAttribute();
						}

						// Clicking redirects to the Create action of
						// AdministrativeDossierTemplateEdit in this controller's area. The current
						// URL and page name go along as prevCtxUrl and prevCtxLbl, so the edit
						// screen can link back here.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(
							new MVCViewElementRedirectToActionTrigger()
							{
								Controller = this,
								AreaName = AREA_NAME,
								ControllerName = "AdministrativeDossierTemplateEdit",
								ActionName = "Create",
								Arguments = new MVCViewArgumentCollection() { new MVCViewArgument(){ Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument(){ Name = "prevCtxLbl", Value = Model.CurrentPageName } }
							});
						// The button is passed together with the service action key for the create
						// action it redirects to, so that key and the trigger's controller and
						// action names must stay in step.
						GetServiceActionConfiguration(new[] { "AdministrativeDossierTemplateEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
					}
				}
		#endregion //Main form child elements
    }
}
