/*
 * Builds the view elements for the bottom toolbar (row 3) of the buyer catalog summary page: a
 * button that opens the catalog's item list, an edit button, a close button and a back link. It
 * also builds two empty div areas that are published through ViewData. Every initializer is lazy:
 * it returns at once when its backing field is already set; otherwise it builds the element,
 * stores it in that field and then attaches click triggers through the field. InitializeElements
 * runs the base step first, then the main form, steps area and approval area, and runs the
 * OnAfterInitializeElements hook last. CleanElements nulls every element field so that the next
 * pass builds fresh elements. InitializeModelAttributes gives the model an empty current catalog,
 * and CreateModel creates the model for the Index action with the controller's current
 * perspective.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Filters;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace;
using Fenlalio.BI.MvcLib.Components;
using AlneDex.CommonBusiness.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region BuyerCatalogSummaryControllerGenerated
    // Controller: BuyerCatalogSummaryController
    public abstract partial class BuyerCatalogSummaryControllerGenerated
        : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogSummaryModel>
    {
        #region Elements: Initializes properties and data for all elements that the controller has

        #region tblContainerTrRow3TdCell1TbToolBarPlaceHolderCatalogItemListButton

        /// <summary>
        /// Builds the "View Items List" button. The null check on the backing field makes repeat
        /// calls do nothing until CleanElements resets the field. The redirect arguments below are
        /// read from base.Model.CurrentCatalog.Value when this method runs, so the current catalog
        /// must already be loaded. If it is not, the button carries the ids of whatever catalog the
        /// model held at that moment.
        /// </summary>
        public virtual void InitializeContainerRow3Cell1ToolBarPlaceHolderCatalogItemListButtonElement()
        {
            if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogItemListButton != null)
                return;

            // One wrapper is assigned to both HelpText and Text, so the tooltip-style help and the
            // visible label always show the same string.
            IValueWrapper<string> helpText = new StringValueWrapper(@"View Items List");
            BuyerCatalogSummaryControllerGenerated controller = this;

            
            MVCViewButton tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton;

            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton = new MVCViewButton(@"BusinessLine.Tendering.BuyerCatalogSummary.btnCatalogItemListButton");

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton.Controller = this;

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton.Id = @"tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton";

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton.CssClass = @"btn btn-secondary btn-sm";

            
            // The row-3 toolbar placeholder field is read as it stands at this moment. The
            // placeholder has to be initialized before this button if the button is to be attached
            // to it.
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton.ParentElement = _tblContainerTrRow3TdCell1TbToolBarPlaceHolder;

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton.HelpText = helpText;

            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton.Text = helpText;

            // The new button is stored in the controller field before the remaining steps, because
            // everything after this line works through that field rather than the local variable.
            controller._tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogItemListButton = tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton;

            // Only a StringFormatValueWrapper label gets a data-sentencevalues HTML attribute.
            // Each of the wrapper's values becomes an object with an empty Name. A value whose
            // HasValue is false is written as an empty string. For example, the values "A" and an
            // unset value give [{Name:"",Value:"A"},{Name:"",Value:""}].
            if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogItemListButton.Text is StringFormatValueWrapper)
            {
                List<Object> tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton_sentencevalues = new List<object>();

                StringFormatValueWrapper __Wrapper = (StringFormatValueWrapper)_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogItemListButton.Text;

                foreach(IValueWrapper<string> text in __Wrapper.Values)
                    tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton_sentencevalues.Add(new { Name=string.Empty, Value=text.HasValue ? text.Value : string.Empty });

                _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogItemListButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogItemListButton_sentencevalues);
            }

            // A click redirects to BuyerCatalogItemsListView/Index in this controller's AREA_NAME.
            // It passes the catalog's Id as bCatId and its CompanyCreationCode as
            // bCatCompanyCreationCode. This line dereferences CurrentCatalog.Value, which
            // InitializeModelAttributes sets to a new BuyerCatalogModel, so it is non-null unless
            // something else replaces it with null.
            _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogItemListButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName=AREA_NAME, ControllerName=@"BuyerCatalogItemsListView", ActionName=@"Index", Arguments=new MVCViewArgumentCollection(new[] { new MVCViewArgument{ Name=@"bCatId", Value=base.Model.CurrentCatalog.Value.Id},new MVCViewArgument{ Name=@"bCatCompanyCreationCode", Value=base.Model.CurrentCatalog.Value.CompanyCreationCode} }) });

            
            // The action key "BuyerCatalogItemsListView.Index" follows the
            // ControllerName.ActionName pattern of the redirect above. If the redirect target
            // changes, change this key with it so the configuration lookup concerns the same
            // action.
            GetServiceActionConfiguration(new string[]{ @"BuyerCatalogItemsListView.Index" }, _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogItemListButton);
            
        }

        #endregion

        #region tblContainerTrRow3TdCell1TbToolBarPlaceHolderCatalogEditButton

        /// <summary>
        /// Builds the "Edit" button using the same lazy, field-guarded pattern as the item-list
        /// button. Its visibility depends on which company the current user belongs to.
        /// </summary>
        public virtual void InitializeContainerRow3Cell1ToolBarPlaceHolderCatalogEditButtonElement()
        {
            if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogEditButton != null)
                return;

            IValueWrapper<string> helpText = new StringValueWrapper(@"Edit");
            BuyerCatalogSummaryControllerGenerated controller = this;

            
            MVCViewButton tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton;

            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton = new MVCViewButton(@"BusinessLine.Tendering.BuyerCatalogSummary.btnCatalogEditButton");

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton.Controller = this;

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton.Id = @"tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton";

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton.CssClass = @"btn btn-secondary btn-sm";

            // Visibility is a delegate, so it is worked out each time it is read, not when the
            // button is built. The button shows only when the current user's company code equals
            // the catalog's creation company code. object.Equals returns true when both codes are
            // null, so a catalog and user without codes would still show the button. The delegate
            // reads CurrentCatalog.Value at evaluation time, so a catalog loaded later is taken
            // into account.
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton.IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(UserContext.CurrentUserContext.CurrentCompanyCode, base.Model.CurrentCatalog.Value.CompanyCreationCode.Value)));

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton.ParentElement = _tblContainerTrRow3TdCell1TbToolBarPlaceHolder;

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton.HelpText = helpText;

            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton.Text = helpText;

            controller._tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogEditButton = tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton;

            if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogEditButton.Text is StringFormatValueWrapper)
            {
                List<Object> tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton_sentencevalues = new List<object>();

                StringFormatValueWrapper __Wrapper = (StringFormatValueWrapper)_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogEditButton.Text;

                foreach(IValueWrapper<string> text in __Wrapper.Values)
                    tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton_sentencevalues.Add(new { Name=string.Empty, Value=text.HasValue ? text.Value : string.Empty });

                _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogEditButton_sentencevalues);
            }

            // Unlike the item-list redirect, only bCatId is passed to BuyerCatalogEdit/Update. The
            // catalog's company code is not part of the edit request.
            _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogEditButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName=AREA_NAME, ControllerName=@"BuyerCatalogEdit", ActionName=@"Update", Arguments=new MVCViewArgumentCollection(new[] { new MVCViewArgument{ Name=@"bCatId", Value=base.Model.CurrentCatalog.Value.Id} }) });

            
            // This key must stay in step with the edit trigger's ControllerName and ActionName,
            // "BuyerCatalogEdit" and "Update".
            GetServiceActionConfiguration(new string[]{ @"BuyerCatalogEdit.Update" }, _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogEditButton);
            
        }

        #endregion

        #region tblContainerTrRow3TdCell1TbToolBarPlaceHolderClosePopUp

        /// <summary>
        /// Builds the "Close" button. It has no CssClass, so it gets no styling from this method,
        /// unlike the other two toolbar buttons.
        /// </summary>
        public virtual void InitializeContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp != null)
                return;

            IValueWrapper<string> helpText = new StringValueWrapper(@"Close");
            BuyerCatalogSummaryControllerGenerated controller = this;

            
            MVCViewButton tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp;

            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp = new MVCViewButton(@"BusinessLine.Tendering.BuyerCatalogSummary.tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp");

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp.Controller = this;

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp.Id = @"tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp";

            // The close button is shown when the model says the view is displayed as a popup, or
            // when this is a support controller. The || operator means IsSupportController is read
            // only when the popup flag is false. Both .Value steps on DisplayViewAsPopup must
            // succeed whenever visibility is evaluated, so that property must hold a value by
            // then.
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.DisplayViewAsPopup.Value.Value || IsSupportController));

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp.ParentElement = _tblContainerTrRow3TdCell1TbToolBarPlaceHolder;

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp.HelpText = helpText;

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp.Text = helpText;

            controller._tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp;

            if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                List<Object> tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp_sentencevalues = new List<object>();

                StringFormatValueWrapper __Wrapper = (StringFormatValueWrapper)_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text;

                foreach(IValueWrapper<string> text in __Wrapper.Values)
                    tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp_sentencevalues.Add(new { Name=string.Empty, Value=text.HasValue ? text.Value : string.Empty });

                _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp_sentencevalues);
            }

            // A click calls the client-side JavaScript function CloseModalSupportView instead of
            // redirecting on the server. That is why no GetServiceActionConfiguration call follows
            // for this button.
            _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName=@"CloseModalSupportView" });

            
        }

        #endregion

        #region tblContainerTrRow3TdCell1TbToolBarPlaceHolderBack

        /// <summary>
        /// Builds the "Back" link. Its label is a StringBuilderValueWrapper with a single "Back"
        /// part, and no HelpText is set.
        /// </summary>
        public virtual void InitializeContainerRow3Cell1ToolBarPlaceHolderBackElement()
        {
            if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack != null)
                return;

            BuyerCatalogSummaryControllerGenerated controller = this;

            
            MVCViewLink tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack;

            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack = new MVCViewLink();

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack.Controller = this;

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack.Id = @"tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack";

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack.CssClass = @"LinkBack";

            
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack.ParentElement = _tblContainerTrRow3TdCell1TbToolBarPlaceHolder;

            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack.Text = new StringBuilderValueWrapper {Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@"Back") }) };

            // OpenInNewWindow is a delegate that always returns false, so the link opens in the
            // same window.
            tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false));

            controller._tblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack;

            if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
            {
                List<Object> tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack_sentencevalues = new List<object>();

                StringFormatValueWrapper __Wrapper = (StringFormatValueWrapper)_tblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text;

                foreach(IValueWrapper<string> text in __Wrapper.Values)
                    tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack_sentencevalues.Add(new { Name=string.Empty, Value=text.HasValue ? text.Value : string.Empty });

                _tblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack_sentencevalues);
            }

            // Referer is given as a lambda, so PreviousContextUrl is read from the model when the
            // trigger uses it, not when the link is built. A previous URL set after initialization
            // is therefore still used.
            _tblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer=() => (base.Model.PreviousContextUrl) });

            
        }

        #endregion

        #region divStepsArea

        /// <summary>
        /// Creates an empty div with Id "divStepsArea" and no parent element. The div is stored in
        /// its field and also in ViewData, so a view can reach it through either.
        /// </summary>
        public virtual void InitializeStepsAreaElement()
        {
            if (_divStepsArea != null)
                return;

            BuyerCatalogSummaryControllerGenerated controller = this;

            MVCViewDiv divStepsArea;

            divStepsArea = new MVCViewDiv();

            
            divStepsArea.Controller = this;

            divStepsArea.Id = @"divStepsArea";

            controller._divStepsArea = divStepsArea;

            // ViewData is keyed by the same string as the element Id. Renaming one without the
            // other breaks any lookup that relies on them matching.
            base.ViewData["divStepsArea"] = this._divStepsArea;

            
        }

        #endregion

        #region divApprovalArea

        /// <summary>
        /// Same pattern as the steps area, for the "divApprovalArea" div: it is created once, given
        /// no parent and published to ViewData under its Id.
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            if (_divApprovalArea != null)
                return;

            BuyerCatalogSummaryControllerGenerated controller = this;

            MVCViewDiv divApprovalArea;

            divApprovalArea = new MVCViewDiv();

            
            divApprovalArea.Controller = this;

            divApprovalArea.Id = @"divApprovalArea";

            controller._divApprovalArea = divApprovalArea;

            base.ViewData["divApprovalArea"] = this._divApprovalArea;

            
        }

        #endregion

        #region Main

        /// <summary>
        /// The order matters. The base elements come first, then the main form, steps area and
        /// approval area. OnAfterInitializeElements comes last, so that hook sees every element
        /// this method builds. Because each initializer returns early when its field is set,
        /// running this again without CleanElements keeps the existing elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            InitializeStepsAreaElement();

            InitializeApprovalAreaElement();

            this.OnAfterInitializeElements();
        }

        #endregion

        #region Perspective PlaceHolders

        /// <summary>
        /// Returns null for every key. The current perspective is read but no value is chosen from
        /// it. All three perspective methods are virtual, so overriding them is how
        /// perspective-specific text can be supplied.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogSummaryPerspectiveEnum? currentPerspective = base.Model.CurrentPerspective;
            return value;
        }

        /// <summary>
        /// Returns null for every key, in the same way as the value method above, but for help
        /// text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> helpText = null;
            AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogSummaryPerspectiveEnum? currentPerspective = base.Model.CurrentPerspective;
            return helpText;
        }

        /// <summary>
        /// Returns null for every key, in the same way, but for tool tips.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toolTip = null;
            AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogSummaryPerspectiveEnum? currentPerspective = base.Model.CurrentPerspective;
            return toolTip;
        }
        #endregion

        #endregion

        /// <summary>
        /// Resets every element field to null: row 1's toolbar, row 2's summary form and its
        /// label/textbox pairs, row 3's toolbar, and both div areas. Each initializer skips work
        /// while its field is set, so calling this is what lets a later InitializeElements pass
        /// build new elements. Entries already put into ViewData are not touched here.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblContainer = null;

            _tblContainerTrRow1 = null;

            _tblContainerTrRow1TdCell1 = null;

            _tblContainerTrRow1TdCell1TbToolBar = null;
            _btnCatalogDetailsButton = null;
            _btnCatalogItemListButton = null;
            _btnCatalogEditButton = null;
            _tblContainerTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _tblContainerTrRow1TdCell1TbToolBarLnkBack = null;

            _tblContainerTrRow2 = null;

            _tblContainerTrRow2TdCell1 = null;

            _tblContainerTrRow2TdCell1TblForm = null;

            _tblContainerTrRow2TdCell1TblFormTrMain = null;

            _tblContainerTrRow2TdCell1TblFormTrMainTdCell1 = null;
            _sumSummaryInfo = null;
            _sumSummaryInfoTblCatalogSummary = null;

            _sumSummaryInfoTblCatalogSummaryTrRow1 = null;

            _sumSummaryInfoTblCatalogSummaryTrRow1TdCell1 = null;
            _lblContractUniqueIdentifierGen = null;

            _sumSummaryInfoTblCatalogSummaryTrRow1TdCell2 = null;
            _txtUniqueIdentifierTextBoxGen = null;

            _sumSummaryInfoTblCatalogSummaryTrRow2 = null;

            _sumSummaryInfoTblCatalogSummaryTrRow2TdCell1 = null;
            _lblContractTitleGen = null;

            _sumSummaryInfoTblCatalogSummaryTrRow2TdCell2 = null;
            _txtCatalogTitleTextBoxGen = null;

            _sumSummaryInfoTblCatalogSummaryTrRow3 = null;

            _sumSummaryInfoTblCatalogSummaryTrRow3TdCell1 = null;
            _lblContractReferenceGen = null;

            _sumSummaryInfoTblCatalogSummaryTrRow3TdCell2 = null;
            _txtCatalogReferenceTextBoxGen = null;

            _sumSummaryInfoTblCatalogSummaryTrRow4 = null;

            _sumSummaryInfoTblCatalogSummaryTrRow4TdCell1 = null;
            _lblContractTypeGen = null;

            _sumSummaryInfoTblCatalogSummaryTrRow4TdCell2 = null;
            _lblCatalogTypeTextBoxGen = null;

            _sumSummaryInfoTblCatalogSummaryTrRow6 = null;

            _sumSummaryInfoTblCatalogSummaryTrRow6TdCell1 = null;
            _lblContractMainCategoryGen = null;

            _sumSummaryInfoTblCatalogSummaryTrRow6TdCell2 = null;
            _txtMainCategoryTextBoxGen = null;

            _sumSummaryInfoTblCatalogSummaryTrSeparatorRow = null;

            _sumSummaryInfoTblCatalogSummaryTrRow7 = null;

            _sumSummaryInfoTblCatalogSummaryTrRow7TdCell1 = null;

            _sumSummaryInfoTblCatalogSummaryTrSeparatorRow2 = null;

            _tblContainerTrRow3 = null;

            _tblContainerTrRow3TdCell1 = null;

            _tblContainerTrRow3TdCell1TbToolBarPlaceHolder = null;
            _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogDetailsButton = null;
            _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogItemListButton = null;
            _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogEditButton = null;
            _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _tblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
            _divStepsArea = null;
            _divApprovalArea = null;
        }
        /// <summary>
        /// Sets no defaults, so the model keeps whatever values CreateModel and
        /// InitializeModelAttributes give it.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        protected override void InitializeModelAttributes()
        {
            // Gives CurrentCatalog a new, empty BuyerCatalogModel. Without this, the toolbar code
            // that dereferences CurrentCatalog.Value would meet null before real catalog data is
            // assigned.
            base.Model.CurrentCatalog.Value = new BuyerCatalogModel();
        }

        #region Form: MainForm
        /// <summary>
        /// Empty body, so posted form data is not copied into the model by this method.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        /// <summary>
        /// Creates the model for the Index initialization action, passing the controller's
        /// _currentPerspective field as the perspective.
        /// </summary>
        protected override BuyerCatalogSummaryModel CreateModel()
        {
            return new BuyerCatalogSummaryModel(BuyerCatalogSummaryInitActionEnum.Index, _currentPerspective);
        }
    }
    #endregion
}
