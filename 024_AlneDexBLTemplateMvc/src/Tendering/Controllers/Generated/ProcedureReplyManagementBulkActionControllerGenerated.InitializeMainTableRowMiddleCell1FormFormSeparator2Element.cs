/*
 * Lazily builds part of a page's view-element tree on the controller: a separator row inside the
 * form table, and the bottom row whose single cell holds a toolbar with a back link, a
 * cancel-replies button and a close-popup button. Each initializer creates its element only while
 * its backing field is null, sets the parent from another field, and calls each child's
 * initializer before adding that child's field to a collection. Parents must therefore be built
 * before children, and the top perspective toolbar must already exist before the bottom toolbar is
 * built. Model must be set beforehand, since several values are read from it during construction.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Comparers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.Exceptions.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Security.Services.Contracts;

using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.Mvc.Community.Utils;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Utils;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts;





#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
    {
        #region Methods

        
        /// <summary>
        /// Builds the separator row once; the null check makes repeated calls no-ops, so the row
        /// and its cell collection are never replaced.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // Must run before the Add below, because it is what fills the cell field; in the
                // other order the collection would receive null.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }

        }
	        
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // ParentElement is copied from the row field now, so calling this directly before
                // the row initializer leaves the cell with a null parent. The cell has no children
                // and serves only as a styled separator.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 };
            }

        }
	        
        /// <summary>
        /// Parented to _tblMainTable, so the main table must be initialized before this row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow { Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The cell initializer sets the field added on the next line and reads this row's
                // field as its parent, so the row must be assigned first, as it is above.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }

        }
	        
        /// <summary>
        /// The bottom cell has exactly one child, the toolbar holding the bottom buttons.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = _tblMainTableTrRowBottom };
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }

        }
	        
        /// <summary>
        /// Fills two collections: the back link goes on the left, the cancel and close buttons on
        /// the right, in that Add order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // DefaultSelected and Selected are read from the top perspective toolbar at
                // construction, so that field must be initialized first or this throws.
                // TranslatedTextFunction ignores the folder name and returns the folder label
                // unchanged.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", CssClass = "ToolBarPlaceHolder", ParentElement = _tblMainTableTrRowBottomTdCell1, DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected, Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, ReleaseName = "BusinessLine", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopCancelProcedureRepliesElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // Called only after both element collections are filled, so the hook receives the
                // complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }

        }
	        
        /// <summary>
        /// Builds the button that posts the selected procedure replies to the cancel action.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopCancelProcedureRepliesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies == null)
            {
                // One wrapper instance serves as both HelpText and Text, so both show the same
                // string.
                StringValueWrapper helpText_topCancelProcedureReplies_0 = new StringValueWrapper("Cancel");

                // IsVisible is a delegate, so the perspective is checked each time visibility is
                // evaluated, not just at construction; the button shows only in the
                // CancelProcedureReplies perspective.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancelProcedureReplies") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopCancelProcedureReplies", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies)), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = helpText_topCancelProcedureReplies_0, Text = helpText_topCancelProcedureReplies_0 };
                // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes
                // an object with an empty key; a value without HasValue becomes an empty string,
                // e.g. values "3" and none give [{key:"",value:"3"},{key:"",value:""}].
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var stringFormatWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies.Text as StringFormatValueWrapper;
                    foreach (var val in stringFormatWrapper.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }

                    // The list is stored as JSON in the data-sentencevalues HTML attribute,
                    // encoded for use in an attribute.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // Posts via Ajax to CancelProcedureRepliesProcedureReplys with the result grid's
                // multi-selection, resolved through GetId, plus perspective, initAction and
                // docUniqueIdentifier. Perspective and initAction are converted to strings now, so
                // later changes to Model are not reflected in what is sent.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "ProcedureReplyManagementBulkAction", ActionName = "CancelProcedureRepliesProcedureReplys", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} }, new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier }) });

                // Passes the same controller.action name that the click trigger targets, together
                // with the button.
                GetServiceActionConfiguration(new List<string>{"ProcedureReplyManagementBulkAction.CancelProcedureRepliesProcedureReplys"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies);
            }

        }
	        
        /// <summary>
        /// Builds the close button, which runs only client-side script and makes no server request.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                StringValueWrapper helpText_closeSupportView_0 = new StringValueWrapper("Close");

                // Visible when DisplayViewAsPopup holds true or the controller is a support
                // controller; the popup flag is read first, so it is evaluated even for support
                // controllers.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = helpText_closeSupportView_0, Text = helpText_closeSupportView_0 };
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var stringFormatWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var val in stringFormatWrapper.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // Clicking calls the client-side CloseModalSupportView function.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }

        }
	        
        /// <summary>
        /// Builds the back link that leaves this page, labelled with the same text as the cancel
        /// button.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // OpenInNewWindow is a delegate that returns false, so the link always opens in
                // the same window.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.nullCancel") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // Same attribute serialization as for the buttons; it applies only when Text holds
                // a StringFormatValueWrapper.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var stringFormatWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (var val in stringFormatWrapper.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // Referer is a lambda, so PreviousContextUrl is read when the trigger runs rather
                // than now; the trigger also carries a redirect to ProcedureReplyManagement Index
                // as its fallback action.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => this.Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "ProcedureReplyManagement", ActionName = "Index" } });

                // Uses the key of the fallback action, ProcedureReplyManagement.Index, rather than
                // one for this controller.
                GetServiceActionConfiguration(new List<string>{"ProcedureReplyManagement.Index"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }

        }
	        

        #endregion

    }
}
