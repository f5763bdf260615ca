/*
 * Builds part of a page's view-element tree on demand: a toolbar of five user folders with a back
 * link and Create and Close buttons, plus a middle table row whose single cell holds a form. Each
 * element is cached in a controller field, and each initializer builds it only while that field is
 * null, so repeated calls return without rebuilding. A container is always assigned to its field
 * before its child initializers run, because each child reads that field to set its ParentElement.
 * Values read from Model at build time stay fixed, while lambdas and delegate wrappers are
 * evaluated later.
 */
#region Namespaces
using System.Collections.Concurrent;
using System.Collections.Generic;

using AlneDex.Mvc.Community.Users.Models;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

#endregion Namespaces

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generated controller User Management
    /// </summary>
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        #region Initializing

        #region PerpectiveFolders

        /// <summary>
        /// Creates the toolbar, fills its folder list, builds its left and right elements, and
        /// hands the finished toolbar to OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing
            // toolbar, its folders and its children untouched.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The parent is read from the cell field at this moment, so it is null unless the
                // cell was initialized earlier. Selected is a lambda evaluated whenever it is
                // read. SelectedFolderName is taken from the model now, giving null when no folder
                // is selected, in which case the default "LastModified" applies.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1, // assign the parent element of the component to be the cell

                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = this.ReleaseName,
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        // The folder name is ignored and the label is returned as is, so
                        // "LockedUsers" shows as "Locked Users".
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // Five folders are added in this order: LastModified, All, Active, Inactive,
                // LockedUsers. Each Name must stay in step with DefaultSelectedFolderName and with
                // the names the model's selected folder can hold.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "LastModified",
                    Label = "Last Modified",
                    SentenceCode = "Community.Users.UserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "All",
                    Label = "All Users",
                    SentenceCode = "Community.Users.UserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "Active",
                    Label = "Active",
                    SentenceCode = "Community.Users.UserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "Inactive",
                    Label = "Inactive",
                    SentenceCode = "Community.Users.UserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "LockedUsers",
                    Label = "Locked Users",
                    SentenceCode = "Community.Users.UserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLockedUsers"
                });

                // The left side holds only the back link, which must be built before it is added
                // here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The script hides the back link when the browser tab has no earlier page (history
                // length 1). The id in the script must match the link Id set in the back-link
                // initializer, or the link never hides.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });

                // Right elements appear in insertion order, so Create comes before Close.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // Called last so that an override of this hook sees the toolbar with all folders
                // and child elements already attached.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the Create button, whose click redirects to the UserEdit Create action. The
        /// button's parent is the toolbar field, so the toolbar must already be assigned when this
        /// runs.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper serves as help text, title and caption, so all three show "Create".
                var btnContent = new StringValueWrapper("Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Users.UserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = btnContent,
                    Title = btnContent,
                    Text = btnContent
                };
                // Only a format wrapper carries Values to pass to the client. Each value becomes
                // an object with an empty value1 and the value, or an empty string when it has
                // none, as value2. For example, values "5" and none serialize to
                // [{value1:"",value2:"5"},{value1:"",value2:""}] in data-sentencevalues.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var localizableText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                    foreach (var value in localizableText.Values)
                        sentenceValues.Add(new { value1 = string.Empty, value2 = value.HasValue ? value.Value : string.Empty });

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The current URL and page name are passed as prevCtxUrl and prevCtxLbl. They are
                // read from the model now, when the button is built, not at click time.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "UserEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }
                    }
                });

                // Links the button to the "UserEdit.Create" service action key through
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string> { "UserEdit.Create" },
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        /// <summary>
        /// Builds the Close button, which runs the client-side CloseModalSupportView function when
        /// clicked.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {

            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var btnContent = new StringValueWrapper("Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Users.UserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = btnContent,
                    Title = btnContent,
                    Text = btnContent
                };
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var localizableText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in localizableText.Values)
                        sentenceValues.Add(new { value1 = string.Empty, value2 = value.HasValue ? value.Value : string.Empty });

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }

        }

        /// <summary>
        /// Builds the back link shown on the toolbar's left. Its click target depends on whether
        /// the model holds a previous context URL at build time.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {


            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var btnContent = new StringValueWrapper("Back");
                // HelpText and Title use a plain wrapper, while the caption is a builder wrapper
                // with a single "Back" part. The type check below therefore tests the builder
                // wrapper, not a format wrapper.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Users.UserManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = btnContent,
                    Title = btnContent,
                    Text = new StringBuilderValueWrapper
                    {
                        Values = new CustomList<IValueWrapper<string>>
                        {
                            new StringValueWrapper("Back")
                        }
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var localizableText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in localizableText.Values)
                        sentenceValues.Add(new { value1 = string.Empty, value2 = value.HasValue ? value.Value : string.Empty });

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The branch is chosen once, at build time. With a previous context URL, the click
                // goes back to it, and the URL is re-read through the lambda when the trigger uses
                // it. Without one, the all-options redirect is used instead.
                if (Model.PreviousContextUrl != null)
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl
                    });
                }
                else
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
                }
            }

        }
        #endregion PerpectiveFolders


        #region Row Middle
        /// <summary>
        /// Creates the middle row under the main table and adds its single cell. The row is
        /// assigned before the cell initializer runs, so the cell gets a non-null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell must be built before it is added, or a null entry would be added to
                // Cells.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Creates the row's only cell and places the form element inside it. Its parent is the
        /// middle row field, which must already be assigned.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell is assigned first so that the form initializer can link back to it as
                // its parent. The form is then added as the cell's only child.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        #endregion Middle Content
        #endregion Initializing
    }
}
