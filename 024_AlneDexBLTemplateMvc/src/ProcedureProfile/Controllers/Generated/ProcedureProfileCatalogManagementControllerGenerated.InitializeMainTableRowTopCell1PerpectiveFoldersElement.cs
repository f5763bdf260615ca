/*
 * Builds the main table's top toolbar and its middle row for the procedure catalog management
 * page, creating each element only on first use. Each Initialize method checks its backing field
 * for null, builds and configures the element, and stores it, so later calls reuse the same
 * instance. The toolbar initializer creates the folder widget, adds four folders, then calls the
 * back-link, create-button and close-button initializers and puts their elements into the left and
 * right collections. Those child initializers read the toolbar field as their ParentElement, so
 * they need the toolbar to be assigned first. The middle-row initializer hands its single cell to
 * another initializer.
 */
using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// This controller contains the layout description for the Ui <see cref="ProcedureProfileCatalogManagementController" /> and also html helpers and events 
    /// </summary>
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
    {
        /// <summary>
        /// Initializes the element <see cref="MainTableRowTopCell1PerpectiveFolders"/>
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // The null check makes this initializer idempotent: a second call keeps the existing
            // toolbar and does not add the folders or child elements again.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so the selected item is read when the widget asks for
                // it, not now. SelectedFolderName is copied from the model once, at creation; when
                // the model has no selected folder it is null, and DefaultSelectedFolderName
                // points at the first folder added below. TranslatedTextFunction ignores the
                // folder name and wraps the label unchanged, so the English labels below are used
                // as they are.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(String.Empty)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => this.GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModifiedProcedureProfileCatalogs",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // The folders are added in this order: LastModifiedProcedureProfileCatalogs,
                // AllProcedureProfileCatalogs, Active, Draft. Each SentenceCode is the page
                // prefix, then the toolbar id, then "_fldr" and the folder Name, so renaming a
                // folder means changing its SentenceCode as well.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "LastModifiedProcedureProfileCatalogs",
                    Label = "Last Modified Procedure Catalogs",
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedProcedureProfileCatalogs"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "AllProcedureProfileCatalogs",
                    Label = "All Procedure Catalogs",
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllProcedureProfileCatalogs"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Active",
                    Label = "Active Documents Catalogs",
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Draft",
                    Label = "Draft Documents Catalogs",
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrDraft"
                });
                // The collection must exist before Add. The back link is initialized first so its
                // field is not null when it is added on the next step.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // This client-side script hides the back link by its element id when the browser
                // history has only one entry. The selector must match the Id set in the back-link
                // initializer, or the link stays visible.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });
                // The right side gets the create button first and then the close button, each
                // initialized just before it is added so the field holds a built element.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook runs last, after every folder and child element has been attached, so
                // it sees the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Initializes the element <see cref="MainTableRowTopCell1PerpectiveFoldersCreateTopButton"/>
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Create" string.
                var valueWrapper = new StringValueWrapper("Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper
                };
                // When the button text is a format wrapper, each of its values is copied into a
                // list of name/value pairs and serialized into the data-sentencevalues attribute.
                // Values that are missing become empty strings. For example, values "A" and a
                // missing one produce [{Name:"",Value:"A"},{Name:"",Value:""}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper textValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                    foreach (var value in textValueWrapper.Values)
                    {
                        values.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A click redirects to the Create action of the ProcedureProfileCatalogEdit
                // controller in this area. It passes the current URL and page name as prevCtxUrl
                // and prevCtxLbl so the target page can offer a way back here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                        new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                    })
                });
                // The button is passed with the Create HttpGet action key of the edit controller,
                // so its configuration is tied to the same action the click redirects to.
                GetServiceActionConfiguration(new List<string> { "AlneDex.BusinessLine.Mvc/ProcedureProfile/ProcedureProfileCatalogEdit@Create_HttpGet" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        /// <summary>
        /// Initializes the element <see cref="MainTableRowTopCell1PerpectiveFoldersClosePopUp"/>
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var valueWrapper = new StringValueWrapper("Close");
                // IsVisible is a delegate read later; it yields true when the model's
                // DisplayViewAsPopup value is true or when IsSupportController is true. The Text
                // serialization below follows the same pattern as the create button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper
                };
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper textValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in textValueWrapper.Values)
                    {
                        values.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A click calls the client-side JavaScript function CloseModalSupportView instead
                // of making a server round trip.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Initializes the element <see cref="MainTableRowTopCell1PerpectiveFoldersBack"/>
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var valueWrapper = new StringValueWrapper("Back");
                // Text here is a separate StringBuilderValueWrapper holding a single "Back" entry,
                // while HelpText and Title share the plain wrapper. OpenInNewWindow always yields
                // false, so the back navigation stays in the current window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper("Back") }) },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // The same data-sentencevalues serialization as the buttons, applied only when the
                // link text is a format wrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper textValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in textValueWrapper.Values)
                    {
                        values.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The trigger is chosen once, at creation. If the model has a previous context
                // URL, a click redirects there, and the delegate reads the URL when the trigger
                // runs. Otherwise the fallback is the all-options redirect. Setting
                // PreviousContextUrl after this point does not switch an already chosen fallback
                // trigger.
                if (Model.PreviousContextUrl != null)
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl
                    });
                else
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
            }
        }

        /// <summary>
        /// Initializes the element <see cref="MainTableRowMiddle"/>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Like the toolbar, the middle row is created once under the table. Its cell
            // collection is created before the cell initializer runs, so the first cell's field is
            // set before it is added.
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
    }
}
