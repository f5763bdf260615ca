/*
 * Builds, on demand, the view elements for the main table's top-row toolbar and for the middle row
 * that holds the form, as part of the AdCampaignManagement controller. Each method is a lazy
 * initializer: it builds its element only while the backing field is null and sets the element's
 * parent. Where an element has children, it calls their initializers before adding them, so
 * repeated calls leave the existing tree unchanged. The toolbar collects four folders, a back link
 * on the left, and create and close buttons on the right, then passes itself to
 * OnPageToolBarInitialize. Several values are given as delegates, so they are read from the model
 * when an element asks for them rather than at construction.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Base controller for AdCampaignManagement
    /// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementModel>
    {
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // The null guard builds the toolbar and its children only once. The field is assigned
            // before the child initializers run, which lets each child take this toolbar as its
            // ParentElement.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) {
            // Selected is a delegate, so the current folder is asked for on each read.
            // SelectedFolderName is read from Model.SelectedFolder once, here, and is null when
            // the model has no folder. TranslatedTextFunction ignores the folder name and wraps
            // the label as it is, so "Last Modified" is returned unchanged.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("Community.Advertising.AdCampaignManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders")
            {
                Controller = this,Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",ParentElement = _tblMainTableTrRowTopTdCell1,DefaultSelected = PerpectiveFoldersEnum.CreateTopButton, Selected = () => { return GetPerpectiveFoldersSelectedItem();},DefaultSelectedFolderName = "LastModified",SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                ReleaseName = "Community",TranslatedTextFunction = (folderName,folderLabel) => { return new StringValueWrapper(folderLabel); }
            };
            // Folders are added in this order and all share FolderCode "Folder". Their Name
            // values, such as "LastModified", are the strings that SelectedFolderName and
            // DefaultSelectedFolderName use.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract{FolderCode="Folder", Name="LastModified", Label="Last Modified", SentenceCode="Community.Advertising.AdCampaignManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"});
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract{FolderCode="Folder", Name="All", Label="All", SentenceCode="Community.Advertising.AdCampaignManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"});
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract{FolderCode="Folder", Name="Active", Label="Active", SentenceCode="Community.Advertising.AdCampaignManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"});
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract{FolderCode="Folder", Name="Inactive", Label="Inactive", SentenceCode="Community.Advertising.AdCampaignManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"});
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
            // The back link must be initialized before it is added; otherwise its field would
            // still be null and a null entry would go into LeftElements.
            InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            // The inline script hides the back link when the browser history holds a single entry.
            // It finds the link by the Id set in the back link initializer, so both strings must
            // change together.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
            // Create is added before Close, so RightElements holds them in that order.
            InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
            // This runs last, so the hook receives the toolbar with all folders and elements
            // attached. The null guard keeps it from running again on later calls.
            OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null) {
            // Help text, title and text share this one wrapper instance holding "Create".
            StringValueWrapper helpText = new StringValueWrapper("Create");
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Advertising.AdCampaignManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
            {
                Controller = this,Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",CssClass = "btn btn-secondary btn-sm",ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,HelpText = helpText,Title = helpText,Text = helpText
            };
            // When the text is a format wrapper, each of its values becomes an entry with an empty
            // Code and the value, or an empty string when the value is missing. For the values "5"
            // and none, the attribute holds [{Code:"",Value:"5"},{Code:"",Value:""}] serialized
            // for HTML.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceValueCodes = new List<Object>();
                StringFormatValueWrapper format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> values in format.Values)
                {
                    sentenceValueCodes.Add(new { Code = string.Empty, Value = values.HasValue ? values.Value : string.Empty });
                }
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueCodes);
            }
            // Clicking redirects to the Create action of AdCampaignEdit in this area, passing the
            // current page URL and page name as prevCtxUrl and prevCtxLbl.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "AdCampaignEdit",
                ActionName = "Create",
                Arguments = new MVCViewArgumentCollection(new[]
                        {
                        new MVCViewArgument()
                        {
                        Name="prevCtxUrl",
                        Value=Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                        Name="prevCtxLbl",
                        Value=Model.CurrentPageName
                        }})
            });
            // The action key AdCampaignEdit.Create is handed with the button to
            // GetServiceActionConfiguration after the click trigger is attached.
            this.GetServiceActionConfiguration(new[] { "AdCampaignEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) {
            // As with the create button, one wrapper holding "Close" serves as help text, title
            // and text.
            StringValueWrapper helpText = new StringValueWrapper("Close");
            // IsVisible is a delegate evaluated on each read. The button is visible when the model
            // asks for popup display, and IsSupportController is checked only when that is false,
            // because || short-circuits.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Advertising.AdCampaignManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
            {
                Controller = this,Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,HelpText = helpText,Title = helpText,Text = helpText
            };
            // This uses the same sentence-value serialization as the create button, applied only
            // when Text is a format wrapper.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceValueCodes = new List<Object>();
                StringFormatValueWrapper format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> values in format.Values)
                {
                    sentenceValueCodes.Add(new { Code = string.Empty, Value = values.HasValue ? values.Value : string.Empty });
                }
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueCodes);
            }
            // The click calls the client-side function CloseModalSupportView instead of
            // redirecting.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null) {
            StringValueWrapper helpText = new StringValueWrapper("Back");

            // Text is a StringBuilderValueWrapper with the single value "Back", a separate
            // instance from the help text. OpenInNewWindow always returns false, so the link opens
            // in the same window.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Advertising.AdCampaignManagement.nullBrowser")
            {
                Controller = this,Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",CssClass = "LinkBack",ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,HelpText = helpText,Title = helpText,Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper("Back") }) },OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;})};
            // This uses the same sentence-value serialization as the buttons and applies only if
            // Text is a format wrapper.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceValueCodes = new List<Object>();
                StringFormatValueWrapper format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> values in format.Values)
                {
                    sentenceValueCodes.Add(new { Code = string.Empty, Value = values.HasValue ? values.Value : string.Empty });
                }
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueCodes);
            }
            // Referer is a delegate, so Model.PreviousContextUrl is read when the trigger asks for
            // it, not while the link is being built.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this,Referer = () => {return Model.PreviousContextUrl;}});
            }
        }

        public virtual void InitializeMainTableRowMiddleElement()
        {
            // The middle row is built once. ParentElement takes _tblMainTable as it stands now, so
            // the table must be initialized first for the row to have a parent.
            if (_tblMainTableTrRowMiddle == null) {
            _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
            {
                Controller = this,Id = "tblMainTable_trRowMiddle",ParentElement = _tblMainTable
            };
            // Cells must exist before the cell initializer runs and its result is added.
            _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
            // The row field is already set here, so the new cell gets this row as its parent.
            InitializeMainTableRowMiddleCell1Element();
            _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // The null guard builds the cell once, and later calls keep the existing cell and its
            // children.
            if (_tblMainTableTrRowMiddleTdCell1 == null) {
            _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1",ParentElement = _tblMainTableTrRowMiddle
            };
            // The child collection is created before the form initializer runs, so the add below
            // has a target.
            _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The form is initialized before it is added, so ChildElements does not receive a null
            // field.
            InitializeMainTableRowMiddleCell1FormElement();
            _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
