/*
 * Builds, on first call, part of the control tree for the bulk-action page. It covers three
 * toolbar controls (a Cancel button, a Close button and a back link) and the main table's middle
 * row down to the page-title span. Each Initialize method creates its element only while the
 * backing field is null, sets its id, CSS class, parent and texts, and stores it, so later calls
 * reuse the same instance. Container methods create an empty child collection, call the child's
 * Initialize method, then add the now-filled child field. Click behaviour is attached as triggers:
 * an AJAX POST to a controller action, a JavaScript call, or a redirect to the referring page with
 * a fallback action.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.Mvc.ReferenceData.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Security;
using System.Web.UI.WebControls;
using System.Web.UI;
using StarterSTSLib;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller that handles all requests for page PageRedirectionManagementBulkAction
    /// </summary>
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel> 
    {
        /// <summary>
        /// Creates the Cancel toolbar button once. The button posts the rows selected in the result
        /// grid, together with the current perspective and init action, to the
        /// CancelPageRedirections action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopCancelElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, help
                // text and caption all show the same string.
                StringValueWrapper helpTextExpr = new StringValueWrapper("Cancel");
        
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel = new MVCViewButton("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancel",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, PageRedirectionManagementBulkActionPerspectiveEnum.Cancel)),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpTextExpr,
                    Title = helpTextExpr,
                    Text = helpTextExpr,
                };

                // This branch runs only when the caption is a format wrapper. Each of the
                // wrapper's values is then copied, in order, into a JSON list written to the
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatExpr = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueExpression in stringFormatExpr.Values)
                    {
                        sentenceValues.Add(new
                        {
                            DisplayPath = string.Empty,
                            Value = valueExpression.HasValue ? valueExpression.Value : string.Empty
                        });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger is sent with AJAX as a POST, and BlockForm is set so the form is
                // blocked while the request runs.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PageRedirectionManagementBulkAction",
                    ActionName = "CancelPageRedirections",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // This argument carries the result grid's selection, with
                            // multi-selection enabled so that several rows can be sent. GetId
                            // turns the grid's element id into the id used for the lookup.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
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
                        },
                    })
                });

                // The button is passed to GetServiceActionConfiguration with the key of the action
                // it posts to, "PageRedirectionManagementBulkAction.CancelPageRedirections".
                this.GetServiceActionConfiguration(new string[] { "PageRedirectionManagementBulkAction.CancelPageRedirections" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel);
            }
        }

        /// <summary>
        /// Creates the Close button once. It runs only client-side script and makes no server
        /// request, so unlike the other two controls it is not passed to
        /// GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper helpTextExpr = new StringValueWrapper("Close");
        
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpTextExpr,
                    Title = helpTextExpr,
                    Text = helpTextExpr,
                };

                // This is the same format-wrapper serialization as for the Cancel button, here
                // applied to the "Close" caption.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatExpr = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueExpression in stringFormatExpr.Values)
                    {
                        sentenceValues.Add(new
                        {
                            DisplayPath = string.Empty,
                            Value = valueExpression.HasValue ? valueExpression.Value : string.Empty
                        });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking calls the page's JavaScript function CloseModalSupportView by name, so
                // that function must exist in the rendered page.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Creates the back link once; its caption is "Cancel" even though it is a link rather than
        /// a button. It returns the user to the page they came from.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper helpTextExpr = new StringValueWrapper("Cancel");
        
                // The resource key "nullCancel" is used exactly as written.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Tendering.PageRedirectionManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpTextExpr,
                    Title = helpTextExpr,
                    Text = helpTextExpr,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // This is the same format-wrapper serialization as for the two buttons, here
                // applied to the link's caption.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatExpr = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueExpression in stringFormatExpr.Values)
                    {
                        sentenceValues.Add(new
                        {
                            DisplayPath = string.Empty,
                            Value = valueExpression.HasValue ? valueExpression.Value : string.Empty
                        });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The referer is a lambda, so PreviousContextUrl is read from the model when the
                // trigger runs, not when the link is built. FallBackAction names the
                // PageRedirectionManagement Index action as the alternative target.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "PageRedirectionManagement",
                        ActionName = "Index"
                    }
                });

                // The link is passed to GetServiceActionConfiguration under the key of its
                // fallback action, "PageRedirectionManagement.Index".
                this.GetServiceActionConfiguration(new string[] { "PageRedirectionManagement.Index" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
        /// <summary>
        /// Creates the main table's middle row once and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // The row field is set before the cell is initialized, because the cell's constructor
            // reads this field as its ParentElement. Reversing the order would leave the cell with
            // a null parent.
            if (this._tblMainTableTrRowMiddle == null)
            {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                };

                // The cell collection must exist before the Add call below, and
                // InitializeMainTableRowMiddleCell1Element must run first so that the cell field
                // it adds is not null.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Creates the middle row's only cell and puts the form table inside it. The cell's
        /// ParentElement is read from _tblMainTableTrRowMiddle, so this should run after that row
        /// exists, as it does when called from InitializeMainTableRowMiddleElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle,
                };
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Creates the form table and its rows. The table field is assigned first, so each row
        /// built below sees it as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1,
                };
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each pair of lines initializes one row and then adds it. The order of these
                // pairs sets the order of the rows in ChildElements: page title, widget, first
                // separator, title, search text, grid, second separator.
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                // The grid row added here is where the result grid sits, and the Cancel button's
                // selection argument reads that grid by id.
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        /// <summary>
        /// Creates the page-title row once, with a single cell. As with the other rows, the row
        /// field is assigned before its cell is initialized, so the cell gets a non-null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };

                // The Cells collection must exist before the child cell is added; the child's
                // Initialize method runs first so the field being added is set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        /// <summary>
        /// Creates the page-title cell and puts the title span inside it. It follows the same
        /// pattern of creating the element, creating the children collection, initializing the
        /// child and then adding it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        /// <summary>
        /// Creates the page-title span. Its help text, tooltip and caption all come from the
        /// perspective placeholder helpers under the key "Title", so they can differ by
        /// perspective, unlike the fixed captions of the toolbar controls.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText(@"Title"),
                    Title = InitializePerspectivePlaceholderToolTip(@"Title"),
                };
                // The caption is set only after the span has been constructed and stored, because
                // the placeholder helper receives the span itself as an argument.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
    }
}
