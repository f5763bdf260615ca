/*
 * Builds, on demand, the top-row toolbar and the middle table row of the event subscription
 * management page as a tree of view elements held in controller fields. Each initializer creates
 * its element only while its field is still null, so repeated calls reuse the same instance.
 * Parents build children in a fixed order: the toolbar builds the back link, the create button and
 * the close button, and the middle row builds its cell, which builds the form. Each child takes
 * its parent's field as ParentElement. Some values come from the Model once, when the element is
 * built; others are delegates that read the Model later.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tree;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.Settings;
    using Fenlalio.ReferenceData.Services.Contracts;

    using AlneDex.Mvc.Community.Events.Controllers;
    using AlneDex.Mvc.Community.Events.Models;

    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
    {
        #region  InitializeMainTableRowTopCell1PerpectiveFolders
        
        /// <summary>
        /// Initializes the main table row top cell1 perpective folders element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // The null check makes this method safe to call more than once; the widget, its
            // folders and its child elements are built only on the first call.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so the selected item is looked up each time it is read,
                // but SelectedFolderName is read from Model.SelectedFolder only here and is null
                // when no folder is selected. TranslatedTextFunction ignores the folder name and
                // wraps the label it is given unchanged.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(@"")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = this._tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = @"LastModified",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = @"Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };

                // Four folders are added in this order: LastModified, All, Active, Inactive. All
                // share the FolderCode "Folder" and differ by Name, label and sentence code.
                // LastModified matches DefaultSelectedFolderName above.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = @"Folder",
                    Name = @"LastModified",
                    Label = @"Last Modified Event Subscription",
                    SentenceCode = @"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = @"Folder",
                    Name = @"All",
                    Label = @"All Event Subscription",
                    SentenceCode = @"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = @"Folder",
                    Name = @"Active",
                    Label = @"Active Event Subscription",
                    SentenceCode = @"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = @"Folder",
                    Name = @"Inactive",
                    Label = @"Inactive Event Subscription",
                    SentenceCode = @"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive",
                });

                ((MVCViewFolderWidget)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders).LeftElements = new MVCViewElementCollection();
                // The back link must be built before it is added, because the Add call reads the
                // field the initializer fills. The literal script that follows hides that link by
                // its id when the browser history length is 1, so the id in the script must match
                // the link's Id.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                ((MVCViewFolderWidget)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders).LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                ((MVCViewFolderWidget)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders).Instructions.Add(
                    new MVCViewLiteralElement(null)
                    {
                        Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                    });

                ((MVCViewFolderWidget)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders).RightElements = new MVCViewElementCollection();
                // Right-side elements are built and added in order, create button first, then
                // close button, so that is the order they appear in RightElements.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                ((MVCViewFolderWidget)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders).RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                ((MVCViewFolderWidget)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders).RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The page hook runs last, after both element collections and the instructions are
                // in place, so it sees the toolbar fully built.
                this.OnPageToolBarInitialize(( (MVCViewFolderWidget)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders));
            }
        }

        /// <summary>
        /// Initializes the main table row top cell1 perpective folders create top button element.
        /// </summary>        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            // Builds the button once; the toolbar field must already be assigned when this runs,
            // because it becomes the button's ParentElement.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Create" text.
                var staticText719 = new StringValueWrapper("Create");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton(@"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = @"btn btn-secondary btn-sm",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = staticText719,
                    Title = staticText719,
                    Text = staticText719};

                // When the text is a format wrapper, each of its values is written as a pair with
                // an empty SentenceCode, and the list is stored as JSON in the data-sentencevalues
                // attribute.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    List<object> stringFormatValuesSerialized = new List<object>();
                    var stringFormatText = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatText.Values)
                    {
                        // A value with no content is written as an empty string rather than
                        // skipped, so the JSON list keeps one entry per format value, in order.
                        stringFormatValuesSerialized.Add(new { SentenceCode = String.Empty, SentenceValue = value.HasValue ? value.Value : String.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuesSerialized);
                }

                // The click redirects to the EventSubscriptionEdit controller's Create action in
                // this area. It passes prevCtxUrl and prevCtxLbl, taken from Model.CurrentUrl and
                // Model.CurrentPageName when the button is built, not when it is clicked.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"EventSubscriptionEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName } })
                });

                // Passes the "EventSubscriptionEdit.Create" action key and the button to the base
                // class, which configures the button for that service action.
                base.GetServiceActionConfiguration(new List<string> { @"EventSubscriptionEdit.Create" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        /// <summary>
        /// Initializes the main table row top cell1 perpective folders close pop up element.
        /// </summary>        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // Built once, like the other toolbar children, with the toolbar field as its parent.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var staticText947 = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is checked each time visibility is read. The
                // button shows when the view is displayed as a popup or when IsSupportController
                // is true.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton(@"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = staticText947,
                    Title = staticText947,
                    Text = staticText947};

                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> stringFormatValuesSerialized = new List<object>();
                    var stringFormatText = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatText.Values)
                    {
                        stringFormatValuesSerialized.Add(new { SentenceCode = String.Empty, SentenceValue = value.HasValue ? value.Value : String.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuesSerialized);
                }

                // The click runs the client-side function CloseModalSupportView instead of a
                // server redirect.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }

        /// <summary>
        /// Initializes the main table row top cell1 perpective folders back element.
        /// </summary>        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // Builds the back link once; its Id is the one the toolbar's hide script looks for.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var staticText37 = new StringValueWrapper("Back");
                // Text is a builder wrapper with a single "Back" value, while HelpText and Title
                // share a separate plain wrapper with the same text.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"Community.Events.EventSubscriptionCommunityManagement.nullBrowser")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = staticText37,
                    Title = staticText37,
                    Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper("Back") } },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Same serialization as the buttons: format values go into data-sentencevalues,
                // with missing values written as empty strings.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> stringFormatValuesSerialized = new List<object>();
                    var stringFormatText = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatText.Values)
                    {
                        stringFormatValuesSerialized.Add(new { SentenceCode = String.Empty, SentenceValue = value.HasValue ? value.Value : String.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuesSerialized);
                }

                // The trigger is chosen once, when the link is built: if PreviousContextUrl is set
                // then, the click redirects to it, read again by a delegate at click time;
                // otherwise the click goes to the all-options redirect.
                if (this.Model.PreviousContextUrl != null)
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => this.Model.PreviousContextUrl,
                    });
                else
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
            }
        }
        #endregion

        #region  InitializeMainTableRowMiddle
        
        /// <summary>
        /// Initializes the main table row middle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Builds the middle row once and attaches it to the main table field as its parent.
            if (this._tblMainTableTrRowMiddle == null)
            {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                };

                // The cell collection must exist before the cell is added; the row field is
                // already assigned, so the cell built next gets this row as its ParentElement.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 element.
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // Builds the single middle cell once; it depends on _tblMainTableTrRowMiddle already
            // being set, since that field becomes its ParentElement.
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle};

                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child collection is created first, then the form is built and added, so the
                // form is this cell's only child after the first call.
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        #endregion

    }
}
