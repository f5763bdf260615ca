/*
 * Lazily builds part of the bulk-action page's view element tree: the first cell of the top row,
 * the middle row and that row's first cell. The top cell holds a toolbar with a Cancel link on the
 * left and Delete and Close buttons on the right. Each initializer creates its element only when
 * the backing field is still null, so repeat calls reuse the first instance. A parent assigns its
 * own field before it calls a child initializer, because the child reads that field for its
 * ParentElement. Afterwards the parent adds the child's field to its collection. Visibility and
 * selection are lambdas, so they read Model at render time rather than at build time.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Holders;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Constraints;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Handlers;
    using Fenlalio.CommonLibrary.MvcLib.Mapper;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.StarterSTS;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Serializers;
    using Fenlalio.CommonLibrary.Cache;
    using Fenlalio.CommonLibrary.Cache.ReferenceDataProvider;
    using Fenlalio.CommonLibrary.Constraints;
    using Fenlalio.CommonLibrary.Connector;
    using Fenlalio.CommonLibrary.Context;
    using Fenlalio.CommonLibrary.DataContracts;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.Domain;
    using Fenlalio.CommonLibrary.DataContracts.Interfaces;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Mvc.ViewElements.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Parsers;
    using Fenlalio.CommonLibrary.MvcLib.Renderers;
    using Fenlalio.CommonLibrary.MvcLib.Repositories;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Mvc.Community.SupportData.Resources;
    using Fenlalio.CommonLibrary.Serializers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Query;
    using Fenlalio.CommonLibrary.Web.HTML;
    
    
    /// <summary>
    /// Controller class for DocumentsTypeClassManagementBulkAction.
    /// </summary>
    public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel> {
        
        










        
        
        
        /// <summary>
        /// Initializer method for the TrRowTopTdCell1 element in DocumentsTypeClassManagementBulkAction
        /// </summary>
        [DebuggerStepThrough()]
        public virtual void InitializeMainTableRowTopCell1Element() {
            // The null check makes this idempotent, so a second call neither rebuilds the cell nor
            // adds the toolbar to it twice.
            if ((_tblMainTableTrRowTopTdCell1 == null)) {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowTop_tdCell1",
                            ParentElement = _tblMainTableTrRowTop};
                // ChildElements must exist before the toolbar is added to it below.
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initializing element TbPerpectiveFolders
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                // The child initializer only fills the field, so the cell still has to add the
                // toolbar to its own collection here.
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        /// <summary>
        /// Initializer method for the TbPerpectiveFolders element in DocumentsTypeClassManagementBulkAction
        /// </summary>
        [DebuggerStepThrough()]
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
            // Like the other initializers, it does nothing once the field is set, so the toolbar's
            // side collections are filled only once.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)) {
                // Back is the fallback selection, and Selected is re-evaluated through
                // GetPerpectiveFoldersSelectedItem whenever it is read. The translation function
                // ignores the folder name and wraps the label unchanged, so the label text is
                // shown as is.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
                            Controller = this,
                            Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                            ParentElement = _tblMainTableTrRowTopTdCell1,
                            DefaultSelected = PerpectiveFoldersEnum.Back,
                            Selected = () => GetPerpectiveFoldersSelectedItem(),
                            ReleaseName = "Community",
                            TranslatedTextFunction = (folderName,folderLabel) =>                                 new StringValueWrapper(folderLabel)
                        };
                // LeftElements is created before the Back initializer runs, since the link is
                // added to it right after.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // RemoveButton PerpectiveFolders::Back
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the Cancel link when the browser history holds only this
                // page, so there is nothing to go back to. The id inside the string is split
                // across two literals and must match the link's Id exactly, or the script selects
                // nothing.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) {
                            Content = "<script> if(history.length == 1) $(\'#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolder" +
                                "s_lnkBack\').hide(); </script>"});
                // RightElements holds the Delete and Close buttons, and they are added in that
                // order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // RemoveButton PerpectiveFolders::TopDelete
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                // DocumentsTypeClassManagementBulkAction_ClosePopUp
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // OnPageToolBarInitialize is called only after both sides are filled, so any
                // handler sees the finished toolbar.
                this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        /// <summary>
        /// Initializer method for the TbPerpectiveFoldersTopDelete element in DocumentsTypeClassManagementBulkAction
        /// </summary>
        [DebuggerStepThrough()]
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement() {
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)) {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same "Delete" string.
                StringValueWrapper ElementText = new StringValueWrapper("Delete");
                // The constructor key combines the area, page and element id. The Close button and
                // the Cancel link use keys of the same form.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowTop_tdCell1_t" +
                            "bPerpectiveFolders_btnTopDelete") {
                            Controller = this,
                            Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
                            CssClass = "btn btn-secondary btn-sm",
                            IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(Model.CurrentPerspective, DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete))),
                            ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                            HelpText = ElementText,
                            Title = ElementText,
                            Text = ElementText};
                // This branch runs only when the text is a format wrapper. For a plain
                // StringValueWrapper nothing is emitted.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)) {
                    List<object> formattingParameters = new List<object>();
                    StringFormatValueWrapper _tbPerpectiveFoldersBtnTopDeleteStringFormatValueWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _tbPerpectiveFoldersBtnTopDeleteIValueWrapper in _tbPerpectiveFoldersBtnTopDeleteStringFormatValueWrapper.Values) {
                        // Each format value becomes an anonymous object with an empty key, and a
                        // value with no content becomes an empty string. For example, the values
                        // "3" and an unset one give two entries, with values "3" and "".
                        formattingParameters.Add(new { key = string.Empty, value = _tbPerpectiveFoldersBtnTopDeleteIValueWrapper.HasValue ? _tbPerpectiveFoldersBtnTopDeleteIValueWrapper.Value : string.Empty });
                    }
                    // The entry list is serialized by JsonHelper into the data-sentencevalues
                    // attribute, so client script can rebuild the formatted sentence.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formattingParameters);
                }
                // The click posts through Ajax to DeleteDocumentsTypeClasss and blocks the form
                // while the call runs. It sends three things: the multi-selection of the result
                // grid, found through GetId on the grid's id, plus the perspective and initAction.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = "SupportData",
                            ControllerName = "DocumentsTypeClassManagementBulkAction",
                            ActionName = "DeleteDocumentsTypeClasss",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                        Value = new MVCViewSelectionArgumentValue() {
                                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                                MultiSelection = true}}, new MVCViewArgument() {
                                        Name = "perspective",
                                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() {
                                        Name = "initAction",
                                        Value = new StringValueWrapper(Model.InitAction.ToString())})});
                // The button is handed to GetServiceActionConfiguration together with the service
                // action name its trigger calls.
                this.GetServiceActionConfiguration(new string[] {
                            "DocumentsTypeClassManagementBulkAction.DeleteDocumentsTypeClasss"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }
        
        /// <summary>
        /// Initializer method for the TbPerpectiveFoldersClosePopUp element in DocumentsTypeClassManagementBulkAction
        /// </summary>
        [DebuggerStepThrough()]
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)) {
                // The Close button follows the same pattern as Delete, with one shared wrapper
                // holding "Close" for its help text, title and text.
                StringValueWrapper ElementText = new StringValueWrapper("Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowTop_tdCell1_t" +
                            "bPerpectiveFolders_btnClosePopUp") {
                            Controller = this,
                            Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                            IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(Model.DisplayViewAsPopup.Value.Value || IsSupportController))),
                            ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                            HelpText = ElementText,
                            Title = ElementText,
                            Text = ElementText};
                // The same format-wrapper handling as the Delete button fills data-sentencevalues
                // only when the text is a StringFormatValueWrapper.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)) {
                    List<object> formattingParameters = new List<object>();
                    StringFormatValueWrapper _tbPerpectiveFoldersBtnClosePopUpStringFormatValueWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _tbPerpectiveFoldersBtnClosePopUpIValueWrapper in _tbPerpectiveFoldersBtnClosePopUpStringFormatValueWrapper.Values) {
                        formattingParameters.Add(new { key = string.Empty, value = _tbPerpectiveFoldersBtnClosePopUpIValueWrapper.HasValue ? _tbPerpectiveFoldersBtnClosePopUpIValueWrapper.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formattingParameters);
                }
                // The click stays on the client and calls the JavaScript function
                // CloseModalSupportView. No server action is involved, so no service action
                // configuration is requested.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Initializer method for the TbPerpectiveFoldersBack element in DocumentsTypeClassManagementBulkAction
        /// </summary>
        [DebuggerStepThrough()]
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)) {
                // The link's text is "Cancel" even though its field and id refer to Back. Its
                // constructor key ends in "nullCancel".
                StringValueWrapper ElementText = new StringValueWrapper("Cancel");
                // This is the element that the toolbar script hides by id when history.length is
                // 1.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagementBulkAction.nullCancel") {
                            Controller = this,
                            Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                            CssClass = "LinkBack",
                            ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                            HelpText = ElementText,
                            Title = ElementText,
                            Text = ElementText,
                            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // The same format-wrapper handling as the buttons emits data-sentencevalues only
                // for a StringFormatValueWrapper text.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)) {
                    List<object> formattingParameters = new List<object>();
                    StringFormatValueWrapper _tbPerpectiveFoldersLnkBackStringFormatValueWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _tbPerpectiveFoldersLnkBackIValueWrapper in _tbPerpectiveFoldersLnkBackStringFormatValueWrapper.Values) {
                        formattingParameters.Add(new { key = string.Empty, value = _tbPerpectiveFoldersLnkBackIValueWrapper.HasValue ? _tbPerpectiveFoldersLnkBackIValueWrapper.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formattingParameters);
                }
                // The click redirects to Model.PreviousContextUrl, which is read through a lambda
                // when the trigger runs. The Index action of the DocumentsTypeClassManagement
                // controller in the SupportData area is set as the FallBackAction.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                            Controller = this,
                            Referer = () => Model.PreviousContextUrl,
                            FallBackAction = new MVCViewElementRedirectToActionTrigger() {
                                    Controller = this,
                                    AreaName = "SupportData",
                                    ControllerName = "DocumentsTypeClassManagement",
                                    ActionName = "Index"}});
                // The configuration names DocumentsTypeClassManagement.Index, the fallback target,
                // rather than an action of this controller.
                this.GetServiceActionConfiguration(new string[] {
                            "DocumentsTypeClassManagement.Index"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
        
        /// <summary>
        /// Initializer method for the TrRowMiddle element in DocumentsTypeClassManagementBulkAction
        /// </summary>
        [DebuggerStepThrough()]
        public virtual void InitializeMainTableRowMiddleElement() {
            // The middle row is built in the same lazy way, and here its Cells collection replaces
            // ChildElements.
            if ((_tblMainTableTrRowMiddle == null)) {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle",
                            ParentElement = _tblMainTable};
                // Cells is created before the cell initializer runs, because the new cell is added
                // to it immediately afterwards.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // Initializing element TrRowMiddleTdCell1
                this.InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Initializer method for the TrRowMiddleTdCell1 element in DocumentsTypeClassManagementBulkAction
        /// </summary>
        [DebuggerStepThrough()]
        public virtual void InitializeMainTableRowMiddleCell1Element() {
            if ((_tblMainTableTrRowMiddleTdCell1 == null)) {
                // The row field was assigned before this method was called from
                // InitializeMainTableRowMiddleElement, so ParentElement points at the real row. A
                // direct call made earlier would leave ParentElement null.
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1",
                            ParentElement = _tblMainTableTrRowMiddle};
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initializing element TblForm
                this.InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
#pragma warning restore 1591
