/*
 * Builds, on first call only, part of a bulk-action page's element tree: three toolbar controls
 * (delete button, close button, cancel link) and the middle row of the main table, down to its
 * page title span. Each method checks its backing field for null and creates the element once,
 * storing it in that field. Each element's ParentElement is set to whatever the parent field holds
 * at that moment. Container methods assign their own field first, then call child initializers in
 * a fixed order and add each child after it is built. The delete button posts selected grid rows
 * over Ajax, the close button calls a client-side function, and the cancel link redirects back.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;



    public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel> {

        /// <summary>
        /// Initialize MainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement() {
            // The null guard makes the method idempotent: a second call returns at once, so the
            // OnClick trigger and service configuration below are attached only once per
            // controller instance.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null) {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                        // The delegate runs each time visibility is read, so the result follows
                        // the model's CurrentPerspective at render time, not at construction.
                        // Equals(object, object) compares the boxed enum values, so the button
                        // shows only when the perspective is exactly Delete.
                        return  Equals(this.Model.CurrentPerspective, AdTypeManagementBulkActionPerspectiveEnum.Delete);
                    }),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = new StringValueWrapper("Delete"),
                    Title = new StringValueWrapper("Delete"),
                    Text = new StringValueWrapper("Delete")
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. It turns the
                // wrapper's format values into a JSON list and stores it in the
                // data-sentencevalues HTML attribute.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)) {
                    List<object> tuples3 = new List<object>();
                    StringFormatValueWrapper _stringFormatValueWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _v in _stringFormatValueWrapper.Values) {
                        // Each entry gets an empty key. A value with no content becomes an empty
                        // string, so the list keeps one slot per format value, in order. For
                        // example, values "A" and an empty wrapper yield
                        // [{key:"",value:"A"},{key:"",value:""}].
                        tuples3.Add(new { key = string.Empty, value = (_v.HasValue ? _v.Value : string.Empty) });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tuples3);
                }
                // On click, the trigger POSTs over Ajax to DeleteAdTypes in this area and blocks
                // the form while the request runs. The perspective and initAction arguments are
                // turned into strings with ToString now, when the button is built. Unlike
                // IsVisible, they will not reflect later changes to the model.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(
                            new MVCViewElementCallActionTrigger() {
                                AreaName = AREA_NAME,
                                ControllerName = "AdTypeManagementBulkAction",
                                ActionName = "DeleteAdTypes",
                                UseAjax = true,
                                BlockForm = true,
                                Method = HttpVerbs.Post,
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            // The selection value is read from the result grid,
                                            // whose client id is resolved through GetId.
                                            // MultiSelection is set, so every checked row is sent
                                            // in one request rather than a single row.
                                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                            Value =  new MVCViewSelectionArgumentValue() {
                                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                                MultiSelection = true
                                            }
                                        },
                                        new MVCViewArgument() {
                                            Name = "perspective",
                                            Value =  new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                        },
                                        new MVCViewArgument() {
                                            Name = "initAction",
                                            Value =  new StringValueWrapper(this.Model.InitAction.ToString())
                                        }})
                            });

                // Called only after the button and its trigger exist. It receives the same
                // controller/action pair the click trigger targets, together with the button
                // itself.
                GetServiceActionConfiguration(
                    new List<string>{"AdTypeManagementBulkAction.DeleteAdTypes"},
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }

        /// <summary>
        /// Initialize MainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                        // DisplayViewAsPopup is cast to ValueWrapper<bool?> and its Value is
                        // unboxed to bool. This throws if the wrapper has another runtime type or
                        // Value is null. Because || evaluates left to right, the cast runs even
                        // when IsSupportController is true. Example: popup false and support
                        // controller true gives a visible button.
                        return  ((bool)((ValueWrapper<bool?>)this.Model.DisplayViewAsPopup).Value) || this.IsSupportController;
                    }),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = new StringValueWrapper("Close"),
                    Title = new StringValueWrapper("Close"),
                    Text = new StringValueWrapper("Close")
                };
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)) {
                    List<object> tuples3 = new List<object>();
                    StringFormatValueWrapper _stringFormatValueWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _v in _stringFormatValueWrapper.Values) {
                        tuples3.Add(new { key = string.Empty, value = (_v.HasValue ? _v.Value : string.Empty) });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tuples3);
                }
                                    

                // This button has only a client-side trigger that calls CloseModalSupportView. No
                // server request is made, and unlike the other two controls it gets no
                // GetServiceActionConfiguration call.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
                            new MVCViewElementJavascriptMethodCallTrigger() {
                                MethodName = "CloseModalSupportView"
                            });
            }
        }

        /// <summary>
        /// Initialize MainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null) {
                // OpenInNewWindow always yields false, so the redirect below replaces the current
                // page instead of opening a new window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Advertising.AdTypeManagementBulkAction.nullCancel") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = new StringValueWrapper("Cancel"),
                    Title = new StringValueWrapper("Cancel"),
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
                };
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)) {
                    List<object> tuples3 = new List<object>();
                    StringFormatValueWrapper _stringFormatValueWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _v in _stringFormatValueWrapper.Values) {
                        tuples3.Add(new { key = string.Empty, value = (_v.HasValue ? _v.Value : string.Empty) });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tuples3);
                }                
                // Referer is a lambda, so PreviousContextUrl is read when the trigger runs, not
                // when the link is built. FallBackAction names the Index action of
                // AdTypeManagement in the same area as the alternative redirect target.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
                            new MVCViewElementRedirectToRefererTrigger() {
                                Controller = this,
                                Referer = () => this.Model.PreviousContextUrl,
                                FallBackAction = new MVCViewElementRedirectToActionTrigger() {
                                    Controller = this,
                                    AreaName = AREA_NAME,
                                    ControllerName = "AdTypeManagement",
                                    ActionName = "Index"
                                }
                            });

                // The configuration key is AdTypeManagement.Index, which matches the fallback
                // target, not the dynamic referer URL.
                GetServiceActionConfiguration(
                    new List<string>{"AdTypeManagement.Index"},
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
        /// <summary>
        /// Initialize MainTable_trRowMiddle element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement() {
            // The guard ensures the middle row and its whole subtree are built and attached only
            // once, so repeated calls cannot add duplicate cells.
            if (_tblMainTableTrRowMiddle == null) {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };
                // The Cells collection must exist before Add below. The row field is assigned
                // before the child initializer runs, so the new cell's ParentElement points to
                // this row rather than null.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element() {
            // Same pattern as the row: create the cell, assign the field, then build the child
            // that reads this field as its parent.
            if (_tblMainTableTrRowMiddleTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };
                // The collection is created before the form table is initialized and added, so it
                // holds exactly one child, the form table.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1_tblForm element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            // The form table is assigned to its field before any row initializer runs, so every
            // row built below gets this table as ParentElement.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null) {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };
                // The order of the initialize/add pairs sets the order of the seven rows in
                // ChildElements. The two separator rows frame the title, search text and grid.
                // Moving a pair changes where that row renders.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                // The grid row built here holds the result grid whose id the delete button's
                // selection argument resolves through GetId.
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement() {
            // Creates the page title row with a single cell. The row field is set before the cell
            // initializer runs, so the cell's ParentElement is this row.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection must exist before the cell is added after its initializer
                // returns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element() {
            // Creates the cell that holds only the page title span, following the same
            // build-then-add order as its parent row.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                };
                // The ChildElements collection is created before the span is initialized, so the
                // Add below has a target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null) {
                // HelpText and Title come from the perspective placeholder helpers with the key
                // "Title". Text is left unset here because its helper needs the span instance,
                // which does not exist inside the object initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                    Title = this.InitializePerspectivePlaceholderToolTip("Title")
                };
                // Text is assigned after construction so the span can be passed to
                // InitializePerspectivePlaceholderValue along with the "Title" key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
    }
}
