/*
 * Builds, once per controller instance, the main table of the documents type class management page
 * as a tree of view elements. The top row's cell holds a folder toolbar with a back link on the
 * left and Create and Close buttons on the right, and the middle row's cell holds a form. Each
 * Initialize method returns early if its field is already set. Otherwise it creates the element,
 * sets Controller, Id and ParentElement, then runs each child's initializer and adds the child's
 * field to its own collection. A parent's field must be assigned before its children's
 * initializers run, because each child copies that field into ParentElement when it is created; if
 * a child's method runs first, its parent stays null. Child Ids are built by joining the
 * ancestors' Ids with underscores.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Newtonsoft.Json;

using AlneDex.Mvc.Community.SupportData.Models;

using AlneDex.Community.Services.Contracts;
using AlneDex.Community.Services.Contracts.SupportData;

using AlneDex.Community.Client;
using AlneDex.Community.Client.SupportData;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.ServiceModel;

using AlneDex.Community.Services.Contracts.Common;
using AlneDex.Community.Client.Common;

using AlneDex.Community.Services.Contracts.Support;
using AlneDex.Community.Client.Support;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Manager;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.NonVisual;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Multistep;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Metadata;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Dialog;

using Fenlalio.CommonLibrary.MvcBase.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Classes;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Exceptions;

using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Download.Common.Models;

using Fenlalio.CommonLibrary.Common.ClaimsManagement.Extensions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views.ViewCompilation;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Attributes;

using Fenlalio.CommonLibrary.MvcLib.Download.Services.Contracts;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
    {
        /// <summary>
        /// Builds the root table that sits inside the main form. _frmMainForm is copied into
        /// ParentElement here and not read again, so it must be set before this runs. Rows are
        /// added top, middle, bottom, and ChildElements keeps them in that order.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // Repeated calls do nothing, so the existing tree and any later changes to it are kept
            // rather than rebuilt.
            if (this._tblMainTable != null)
            {
                return;
            }
            this._tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
            {
                Controller = this,
                Id = "tblMainTable",
                CssClass = "FormContainer",
                ParentElement = this._frmMainForm
            };
            // The collection must exist before the row initializers run, since each row is added
            // to it right after its initializer returns.
            this._tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The top row reads _tblMainTable as its ParentElement, which works only because the
            // table field was assigned above.
            this.InitializeMainTableRowTopElement();
            this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
            this.InitializeMainTableRowMiddleElement();
            this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
            this.InitializeMainTableRowBottomElement();
            this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
        }

        /// <summary>
        /// Builds the top row with a single cell, which hosts the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (this._tblMainTableTrRowTop != null)
            {
                return;
            }
            this._tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,
                Id = "tblMainTable_trRowTop",
                ParentElement = this._tblMainTable
            };
            // Cells is created before the cell initializer runs so the returned cell can be added
            // at once.
            this._tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            this.InitializeMainTableRowTopCell1Element();
            this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
        }

        /// <summary>
        /// Builds the one cell of the top row; its only child is the perspective folders toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 != null)
            {
                return;
            }
            this._tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1",
                ParentElement = this._tblMainTableTrRowTop
            };
            this._tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
        }

        /// <summary>
        /// Builds the folder toolbar typed on PerpectiveFoldersEnum, with a single folder named
        /// "All" that matches DefaultSelectedFolderName.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders != null)
            {
                return;
            }
            // Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs each time the toolbar
            // reads it. SelectedFolderName, by contrast, is read from the model now, so Model must
            // be loaded before this initializer runs. With no selected folder, null is passed.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                ParentElement = this._tblMainTableTrRowTopTdCell1,
                DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                Selected = (() => this.GetPerpectiveFoldersSelectedItem()),
                DefaultSelectedFolderName = "All",
                SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : (string)null,
                ReleaseName = "Community",
                TranslatedTextFunction = ((string folderName, string folderLabel) => new StringValueWrapper(folderLabel)),
                Folders = 
                {
                    new FolderDataContract
                    {
                        FolderCode = "Folder",
                        Name = "All",
                        Label = "All Documents Type Class",
                                SentenceCode = "Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                    }
                }
            };
            // The left side holds only the back link. It is added before the script below, which
            // hides that link by its Id.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
            this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            // Hides the back link when the browser history has exactly one entry, as in a page
            // opened in a fresh tab with nothing to go back to. The selector must match the link
            // Id set in InitializeMainTableRowTopCell1PerpectiveFoldersBackElement; renaming
            // either one stops the hiding.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
            {
                Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
            });
            // Right-side elements are added Create first, then Close, and the collection keeps
            // that order.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
            this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
            // The base hook is called only after the left elements, the script and the right
            // elements are attached, so it receives the full toolbar.
            base.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
        }

        /// <summary>
        /// Builds the toolbar's Create button, which opens the DocumentsTypeClassEdit Create
        /// action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton != null)
            {
                return;
            }
            // One wrapper instance is shared by HelpText, Title and Text, so all three show
            // "Create".
            StringValueWrapper stringValueWrapper = new StringValueWrapper("Create");
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                CssClass = "btn btn-secondary btn-sm",
                ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
                Text = stringValueWrapper
            };
            // When Text is a StringFormatValueWrapper, each of its format values becomes an entry
            // with an empty SentenceCode and the value's text, or an empty string if the wrapper
            // has no value. For example, values "3" and an empty wrapper serialize as two entries
            // with Value "3" and "". The list is then stored as the data-sentencevalues attribute.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        SentenceCode = string.Empty,
                        Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The click redirects to SupportData/DocumentsTypeClassEdit/Create and passes the
            // current URL and page name as prevCtxUrl and prevCtxLbl. Both values are read from
            // the model now, at initialization, not at click time.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
            {
                Controller = this,
                AreaName = "SupportData",
                ControllerName = "DocumentsTypeClassEdit",
                ActionName = "Create",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = this.Model.CurrentUrl
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = this.Model.CurrentPageName
                    }
                })
            });
            // Applies the configuration of the DocumentsTypeClassEdit.Create service action to the
            // button, keyed by that action name.
            base.GetServiceActionConfiguration(new string[]
            {
                "DocumentsTypeClassEdit.Create"
            }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
        }

        /// <summary>
        /// Builds the Close button, which shuts the modal the page is shown in.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp != null)
            {
                return;
            }
            StringValueWrapper stringValueWrapper = new StringValueWrapper("Close");
            // IsVisible is a delegate that is evaluated each time visibility is read, so it
            // follows the model at render time. The button shows when the view is displayed as a
            // popup or the controller is a support controller. Because the OR short-circuits,
            // IsSupportController is not read when the popup flag is true.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
                Text = stringValueWrapper
            };
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        SentenceCode = string.Empty,
                        Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The click only calls the client-side CloseModalSupportView function; no server
            // action is involved.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
            {
                MethodName = "CloseModalSupportView"
            });
        }

        /// <summary>
        /// Builds the back link. It goes to the previous context URL when the model has one, and
        /// otherwise uses the all-options redirect.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack != null)
            {
                return;
            }
            StringValueWrapper stringValueWrapper = new StringValueWrapper("Back");
            // Text comes from a StringBuilderValueWrapper holding one "Back" value. HelpText and
            // Title share a separate wrapper with the same text.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.nullBrowser")
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                CssClass = "LinkBack",
                ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
                Text = new StringBuilderValueWrapper
                {
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        new StringValueWrapper("Back")
                    })
                },
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // This is the same data-sentencevalues step as on the buttons, and it applies only
            // when Text is a StringFormatValueWrapper.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        SentenceCode = string.Empty,
                        Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The Referer lambda reads PreviousContextUrl when the trigger fires, not now. The
            // early return keeps the fallback trigger from also being added, so the link gets
            // exactly one click trigger.
            if (base.Model.PreviousContextUrl != null)
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = (() => base.Model.PreviousContextUrl)
                });
                return;
            }
            // This trigger is used only when no previous context URL was set at initialization.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
        }

        /// <summary>
        /// Builds the middle row. Its single cell hosts the main form.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (this._tblMainTableTrRowMiddle != null)
            {
                return;
            }
            this._tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle",
                ParentElement = this._tblMainTable
            };
            // Cells must exist before the cell initializer returns, since the cell is added right
            // after it.
            this._tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            this.InitializeMainTableRowMiddleCell1Element();
            this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
        }

        /// <summary>
        /// Builds the middle row's single cell, whose only child is the form element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1 != null)
            {
                return;
            }
            this._tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1",
                ParentElement = this._tblMainTableTrRowMiddle
            };
            this._tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The form's initializer can read _tblMainTableTrRowMiddleTdCell1 as its parent
            // because that field is assigned above this call.
            this.InitializeMainTableRowMiddleCell1FormElement();
            this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
        }
    }
}
