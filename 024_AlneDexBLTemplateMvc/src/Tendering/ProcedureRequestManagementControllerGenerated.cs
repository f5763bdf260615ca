/*
 * Builds the folder toolbar for the top cell of the main table. It holds twelve folder entries, a
 * back link on the left and a close button on the right. Each Initialize method first checks its
 * backing field and returns at once if the element already exists, so repeated calls reuse the
 * first instance instead of adding elements twice. The toolbar method calls the back-link and
 * close-button initializers itself and only then adds their fields to its left and right
 * collections. The finished toolbar is then passed to base.OnPageToolBarInitialize. The selected
 * folder comes from GetPerpectiveFoldersSelectedItem and from the model's SelectedFolder.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Domain;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;

using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;

namespace AlneDex.BLTemplate.Mvc.Tendering {
    namespace Controllers.Generated {
        
        
        public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel> {

            /// <summary>
            /// Creates the folder toolbar, fills it with folders, attaches the back link and close
            /// button, and hands it to the base class. Its children read this toolbar's field as
            /// their ParentElement, so this method has to set that field before it calls their
            /// initializers.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {

                // A non-null field means the toolbar is already complete; returning here keeps the
                // twelve folders and the left and right elements from being added a second time.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders != null) {
                    return;
                }

                // Selected is a delegate and is read whenever the widget asks for it.
                // SelectedFolderName is computed once, here, from the model: a SelectedFolder
                // whose Name is "Approved" gives "Approved", and no SelectedFolder gives null,
                // which leaves only DefaultSelectedFolderName set.
                var elem = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => (this.GetPerpectiveFoldersSelectedItem()),
                    DefaultSelectedFolderName = "LastModifiedProcedureRequests",
                    SelectedFolderName = (base.Model.SelectedFolder.HasValue) ? base.Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (String folderName, String folderLabel) => {
                        // Ignores folderName and wraps the label passed in unchanged, so the text
                        // for a folder is exactly the label the widget supplies.
                        return new StringValueWrapper(folderLabel);
                    }
                };
                
                // The field is stored before the folders are added and before the child
                // initializers run, because those initializers set their ParentElement from this
                // field. The twelve blocks that follow each add one FolderDataContract, all with
                // FolderCode "Folder" and a SentenceCode built from the element id plus "_fldr"
                // and the folder Name; a new folder should follow the same pattern.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = elem;
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "LastModifiedProcedureRequests",
                        Label = "Last Modified Requests",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedProcedureRequests"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "AllProcedureRequests",
                        Label = "All Requests",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllProcedureRequests"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "InEdition",
                        Label = "In Edition",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInEdition"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "UnderApproval",
                        Label = "Under Approval",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrUnderApproval"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "Approved",
                        Label = "Approved",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrApproved"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "Published",
                        Label = "Published",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrPublished"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "ReadyToOpen",
                        Label = "Ready To Open",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrReadyToOpen"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "Opened",
                        Label = "Opened",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrOpened"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "Awarded",
                        Label = "Awarded",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAwarded"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "Negotiation",
                        Label = "Negotiation",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrNegotiation"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "Suspended",
                        Label = "Suspended",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrSuspended"
                    });
                    // End of folder
                }
                {
                    // Adding folder
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                        FolderCode = "Folder",
                        Name = "Canceled",
                        Label = "Canceled",
                        SentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrCanceled"
                    });
                    // End of folder
                }

                // A new collection is assigned before anything is added, so the left side holds
                // only what this method puts there.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // Must run before the next Add, which reads the back-link field; the call either
                // creates the link or leaves the existing one in place.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Client-side script that hides the back link when the browser history has a
                // single entry, meaning there is no earlier page to go back to. The selector has
                // to match the Id given to the link in
                // InitializeMainTableRowTopCell1PerpectiveFoldersBackElement, or the script finds
                // nothing.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                // The right side also starts from a new collection and here receives only the
                // close button.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // Sets the close-button field that the following Add reads.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called last, so the base class receives the toolbar with its folders, left and
                // right elements and script already in place.
                base.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
            
            /// <summary>
            /// Creates the close button shown in the toolbar's right area; when clicked it calls a
            /// client-side function.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {

                // Returns early if the button already exists, which also stops a second click
                // handler from being added at the end of this method.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp != null) {
                    return;
                }

                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                IValueWrapper<string> helpText = new StringValueWrapper("Close");

                // The constructor argument is the sentence code built from the element id.
                // IsVisible is a delegate, so it is evaluated from the model's DisplayViewAsPopup
                // and from IsSupportController each time visibility is read. The button shows when
                // either is true.
                var elem = new MVCViewButton("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => (base.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                
                // Stored before the check below so that later code, and any second call, reaches
                // the same instance through the field.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = elem;

                // Only when Text is a StringFormatValueWrapper are its format values serialized
                // into a data-sentencevalues HTML attribute. Each value becomes an object with an
                // empty Name, and a value that is absent becomes an empty string. For example,
                // values "3" and absent give [{Name:"",Value:"3"},{Name:"",Value:""}].
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper) {

                    var tempValueList = new List<Object>();

                    foreach(var tempValue in (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper).Values) {
                        tempValueList.Add(new {
                            Name = String.Empty,
                            Value = tempValue.HasValue ? tempValue.Value : String.Empty
                        });
                    }

                    ((MVCViewElement)_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValueList);
                }
                
                // Clicking calls the client-side JavaScript method CloseModalSupportView; no
                // server redirect is attached to this button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "CloseModalSupportView"});
            }
            
            /// <summary>
            /// Creates the back link for the toolbar's left area and picks one of two click
            /// behaviours from the model.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {

                // Returns early if the link exists, so only one click trigger is ever attached to
                // it.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack != null) {
                    return;
                }

                // Used for HelpText and Title. Text is built separately, as a
                // StringBuilderValueWrapper.
                IValueWrapper<string> helpText = new StringValueWrapper("Back");

                // Text is a StringBuilderValueWrapper holding a single "Back" value.
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the current window. The Id must stay equal to the one in the toolbar's hide
                // script.
                var elem = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.nullBrowser") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpText,
                    Title = helpText,
                    Text = new StringBuilderValueWrapper() {
                        Values = new CustomList<IValueWrapper<String>>(
                            new StringValueWrapper("Back")
                        )
                    },
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => (false))
                };
                
                // Stored before the click triggers are added, because the code below reaches the
                // link through this field.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = elem;

                // Same serialization as for the close button, applied only when the link's Text is
                // a StringFormatValueWrapper. With the StringBuilderValueWrapper assigned above,
                // this check tests that object's type.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper) {

                    var tempValueList = new List<Object>();

                    foreach(var tempValue in (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper).Values) {
                        tempValueList.Add(new {
                            Name = String.Empty,
                            Value = tempValue.HasValue ? tempValue.Value : String.Empty
                        });
                    }

                    ((MVCViewElement)_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValueList);
                }
                
                // With a PreviousContextUrl on the model, the link redirects to it. The Referer
                // delegate reads the model again when the trigger fires, so it uses the value
                // current at that moment.
                if(((ProcedureRequestManagementModel)base.Model).PreviousContextUrl != null) {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                        Controller = this,
                        Referer = () => (((ProcedureRequestManagementModel)base.Model).PreviousContextUrl)
                    });
                    // Returning here makes the two triggers mutually exclusive: the link gets
                    // either the referer redirect or the all-options redirect, never both.
                    return;
                }

                // With no PreviousContextUrl, clicking goes through the all-options redirect
                // trigger, which is given no controller or URL here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
            }
        }
    }
}
