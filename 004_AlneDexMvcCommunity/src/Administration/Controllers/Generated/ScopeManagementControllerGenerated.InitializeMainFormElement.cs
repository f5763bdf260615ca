/*
 * Builds the view-element tree for the main form of the scope management page, lazily and once per
 * controller instance: a form holding a table whose top row contains a toolbar with two folders, a
 * back link, a create button and a close button. Each Initialize method tests its backing field
 * for null, creates the element with Controller and ParentElement set, then calls the initializer
 * of each child and adds that child's field to its own collection. A parent's field is assigned
 * before its children's initializers run, because each child reads that field as its ParentElement
 * at creation time. The finished form is published in ViewData under "frmMainForm", and the
 * toolbar is handed to OnPageToolBarInitialize once all its parts are attached. Calling any
 * initializer again does nothing, since its guard finds the field already set.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Icons;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Controllers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class ScopeManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.ScopeManagementModel>
    {
        /// <summary>
        /// Entry point of the tree: creates the form, then builds the table beneath it before
        /// publishing the form to the view.
        /// </summary>
        public virtual void InitializeMainFormElement()
        { 
            // The null guard makes the method idempotent; on a second call nothing is rebuilt and
            // the enter-key trigger is not added a second time.
            if( this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm(){
                    Controller=this,
                    Id="frmMainForm"
                };
                // The form field is already assigned at this point, so the table initializer
                // called next can read it as the table's ParentElement.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                // form child element
                this._frmMainForm.ChildElements.Add((MVCViewElement)this._tblMainTable);
                // The same instance is stored in ViewData, so the key-press trigger added on the
                // next line is still present on the object the view reads under "frmMainForm".
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Pressing Enter in the form is tied to the element id that GetId returns for
                // "btnSearchButton"; that button is not created anywhere in this method chain.
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }    
        }
        /// <summary>
        /// Builds the table and appends its rows in the order top, middle, bottom; each row
        /// initializer runs just before its row is added.
        /// </summary>
        public virtual void InitializeMainTableElement()
        { 
            if( this._tblMainTable == null)
            {
                // ParentElement is copied from _frmMainForm now; if this method runs before
                // InitializeMainFormElement, the table keeps a null parent, because the later form
                // call finds _tblMainTable set and reuses it unchanged.
                this._tblMainTable = new MVCViewTable(){
                    Controller=this,
                    Id="tblMainTable",
                    CssClass="FormContainer",
                    ParentElement=this._frmMainForm
                };
                this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopElement();
                // tblMainTable child element
                this._tblMainTable.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                // tblMainTable child element
                this._tblMainTable.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                // tblMainTable child element
                this._tblMainTable.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowBottom);
            }    
        }
        /// <summary>
        /// The top row holds a single cell, and that cell holds the toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        { 
            if( this._tblMainTableTrRowTop == null)
            {
                this._tblMainTableTrRowTop = new MVCViewTableRow(){
                    Controller=this,
                    Id="tblMainTable_trRowTop",
                    ParentElement=this._tblMainTable
                };
                // Rows keep their cells in a dedicated cell collection rather than in
                // ChildElements, so cells are added through Cells.
                this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                // tblMainTable_trRowTop cells element
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }    
        }
        /// <summary>
        /// Creates the top row's only cell and places the toolbar widget inside it.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        { 
            if( this._tblMainTableTrRowTopTdCell1 == null)
            {
                this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(){
                    Controller=this,
                    Id="tblMainTable_trRowTop_tdCell1",
                    ParentElement=this._tblMainTableTrRowTop
                };
                this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                // tblMainTable_trRowTop_tdCell1 child element
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }    
        }
        /// <summary>
        /// Builds the toolbar: two folders, a left area with the back link, a right area with the
        /// create and close buttons, and a client script that hides the back link.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        { 
            if( this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // DefaultSelected is fixed at CreateTopButton, while Selected is a lambda
                // evaluated when read. SelectedFolderName is computed once, here: null when
                // Model.SelectedFolder has no value, otherwise that folder's Name.Value.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(""){
                    Controller=this,
                    Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement=this._tblMainTableTrRowTopTdCell1,
                    DefaultSelected=PerpectiveFoldersEnum.CreateTopButton,
                    Selected=() => 
                    {
                        // The current selection comes from GetPerpectiveFoldersSelectedItem each
                        // time the widget asks for it, not from a value captured at build time.
                        return this.GetPerpectiveFoldersSelectedItem();
                    },
                    DefaultSelectedFolderName="LastModifiedHorizontalLanguages",
                    SelectedFolderName=this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName="Community",
                    TranslatedTextFunction=(folderName, folderLabel) => 
                    {
                       // folderName is ignored and the label is wrapped unchanged, so the folder
                       // labelled "All Scopes" is shown as "All Scopes".
                       return new StringValueWrapper(folderLabel);
                    }
                };
                // tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders folder element
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = @"Folder",
                    Name = @"LastModifiedHorizontalLanguages",
                    Label = @"Last Scopes",
                    SentenceCode = @"Community.Administration.ScopeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedHorizontalLanguages"
                });
                // tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders folder element
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = @"Folder",
                    Name = @"AllHorizontalLanguages",
                    Label = @"All Scopes",
                    SentenceCode = @"Community.Administration.ScopeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllHorizontalLanguages"
                });
                // The collection is created before the back-link initializer runs, so it exists
                // when the link is added just after.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // The literal script added after this link hides it by the id
                // "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack" when history.length
                // is 1; the Id set in the back-link initializer must stay equal to that selector.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                // folder LeftElements element
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders child element
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(){
                    Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });
                // Right-side elements are added in the order create button, then close button.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                // tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders file action
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                // tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders file action
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook runs last, after every folder and element is attached, so an override
                // sees the complete toolbar.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }        
        }
        /// <summary>
        /// Creates the "Create" button, which redirects to the HorizontalLanguageEdit Create action
        /// and is passed to GetServiceActionConfiguration with that action's name.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        { 
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Create".
                var _texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new StringValueWrapper(@"Create");                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Administration.ScopeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton"){
                    Controller=this,
                    Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass="btn btn-secondary btn-sm",
                    ParentElement=this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText=_texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton,
                    Title=_texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton,
                    Text=_texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton
                };                
                // When Text is a format wrapper, each of its values becomes an entry with an empty
                // key, and a value without HasValue becomes an empty string; for values "3" and
                // one unset value the attribute holds the serialized form of
                // [{key:"",value:"3"},{key:"",value:""}].
                if((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper))
                {
                    var data = new List<object>();
                    var stringWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                    foreach(var variableValue in stringWrapper.Values)
                    {
                        data.Add(new { key = "", value = variableValue.HasValue ? variableValue.Value : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }                
                // The redirect targets area Core, controller HorizontalLanguageEdit, action
                // Create, release Translator, and passes prevCtxUrl and prevCtxLbl taken from
                // Model.CurrentUrl and Model.CurrentPageName as they are at build time.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = @"Core",
                    ControllerName = @"HorizontalLanguageEdit",
                    ActionName = @"Create",
                    ReleaseName = @"Translator",
                    Arguments = new MVCViewArgumentCollection(new []{
                        new MVCViewArgument(){
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },new MVCViewArgument(){
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        },
                    })}
                );
                // The action name passed here, "HorizontalLanguageEdit.Create", matches the
                // controller and action of the redirect attached above, and the button itself is
                // passed along with it.
                this.GetServiceActionConfiguration(new string[]{
                    @"HorizontalLanguageEdit.Create", // action to check
               }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }        
        }
        /// <summary>
        /// Creates the "Close" button, whose click calls a client-side JavaScript method.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        { 
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // IsVisible is a delegate evaluated when read: it yields true when
                // Model.DisplayViewAsPopup.Value.Value is true or IsSupportController is true, so
                // visibility follows the model's state at render time, not at build time.
                var _texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new StringValueWrapper(@"Close");                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Administration.ScopeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"){
                    Controller=this,
                    Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible= new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement=this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText=_texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp,
                    Title=_texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp,
                    Text=_texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp
                };                
                // Same handling as for the create button: a format-wrapper Text has its values
                // written to data-sentencevalues, with an empty string for each unset value.
                if((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    var data = new List<object>();
                    var stringWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach(var variableValue in stringWrapper.Values)
                    {
                        data.Add(new { key = "", value = variableValue.HasValue ? variableValue.Value : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }                
                // A click calls the JavaScript method named CloseModalSupportView; no server
                // action is attached to this button.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"CloseModalSupportView"
                });
            }        
        }
        /// <summary>
        /// Creates the "Back" link, which redirects to the model's previous context URL.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        { 
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // HelpText and Title share the plain "Back" wrapper, while Text is a separate
                // builder wrapper whose only value is "Back"; OpenInNewWindow is a delegate that
                // always returns false.
                var _texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new StringValueWrapper(@"Back");                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Administration.ScopeManagement.nullBrowser"){
                    Controller=this,
                    Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass="LinkBack",
                    ParentElement=this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText=_texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack,
                    Title=_texttblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack,
                    Text= new StringBuilderValueWrapper()
                    {
                       Values = new CustomList<IValueWrapper<string>>(new []
                       {
                         new StringValueWrapper(@"Back")
                       })
                    },
                    OpenInNewWindow= new DelegateValueWrapper<bool>(() => 
                    {
                        // A constant false means the link never opens in a new window.
                        return false;
                    })
                };                
                // The same data-sentencevalues step as for the buttons, applied only if the link's
                // Text is a format wrapper.
                if((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    var data = new List<object>();
                    var stringWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach(var variableValue in stringWrapper.Values)
                    {
                        data.Add(new { key = "", value = variableValue.HasValue ? variableValue.Value : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }                
                // The Referer lambda reads Model.PreviousContextUrl each time the trigger
                // evaluates it, rather than once when the link is built.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => 
                    {
                        return this.Model.PreviousContextUrl;
                    }
                });
            }        
        }
        /// <summary>
        /// Builds the middle row with one cell, created by InitializeMainTableRowMiddleCell1Element
        /// before that cell is added to Cells.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        { 
            if( this._tblMainTableTrRowMiddle == null)
            {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(){
                    Controller=this,
                    Id="tblMainTable_trRowMiddle",
                    ParentElement=this._tblMainTable
                };
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                // tblMainTable_trRowMiddle cells element
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }    
        }
    }
}
