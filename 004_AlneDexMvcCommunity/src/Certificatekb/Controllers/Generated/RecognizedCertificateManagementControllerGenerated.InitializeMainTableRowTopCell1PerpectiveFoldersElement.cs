/*
 * Builds, once per controller instance, the view-element tree for the folder toolbar in the main
 * table's top-row first cell and for the middle row with its first cell. Each Initialize method
 * tests its element field for null, creates the element with its Id and ParentElement, and then
 * calls the child initializers before adding their fields to its own collections. Because of that
 * null guard, calling any method again does nothing and never adds folders or children twice. The
 * toolbar gets four folders, a back link on the left, Create and Close buttons on the right, and
 * is then handed to OnPageToolBarInitialize.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
        //MainTable
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // Null guard that makes the method idempotent. Note that SelectedFolderName is read
            // from Model once, when the widget is created, while Selected is a lambda evaluated
            // later. TranslatedTextFunction ignores folderName and wraps the label unchanged, so a
            // folder shows e.g. "All Providers" exactly as written. When Model.SelectedFolder has
            // no value, SelectedFolderName is null and only DefaultSelectedFolderName is set.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                //Creation
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateRCTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
                };
                //Folders
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = @"LastModified",
                    Label = @"Last Modified Providers",
                    SentenceCode = @"Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                }
                );
                // Folders are appended in display order. DefaultSelectedFolderName "LastModified"
                // equals the Name of the first folder added just above, so renaming either one
                // breaks that match.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = @"All",
                    Label = @"All Providers",
                    SentenceCode = @"Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                }
                );
                // Every SentenceCode follows one pattern: the area and page prefix, then the
                // toolbar Id, then "_fldr" and the folder Name. For example, Active gives
                // "...tbPerpectiveFolders_fldrActive".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = @"Active",
                    Label = @"Active Providers",
                    SentenceCode = @"Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
                }
                );
                // All four folders share FolderCode "Folder" and differ only in Name, Label and
                // SentenceCode.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = @"Inactive",
                    Label = @"Inactive Providers",
                    SentenceCode = @"Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"
                }
                );

                //LeftElements
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // The child initializer must run before the Add, because the link field stays null
                // until it has run. Adding first would put null into LeftElements.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // An inline script, emitted with the toolbar, hides the back link when the browser
                // history holds only one entry, where there is nothing to go back to. The jQuery
                // selector must match the Id given to the link in
                // InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

                //RightElements
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // RightElements keeps insertion order, so Create is added before Close and lands
                // ahead of it. Each initializer runs before its Add for the same null reason as
                // the back link.
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateRCTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButton);
                // The Close button is always added to the collection. Whether it shows is decided
                // later by its IsVisible delegate, not here.
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                //Events
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Creates the toolbar's Create button, whose click redirects to the create action resolved
        /// at run time.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateRCTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButton == null)
            {
                //Creation
                StringValueWrapper _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonSentenceText = new StringValueWrapper("Create");
                // The constructor argument is the button's sentence code. A single "Create"
                // wrapper instance is shared by HelpText, Title and Text.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButton = new MVCViewButton("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateRCTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateRCTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonSentenceText,
                    Title = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonSentenceText,
                    Text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonSentenceText
                };
                // If Text is a format wrapper, each of its values becomes an object of the form
                // {sentenceCode, text}, with text set to empty when the value has none. The list
                // is serialized into the data-sentencevalues attribute. For example, one value "A"
                // and one empty wrapper give
                // [{sentenceCode:"",text:"A"},{sentenceCode:"",text:""}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButton.Text is StringFormatValueWrapper)
                {
                    List<object> _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonSentenceValues = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonStringFormatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonStringFormatTextValue in
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonStringFormatText.Values)
                    {
                        // sentenceCode is always empty here, so each entry carries only its
                        // literal text.
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonSentenceValues.Add(new
                        {
                            sentenceCode = string.Empty,
                            text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonStringFormatTextValue.HasValue 
                            ? _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonStringFormatTextValue.Value
                            : string.Empty
                        }
                        );
                    }
                    // SerializeToHtmlAttribute prepares the JSON for use inside an HTML attribute
                    // value.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButtonSentenceValues);
                }

                // Area, controller and action come from MVCServiceActionConfigurationsController
                // when it can be cast to the generated configuration type. Otherwise they fall
                // back to AREA_NAME, "RecognizedCertificateEdit" and "Create". The prevCtxUrl and
                // prevCtxLbl arguments take Model.CurrentUrl and Model.CurrentPageName at the
                // moment the trigger is built, not at click time, and they are sent with a GET
                // request.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = (MVCServiceActionConfigurationsController as Certificatekb.Controllers.Generated.RecognizedCertificateManagementServiceActionConfigurationsControllerGenerated) != null ? (MVCServiceActionConfigurationsController as Certificatekb.Controllers.Generated.RecognizedCertificateManagementServiceActionConfigurationsControllerGenerated).AreaName : AREA_NAME,
                    ControllerName = (MVCServiceActionConfigurationsController as Certificatekb.Controllers.Generated.RecognizedCertificateManagementServiceActionConfigurationsControllerGenerated) != null ? (MVCServiceActionConfigurationsController as Certificatekb.Controllers.Generated.RecognizedCertificateManagementServiceActionConfigurationsControllerGenerated).ControllerName : "RecognizedCertificateEdit",
                    ActionName = (MVCServiceActionConfigurationsController as Certificatekb.Controllers.Generated.RecognizedCertificateManagementServiceActionConfigurationsControllerGenerated) != null ? (MVCServiceActionConfigurationsController as Certificatekb.Controllers.Generated.RecognizedCertificateManagementServiceActionConfigurationsControllerGenerated).Create.Name : "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    { 
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                        new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                    }),
                    RequestType = RequestTypeEnum.Get
                }
                );
                // Links the button to the Create entry of the service action configuration, after
                // its click trigger is already attached.
                GetServiceActionConfiguration(_controller => _controller.Create, element: _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButton);
            }
        }

        /// <summary>
        /// Creates the Close button, which is shown only in popup or support contexts and closes
        /// the modal on the client.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                //Creation
                StringValueWrapper _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpSentenceText = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is re-evaluated whenever visibility is read. It
                // is true when the model says the view is displayed as a popup, or when
                // IsSupportController is true.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpSentenceText,
                    Title = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpSentenceText,
                    Text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpSentenceText
                };

                // Same sentence-values step as on the Create button. It runs only when Text is a
                // format wrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpSentenceValues = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpStringFormatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpStringFormatTextValue in _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpStringFormatText.Values)
                    {
                        // Each value is turned into an entry with an empty sentence code. A value
                        // with no content yields empty text rather than being skipped, so entry
                        // positions match the wrapper's values.
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpSentenceValues.Add(new
                        {
                            sentenceCode = string.Empty,
                            text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpStringFormatTextValue.HasValue 
                            ? _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpStringFormatTextValue.Value
                            : string.Empty
                        }
                        );
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpSentenceValues);
                }

                // The click calls the client function CloseModalSupportView. No server request or
                // redirect is attached.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }

        /// <summary>
        /// Creates the back link, which returns the user to the URL held in
        /// Model.PreviousContextUrl.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // Null guard, so the toolbar initializer can call this safely even if the link was
            // already built elsewhere.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                //Creation
                StringValueWrapper _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackSentenceText = new StringValueWrapper("Back");
                // The sentence code "...nullBrowser" is used as it stands. HelpText and Title
                // share a plain "Back" wrapper, while Text is a builder wrapper holding a single
                // "Back" value. OpenInNewWindow is a delegate that always returns false, so the
                // link opens in the same window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackSentenceText,
                    Title = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackSentenceText,
                    Text = new StringBuilderValueWrapper
                    {
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        new StringValueWrapper("Back")
                    }
                        )
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The sentence-values step is repeated for the link. A builder wrapper enters this
                // branch only if it is also a StringFormatValueWrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackSentenceValues = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackStringFormatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackStringFormatTextValue in
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackStringFormatText.Values)
                    {
                        // As with the buttons, empty values become empty text so the serialized
                        // list keeps one entry per value.
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackSentenceValues.Add(new
                        {
                            sentenceCode = string.Empty,
                            text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackStringFormatTextValue.HasValue 
                            ? _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackStringFormatTextValue.Value
                            : string.Empty
                        }
                        );
                    }
                    // The attribute is set only when the branch runs. Otherwise the link carries
                    // no data-sentencevalues attribute.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackSentenceValues);
                }

                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger needs
                // it, not when the link is built.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl });
            }
        }

        /// <summary>
        /// Creates the main table's middle row and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // The Cells collection is created empty as part of the row, so the later Add has a
            // collection to add into.
            if (_tblMainTableTrRowMiddle == null)
            {
                //Creation
                _tblMainTableTrRowMiddle = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell initializer runs first because it sets the cell field that the next
                // line adds. Its ParentElement points back at this row.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Creates the middle row's first cell, which holds the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // Null guard, so the cell and its form child are built only once even if both the row
            // initializer and other code call this.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                //Creation
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The form initializer must run before the Add so that the form-table field is
                // populated. ChildElements was created empty in the cell's initializer block for
                // this purpose.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
