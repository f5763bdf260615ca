/*
 * Builds, once per controller instance, the tree of view elements for the holiday bulk-action
 * page: a form holding a table of three rows, where the top row carries a toolbar with a back
 * link, a delete button and a close button. Each Initialize method creates its element only while
 * the backing field is still null, builds its children through their own Initialize methods, and
 * then adds those fields to its collections. Children read their parent's field for ParentElement,
 * so a parent must be assigned before its children are built. The form is the entry point and is
 * published in ViewData for rendering.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Security.Contracts;
    
    namespace Generated
    {
        public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HolidayManagementBulkActionModel>
        {
            /// <summary>
            /// Entry point of the tree. Calling it again is a no-op once _frmMainForm is set, so
            /// the elements and the ViewData entry are created only once per controller instance.
            /// </summary>
            public virtual void InitializeMainFormElement()
            {
                if (_frmMainForm == null)
                {
                    // The form is assigned before InitializeMainTableElement runs because the
                    // table reads _frmMainForm as its ParentElement. If the table were built
                    // first, its parent would be null.
                    this._frmMainForm = new MVCViewForm(null)
                    {
                        Controller = this,
                        Id          = "frmMainForm"
                    };
                    this._frmMainForm.ChildElements        = new MVCViewElementCollection<MVCViewElement>();
                    // The initializer must run before Add. Otherwise the field could still be null
                    // and a null child would be added. If the table already exists, the call
                    // returns at once and the existing table is added.
                    this.InitializeMainTableElement();
                    this._frmMainForm.ChildElements.Add(this._tblMainTable);
                    // The ViewData key matches the form Id, so the view can find the whole tree
                    // under "frmMainForm".
                    ViewData["frmMainForm"]                      = _frmMainForm;
                    // Pressing Enter inside the form is routed to the element whose id GetId
                    // returns for "btnSearchButton". That id goes through GetId, as the grid id
                    // does below, rather than being used as written.
                    _frmMainForm.OnKeyPress.Add(
                        new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton"))
                    );
                }
            }
            
            /// <summary>
            /// The three rows are added top, middle, bottom, and that order of Add calls is the
            /// order in which they appear in the table.
            /// </summary>
            public virtual void InitializeMainTableElement()
            {
                if (_tblMainTable == null)
                {
                    this._tblMainTable = new MVCViewTable(null)
                    {
                        Controller = this,
                        Id          = "tblMainTable",
                        CssClass    = @"FormContainer",
                        ParentElement = this._frmMainForm
                    };
                    this._tblMainTable.ChildElements        = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeMainTableRowTopElement();
                    this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                    this.InitializeMainTableRowMiddleElement();
                    this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                    this.InitializeMainTableRowBottomElement();
                    this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
                }
            }
            
            /// <summary>
            /// The top row has a single cell, and that cell's only child is the perspective
            /// toolbar.
            /// </summary>
            public virtual void InitializeMainTableRowTopElement()
            {
                if (_tblMainTableTrRowTop == null)
                {
                    this._tblMainTableTrRowTop = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id          = "tblMainTable_trRowTop",
                        ParentElement = this._tblMainTable
                    };
                    this._tblMainTableTrRowTop.Cells        = new MVCViewTableCellCollection();
                    this.InitializeMainTableRowTopCell1Element();
                    this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
                }
            }
            
            /// <summary>
            /// The cell's ParentElement is the top row, so InitializeMainTableRowTopElement must
            /// have assigned _tblMainTableTrRowTop before calling this.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1Element()
            {
                if (_tblMainTableTrRowTopTdCell1 == null)
                {
                    this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id          = "tblMainTable_trRowTop_tdCell1",
                        ParentElement = this._tblMainTableTrRowTop
                    };
                    this._tblMainTableTrRowTopTdCell1.ChildElements        = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                    this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                }
            }
            
            /// <summary>
            /// The toolbar is typed by PerpectiveFoldersEnum. Selected is a lambda, so
            /// GetPerpectiveFoldersSelectedItem is consulted each time the selection is read, not
            /// once here. Back is the default.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
            {
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
                {
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
                    {
                        Controller  = this,
                        Id           = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                        ParentElement = this._tblMainTableTrRowTopTdCell1,
                        DefaultSelected = PerpectiveFoldersEnum.Back, Selected = () => GetPerpectiveFoldersSelectedItem(),
                        ReleaseName = @"Community", 
                        TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                    };
                    // The left side holds only the back link. The right side gets the delete
                    // button, then the close button, in that order.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                    this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                    // The inline script hides the back link when the browser history has a single
                    // entry, where there is nothing to return to. The selector must equal the link
                    // Id set in InitializeMainTableRowTopCell1PerpectiveFoldersBackElement, so
                    // renaming either one breaks the hiding.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
                    {
                        Content        = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                    });
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                    this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                    this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                    // The hook runs only after all left and right elements and the script are
                    // attached, so an override sees the finished toolbar.
                    OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                }
            }

            /// <summary>
            /// The delete button's ParentElement is the toolbar field, so the toolbar must be
            /// assigned before this runs, as InitializeMainTableRowTopCell1PerpectiveFoldersElement
            /// does.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
            {
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
                {
                    // One wrapper instance serves as help text, title and text, so all three show
                    // "Delete".
                    IValueWrapper<String> textWrapper = new StringValueWrapper("Delete");
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton(@"Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                    {
                        Controller              = this,
                        Id                       = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
                        CssClass                 = @"btn btn-secondary btn-sm",
                        IsVisible                = new DelegateValueWrapper<Boolean?>(() => Equals(Model.CurrentPerspective, HolidayManagementBulkActionPerspectiveEnum.Delete)),
                        ParentElement           = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText                 = textWrapper,
                        Title                    = textWrapper,
                        Text                     = textWrapper
                    };
                    // This block runs only when Text is a StringFormatValueWrapper. Each value
                    // becomes an object with empty classes and its text, or an empty string if the
                    // value has none. For example, values "a" and one without a value give
                    // [{classes:"",text:"a"},{classes:"",text:""}], which is stored as JSON in
                    // data-sentencevalues.
                    if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValues = new List<Object>();
                        StringFormatValueWrapper wrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> valueWrapper in wrapper.Values)
                        {
                            sentenceValues.Add(new
                            {
                                classes = String.Empty,
                                text = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                            });
                        }

                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    
                    // A click posts by AJAX to DeleteHolidays on HolidayManagementBulkAction in
                    // AREA_NAME, and the form is blocked while the request runs. Perspective and
                    // initAction are turned into strings now, when the button is built, so they
                    // carry the model values from initialization time rather than from click time.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(
                        new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = @"HolidayManagementBulkAction",
                            ActionName = @"DeleteHolidays",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new[]
                            {
                                new MVCViewArgument()
                                {
                                    // The grid id passes through GetId so it matches the rendered
                                    // result-list grid in the middle row. MultiSelection sends
                                    // every selected row under this argument name.
                                    Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                    Value = new MVCViewSelectionArgumentValue() {GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}
                                }, 
                                new MVCViewArgument() { Name = @"perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                                new MVCViewArgument() { Name = @"initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                            })
                          });
                    
                    // Ties the button to the service action key
                    // "HolidayManagementBulkAction.DeleteHolidays", the same Controller.Action
                    // form the back link uses with "HolidayManagement.Index".
                    GetServiceActionConfiguration(new[] {"HolidayManagementBulkAction.DeleteHolidays"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                }
            }
            
            /// <summary>
            /// The close button is visible when the model's popup flag is true. Only when that flag
            /// is false does IsSupportController decide, because || short-circuits.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
            {
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
                {
                    // As with the delete button, one wrapper supplies help text, title and text,
                    // all "Close".
                    IValueWrapper<String> textWrapper = new StringValueWrapper("Close");
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton(@"Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                    {
                        Controller              = this,
                        Id                       = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                        IsVisible                = new DelegateValueWrapper<Boolean?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                        ParentElement           = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText                 = textWrapper,
                        Title                    = textWrapper,
                        Text                     = textWrapper
                    };
                    // This is the same data-sentencevalues conversion as for the delete button,
                    // applied to this button's Text.
                    if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValues = new List<Object>();
                        StringFormatValueWrapper wrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> valueWrapper in wrapper.Values)
                        {
                            sentenceValues.Add(new
                            {
                                classes = String.Empty,
                                text = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                            });
                        }

                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    
                    // The click calls the client-side function CloseModalSupportView and makes no
                    // server request. This is also why the button has no
                    // GetServiceActionConfiguration call.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
                        new MVCViewElementJavascriptMethodCallTrigger
                        {
                            MethodName = "CloseModalSupportView"
                          });
                }
            }
            
            /// <summary>
            /// The back link is labelled "Cancel" and sits on the toolbar's left side.
            /// OpenInNewWindow always yields false, so the redirect replaces the current page.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
            {
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
                {
                    IValueWrapper<String> textWrapper = new StringValueWrapper("Cancel");
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"Community.Tendering.HolidayManagementBulkAction.nullCancel")
                    {
                        Controller              = this,
                        Id                       = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                        CssClass                 = @"LinkBack",
                        ParentElement           = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText                 = textWrapper,
                        Title                    = textWrapper,
                        Text                     = textWrapper,
                        OpenInNewWindow          = new DelegateValueWrapper<Boolean>(() => false)
                    };
                    // This is the same data-sentencevalues conversion used for the two buttons,
                    // applied to the link's Text.
                    if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValues = new List<Object>();
                        StringFormatValueWrapper wrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> valueWrapper in wrapper.Values)
                        {
                            sentenceValues.Add(new
                            {
                                classes = String.Empty,
                                text = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                            });
                        }

                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    
                    // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger
                    // fires. The fallback redirects to HolidayManagement/Index in the same area.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
                        new MVCViewElementRedirectToRefererTrigger
                        {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl,
                        FallBackAction = new MVCViewElementRedirectToActionTrigger()
                        {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = @"HolidayManagement", ActionName = @"Index"
                        }});
                    
                    // The link is registered with the service action of its fallback target,
                    // HolidayManagement.Index, not with an action of this controller.
                    GetServiceActionConfiguration(new[] {@"HolidayManagement.Index"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                }
            }
            
            /// <summary>
            /// The middle row holds one cell, whose contents are built by
            /// InitializeMainTableRowMiddleCell1Element. The delete button's grid argument refers
            /// to the result-list grid identified under this row's cell.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleElement()
            {
                if (_tblMainTableTrRowMiddle == null)
                {
                    // The row's ParentElement is the table, so InitializeMainTableElement must
                    // have assigned _tblMainTable before calling this, as it does.
                    this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id          = "tblMainTable_trRowMiddle",
                        ParentElement = this._tblMainTable
                    };
                    this._tblMainTableTrRowMiddle.Cells        = new MVCViewTableCellCollection();
                    // The cell is built before Add for the same reason as the other rows: adding
                    // the field first could add null.
                    this.InitializeMainTableRowMiddleCell1Element();
                    this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
                }
            }
        }
    }
}
