/*
 * Builds, on first use, part of the view element tree for the company feedback management page:
 * the perspective-folders toolbar in the top row's first cell, and the middle row down to the form
 * table and its first row. Each Initialize method creates its element only while its backing field
 * is still null, so repeated calls reuse the same objects. A parent builds itself, then calls its
 * children's initializers and adds the fields they filled. ParentElement is read from a field when
 * the element is created, so parents must be initialized before their children.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Directory.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        #region Elements


        #endregion Elements


        /// <summary>
        /// Builds the toolbar once: folder entries, a back link on the left, a script that hides
        /// that link, and a close button on the right, then hands the finished toolbar to
        /// OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so GetPerpectiveFoldersSelectedItem runs when the
                // toolbar reads it, not here. SelectedFolderName, in contrast, is taken from the
                // model now and is null when the model has no selected folder. The default folder
                // name "LastModified" matches the first folder added below. The translation
                // function ignores the folder name and returns the given label unchanged.
                var toolBar = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(""){
                                                                                Controller = this,
                                                                                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                                                                                ParentElement = _tblMainTableTrRowTopTdCell1,
                                                                                DefaultSelected = PerpectiveFoldersEnum.Back,
                                                                                Selected = () => { return GetPerpectiveFoldersSelectedItem();},
                                                                                DefaultSelectedFolderName = "LastModified",
																			    SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null,
                                                                                ReleaseName = "Community",
                                                                                TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                                                                        };
                #region Folders

                    // Every folder shares the FolderCode "Folder" and differs by Name, Label and
                    // SentenceCode. A renamed Name must stay in step with
                    // DefaultSelectedFolderName above.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {FolderCode = "Folder", Name = "LastModified", Label = "Last Modified", SentenceCode = "Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"});
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"});
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {FolderCode = "Folder", Name = "Published", Label = "Published", SentenceCode = "Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrPublished"});
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {FolderCode = "Folder", Name = "Canceled", Label = "Canceled", SentenceCode = "Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrCanceled"});
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {FolderCode = "Folder", Name = "Expired", Label = "Expired", SentenceCode = "Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrExpired"});
                #endregion Folders

				#region LeftElements

                    // The collection is replaced rather than appended to. The back link's
                    // initializer must run before the Add, because Add reads the link's field; if
                    // the order is swapped, null would be added.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
					this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                #endregion LeftElements
                #region Instructions

                    // When the browser history holds only the current page, there is nothing to go
                    // back to, so the script hides the back link. The selector must match the Id
                    // given to the link in
                    // InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
                    {
                        Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                    });
                #endregion Instructions

				#region RightElements

                    // Same pattern as the left side: the close button's field is filled first,
                    // then added.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
					this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                #endregion RightElements
                // Called last, so an override of the hook sees the toolbar with all its folders
                // and elements in place.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Creates the toolbar's close button once and wires its click to a client-side script
        /// method.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper instance is shared by the help text, the title and the text.
                var closeText = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is evaluated on each read. The button shows when
                // the model says the view is displayed as a popup, or when this is a support
                // controller.
                var button = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"){
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => { return (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController); }),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = closeText,
                    Title = closeText,
                    Text = closeText,
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It then writes
                // each format value into the data-sentencevalues HTML attribute as JSON.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues  = new List<object>();
                    var formatWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in formatWrapper.Values)
                    {
                        // Each entry gets an empty Name, and a value without one becomes an empty
                        // string. For example, values "a" and a missing value serialize as
                        // [{Name:"", Value:"a"}, {Name:"", Value:""}].
                        sentenceValues.Add(new{Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #region OnClick
                 // The trigger calls the script function CloseModalSupportView by name, so that
                 // function must exist on the client page.
                 this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                 {
                     MethodName = "CloseModalSupportView",
                 });
                #endregion
            }
        }

        /// <summary>
        /// Creates the back link once. Its Id is the one the toolbar's inline script uses to hide
        /// it.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var backText = new StringValueWrapper("Back");
                // Text is a StringBuilderValueWrapper holding the single value "Back", while the
                // help text and the title share the plain backText wrapper. OpenInNewWindow always
                // returns false.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Directory.CompanyFeedbackManagement.nullBrowser"){
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = backText,
                    Title = backText,
                    Text = new StringBuilderValueWrapper(){Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new StringValueWrapper("Back")})},
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return (false) ; }),
                };
                // Same sentence-values step as for the close button, taken only when Text is a
                // StringFormatValueWrapper.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues  = new List<object>();
                    var formatWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new{Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #region OnClick
                 // Referer is a delegate, so the model's PreviousContextUrl is read when the
                 // trigger uses it, not when the link is built.
                 this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                 {
                     Controller = this,
                     Referer = () => { return this.Model.PreviousContextUrl; }
                 });
                #endregion
            }
        }
        /// <summary>
        /// Builds the main table's middle row with an empty cell collection, then adds its single
        /// cell. The main table's field must already be set for ParentElement to be non-null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if(_tblMainTableTrRowMiddle == null)
            {
                var row = this._tblMainTableTrRowMiddle = new MVCViewTableRow(null){
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                    Cells = new MVCViewTableCellCollection(){}
                };
				// Fills the cell field that the next line adds; if the order were swapped, null
				// would be added.
				this.InitializeMainTableRowMiddleCell1Element();

                row.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Creates the middle row's only cell and places the form table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1 == null)
            {
                var cell = this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null){
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(){}
                };
				this.InitializeMainTableRowMiddleCell1FormElement();

                cell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the form table and adds six rows in a fixed order: widget row, separator, title
        /// row, search-friendly text, grid row, second separator. The order of the Add calls is the
        /// order of the children, and each initializer runs just before its Add so the field is
        /// filled.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                var table = this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null){
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(){}
                };
				// Each Initialize call here is a no-op if that row already exists, so the same row
				// object is added as built earlier.
				this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();

                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();

                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();

                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();

                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();

                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();

                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Creates the form's widget row with an empty cell collection and adds its first cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                var row = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null){
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection(){}
                };
				// Must run before the Add below, which reads the field this call fills.
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();

                row.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
    }
}
