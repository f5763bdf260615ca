/*
 * Builds, on first request, the view elements for part of the TSA rules bulk-action screen: the
 * Delete, Print and Close buttons and the Back link in the top toolbar, plus the middle table row
 * and its first cell. Each Initialize method creates its element only while the backing field is
 * null, so repeated calls reuse the same element and never add a click trigger twice. Elements are
 * linked upward through ParentElement and downward through Cells or ChildElements, so a parent
 * must be built before its children read it. Delete and Print post the grid's selected rows by
 * Ajax, while Close runs a client script and Back redirects.
 */
#region Imports

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Model;

#endregion //Imports

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        #region ---------------------------------------- INIT METHODS -----------------------------
        /// <summary>
        /// Creates the toolbar Delete button, shown only in the Delete perspective, which posts the
        /// selected result-grid rows to DeleteTSARules.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            // The null check makes this method idempotent, so calling it from several places still
            // yields one button with one click trigger.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                // One wrapper serves as help text, title and label, so all three show the same
                // resource string.
                var textVariable = new StringValueWrapper(Community.Tsaproxy.TSARulesManagementBulkAction.nullDelete);
                
// ParentElement reads the toolbar field at this moment, so the toolbar must already be initialized
// or the button gets a null parent; IsVisible is a delegate, so visibility follows the perspective
// each time it is evaluated.
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, (TSARulesManagementBulkActionPerspectiveEnum.Delete))),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = textVariable,
                    Title = textVariable,
                    Text = textVariable                    
                };

                

                // This step runs only when the label is a format wrapper; a plain string label
                // adds no data-sentencevalues attribute.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper swrStr = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
                    foreach (var item in swrStr.Values)
                    {
                        // Each format value becomes an object with an empty type; a value that is
                        // not set becomes an empty string, so values "A" and unset serialize as
                        // [{type:"",value:"A"},{type:"",value:""}].
                        _sentenceValues.Add(new { type = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    // The list is serialized in a form fit for an HTML attribute, so the client
                    // can read the sentence values from the rendered button.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                
// The click trigger sends a blocking Ajax POST; the perspective and initAction arguments are
// turned into strings now, at build time, not at click time.
this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "TSARulesManagementBulkAction",
                    ActionName = "DeleteTSARules",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The selection argument is resolved from the result grid's client id
                            // through GetId and allows several rows, so the action receives every
                            // checked row under this parameter name.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                    }
                    
                });
                // The "Controller.Action" key passed here matches the trigger's target, tying the
                // button to the DeleteTSARules service action configuration.
                base.GetServiceActionConfiguration(new List<string>() { "TSARulesManagementBulkAction.DeleteTSARules" },
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                
            }
        }


        /// <summary>
        /// Mirrors the Delete button, but is visible only in the Print perspective and posts the
        /// same selection, perspective and initAction arguments to PrintTSARules.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopPrintElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint == null)
            {
                var textVariable = new StringValueWrapper(Community.Tsaproxy.TSARulesManagementBulkAction.nullPrint);
                
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint = new MVCViewButton("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopPrint")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopPrint",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, (TSARulesManagementBulkActionPerspectiveEnum.Print))),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = textVariable,
                    Title = textVariable,
                    Text = textVariable                    
                };

                

                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper swrStr = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint.Text as StringFormatValueWrapper;
                    foreach (var item in swrStr.Values)
                    {
                        _sentenceValues.Add(new { type = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                
// As with Delete, the argument values are fixed when this trigger is built, and the form is
// blocked while the Ajax request runs.
this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "TSARulesManagementBulkAction",
                    ActionName = "PrintTSARules",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                    }
                    
                });
                // Registers the button against the PrintTSARules service action key, matching its
                // click target.
                base.GetServiceActionConfiguration(new List<string>() { "TSARulesManagementBulkAction.PrintTSARules" },
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint);
                
            }
        }


        /// <summary>
        /// Creates the Close button, which closes the modal on the client instead of calling a
        /// server action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // The label is the literal "Close" rather than a resource entry, so it is not
                // localized like the other buttons.
                var textVariable = new StringValueWrapper("Close");
                
// The button shows when the view is displayed as a popup or when this controller is a support
// controller; it has no CssClass, unlike the Delete and Print buttons.
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = textVariable,
                    Title = textVariable,
                    Text = textVariable                    
                };

                

                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper swrStr = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in swrStr.Values)
                    {
                        _sentenceValues.Add(new { type = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // The JavaScript trigger calls CloseModalSupportView in the page, with no server
                // round trip and no arguments.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }


        /// <summary>
        /// Creates the Back link, which returns the user to the page recorded as the previous
        /// context, with the rules list as the fallback target.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var textVariable = new StringValueWrapper(Community.Tsaproxy.TSARulesManagementBulkAction.nullCancel);
                
// The link's constructor key is the nullCancel resource name rather than an element-path key, and
// OpenInNewWindow always yields false, so the redirect stays in the current window.
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Tsaproxy.TSARulesManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = textVariable,
                    Title = textVariable,
                    Text = textVariable,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
                };

                

                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper swrStr = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var item in swrStr.Values)
                    {
                        _sentenceValues.Add(new { type = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                
// Referer is a delegate, so PreviousContextUrl is read when the trigger runs; FallBackAction names
// the TSARulesManagement Index action as the other redirect target.
this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = delegate () { return this.Model.PreviousContextUrl; },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger() { 
                      Controller = this,
                      AreaName = AREA_NAME,
                      ControllerName = "TSARulesManagement",
                      ActionName = "Index"

                    }
                    
                });
                // Registers the link against the TSARulesManagement.Index service action key, the
                // same action as the fallback redirect.
                base.GetServiceActionConfiguration(new List<string>() { "TSARulesManagement.Index" },
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                
            }
        }

        /// <summary>
        /// Builds the middle row of the main table, whose single cell holds the form and the result
        /// grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                
                // The row field is assigned before the cell is built because the cell's
                // initializer reads it as its ParentElement.
                this._tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                };
                // The Cells collection must exist before the cell is added; if the cell was
                // already built elsewhere, its initializer does nothing and the existing cell is
                // added here.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
                
            }
        }


        /// <summary>
        /// Builds the middle row's first cell and hangs the form element under it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                
                // The cell's parent is read from the row field, so this cell must be built after
                // the middle row when called directly.
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle,
                };
                // The child collection is created first, then the form initializer runs and reads
                // this cell as its parent, and finally the form is added to the collection.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
                
            }
        }
        #endregion //---------------------------------- INIT METHODS ------------------------
    }
}
