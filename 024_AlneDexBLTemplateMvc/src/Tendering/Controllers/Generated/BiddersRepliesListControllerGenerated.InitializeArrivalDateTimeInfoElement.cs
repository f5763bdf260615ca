/*
 * Builds the view elements of the bidders and replies list screen: a read-only arrival date box
 * and a supplier business card zone for each row, a top strip holding two publish buttons, and a
 * fieldset title and help text that depend on the current perspective. InitializeElements runs the
 * base setup, then the main form, then the after-initialize hook. The strip and its buttons are
 * built once into shared fields, each only while its field is null, so repeated calls never add
 * children twice. Row elements are built new on every call and carry the row index in their ids.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BiddersRepliesListControllerGenerated
        : BusinessLineControllerBase<BiddersRepliesListModel>
    {
    /// <summary>
    /// Builds the arrival date box for one list row, with the owning column as its parent. Id and
    /// Name embed the row index, so row 3 yields "dtmbArrivalDateTimeInfo_3" and rows stay distinct
    /// on the page.
    /// </summary>
    public virtual MVCViewDateTimeBox InitializeArrivalDateTimeInfoElement(MVCViewElement arrivalDateTimeColumn, ProcedureBiddersRepliesListToPublishItemModelValueNode item, int rowIdxBiddersRepliesList)
    {
#pragma warning disable 0219 //disable unused warnings
        StringValueWrapper emptyStringValueWrapper = new StringValueWrapper(string.Empty);
#pragma warning restore 0219

        MVCViewDateTimeBox dtmbArrivalDateTimeInfo = new MVCViewDateTimeBox("BusinessLine.Tendering.BiddersRepliesList.dtmbArrivalDateTimeInfo@");
          dtmbArrivalDateTimeInfo.Controller = this;
          dtmbArrivalDateTimeInfo.Id = $"dtmbArrivalDateTimeInfo_{rowIdxBiddersRepliesList}";
          dtmbArrivalDateTimeInfo.Name = $"dtmbArrivalDateTimeInfo_{rowIdxBiddersRepliesList}";
          // ValueNode is a delegate that reads the row's node when it is called, while Value below
          // copies the node reference once, at build time.
          dtmbArrivalDateTimeInfo.ValueNode = () => item.Value.ArrivalDateTime;
          // The box is never enabled here, so the arrival date is shown but not edited.
          dtmbArrivalDateTimeInfo.IsEnabled = false;
          dtmbArrivalDateTimeInfo.ParentElement = arrivalDateTimeColumn;
          dtmbArrivalDateTimeInfo.HelpText = emptyStringValueWrapper;
          dtmbArrivalDateTimeInfo.Title = emptyStringValueWrapper;
          dtmbArrivalDateTimeInfo.Value = item.Value.ArrivalDateTime;
          // ValidateWorkingHours is evaluated once here under the key "item_ArrivalDateTime" and
          // stored as a fixed boolean. It does not track later changes the way the delegate-based
          // visibility of the buttons does.
          dtmbArrivalDateTimeInfo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbArrivalDateTimeInfo, "item_ArrivalDateTime"));
            // The bridge identifier is attached only when the row has a value, the date node
            // exists and the node itself is enabled; otherwise the node keeps whatever NodeId it
            // had.
            if (item.HasValue && item.Value.ArrivalDateTime != null && item.Value.ArrivalDateTime.IsEnabled) 
            {
                MVCViewElementNodeIdentifier dtmbArrivalDateTimeInfoBridgeData = new MVCViewElementNodeIdentifier(item.Value.ArrivalDateTime);
                // The bridge name adds "_txt" to the box name, so row 3 gives
                // "dtmbArrivalDateTimeInfo_txt_3".
                dtmbArrivalDateTimeInfoBridgeData.Name = $"dtmbArrivalDateTimeInfo_txt_{rowIdxBiddersRepliesList}";
                item.Value.ArrivalDateTime.NodeId = dtmbArrivalDateTimeInfoBridgeData;
        }
            return dtmbArrivalDateTimeInfo;
        }
    /// <summary>
    /// Builds the content zone for one row that loads a company business card. The zone gets its
    /// own row-indexed id, for example "tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_0" for
    /// row 0.
    /// </summary>
    public virtual MVCViewContentZone InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(MVCViewElement supplierBusinessCardColumn, ProcedureBiddersRepliesListToPublishItemModelValueNode item, int rowIdxBiddersRepliesList)
    {
        MVCViewContentZone tdSupplierBusinessCardP2GenSupplierBusinessCardMVCContentZoneElement = new MVCViewContentZone(null);
        tdSupplierBusinessCardP2GenSupplierBusinessCardMVCContentZoneElement.Controller = this;
        tdSupplierBusinessCardP2GenSupplierBusinessCardMVCContentZoneElement.Id = $"tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_{rowIdxBiddersRepliesList}";
        tdSupplierBusinessCardP2GenSupplierBusinessCardMVCContentZoneElement.ParentElement = supplierBusinessCardColumn;
        // LoadOnce mode is set on the zone so its content is requested a single time rather than
        // on each refresh.
        tdSupplierBusinessCardP2GenSupplierBusinessCardMVCContentZoneElement.Mode = ContentZoneModeEnum.LoadOnce;
        tdSupplierBusinessCardP2GenSupplierBusinessCardMVCContentZoneElement.MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard";
        tdSupplierBusinessCardP2GenSupplierBusinessCardMVCContentZoneElement.ActionName = @"BusinessCard";
        // The card action receives four arguments: the row's company code, the card type from the
        // model, and the current user's language and culture code, read when this method runs.
        tdSupplierBusinessCardP2GenSupplierBusinessCardMVCContentZoneElement.Arguments = new MVCViewArgumentCollection(
        new MVCViewArgument[]
        {
        new MVCViewArgument
        {
        Name = "code",
        Value = item.Value.CompanyCode,
        },
        new MVCViewArgument
        {
        Name = "type",
        Value = Model.SupplierBusinessCardName,
        },
        new MVCViewArgument
        {
        Name = "currentLanguage",
        Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage),
        },
        new MVCViewArgument
        {
        Name = "currentCulture",
        Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode),
        },
        });
        // The zone is passed to GetServiceActionConfiguration together with the action key
        // "CompanyBusinessCard.BusinessCard".
        GetServiceActionConfiguration(new List<string>()
        {
        "CompanyBusinessCard.BusinessCard",
        }, tdSupplierBusinessCardP2GenSupplierBusinessCardMVCContentZoneElement);
        return tdSupplierBusinessCardP2GenSupplierBusinessCardMVCContentZoneElement;
    }




    /// <summary>
    /// Builds the button strip in the top row of the main table, only while its field is still
    /// null.
    /// </summary>
    public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1ButtonsElement()
    {
        if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtons == null)
        {
            MVCViewDiv tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtonsLocal = new MVCViewDiv(null);
          tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtonsLocal.Controller = this;
          tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtonsLocal.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_divButtons";
          tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtonsLocal.CssClass = "FenlalioButtonLine";
          tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtonsLocal.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        // The new div is stored in its field before either button is built, because each button
        // reads that field as its ParentElement; a button built before this assignment would take
        // whatever the field held at that time.
        _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtons = tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtonsLocal;
        // Children are added in a fixed order: bidders list button first, then replies list
        // button.
        _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializePublishBiddersListElement();
        _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtons.ChildElements.Add(_btnPublishBiddersList);
        InitializePublishRepliesListElement();
        _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtons.ChildElements.Add(_btnPublishRepliesList);
        }
    }
    #region Action Elements
    /// <summary>
    /// Builds the "Publish List to Bidders" button once and keeps it in a field that the strip adds
    /// as a child.
    /// </summary>
    public virtual void InitializePublishBiddersListElement()
    {
        if (_btnPublishBiddersList == null)
        {
#pragma warning disable 0219 //disable unused warnings
            StringValueWrapper buttonText = new StringValueWrapper("Publish List to Bidders");
#pragma warning restore 0219
            MVCViewButton btnPublishBiddersListLocal = new MVCViewButton("BusinessLine.Tendering.BiddersRepliesList.btnPublishBiddersList");
          btnPublishBiddersListLocal.Controller = this;
          btnPublishBiddersListLocal.Id = "btnPublishBiddersList";
          // Visibility is a delegate, so it is checked again each time it is read: the perspective
          // must be the bidders list, the bidders list state must be Unpublished, and the model
          // must flag publishing as available.
          btnPublishBiddersListLocal.IsVisible =
          new DelegateValueWrapper<bool?>(
              () => Equals(Model.CurrentPerspective, BiddersRepliesListPerspectiveEnum.BiddersList)
              && Equals(Model.CurrentList.Value.BiddersListDetail.Value.State.Value, ListToPublishStateDataContract.Unpublished)
              && Model.IsPublishBiddersListAvailable.Value.Value);

          btnPublishBiddersListLocal.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtons;
          btnPublishBiddersListLocal.HelpText = buttonText;
          btnPublishBiddersListLocal.Title = buttonText;
          btnPublishBiddersListLocal.Text = buttonText;
        _btnPublishBiddersList = btnPublishBiddersListLocal;
            // This branch runs only when the text is a StringFormatValueWrapper. Each format value
            // becomes an entry with an empty code and its value, or an empty value when it has
            // none, and the entries are serialized into the data-sentencevalues attribute.
            if (_btnPublishBiddersList.Text is StringFormatValueWrapper)
            {
                var arguments = new List<object>();
                var textContent = _btnPublishBiddersList.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in textContent.Values)
                {
                    arguments.Add(new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                _btnPublishBiddersList.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // A click posts by AJAX to the PublishBiddersList action of the BiddersRepliesList
            // controller in this area and blocks the form while the request runs.
            _btnPublishBiddersList.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BiddersRepliesList",
                        ActionName = "PublishBiddersList",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post
                    });
            GetServiceActionConfiguration(new List<string>()
        {
        "BiddersRepliesList.PublishBiddersList",
        }, _btnPublishBiddersList);
        }
    }    public virtual void InitializePublishRepliesListElement()
    {
        if (_btnPublishRepliesList == null)
        {
#pragma warning disable 0219 //disable unused warnings
            StringValueWrapper buttonText = new StringValueWrapper("Publish Replies List to Bidders");
#pragma warning restore 0219
            MVCViewButton btnPublishRepliesList2 = new MVCViewButton("BusinessLine.Tendering.BiddersRepliesList.btnPublishRepliesList");
          btnPublishRepliesList2.Controller = this;
          btnPublishRepliesList2.Id = "btnPublishRepliesList";
          // The button shows only in the replies list perspective, after the bidders list has
          // reached BidsListPublishedAwaitingReplies, while the replies list is still Unpublished
          // and publishing replies is flagged as available.
          btnPublishRepliesList2.IsVisible =
          new DelegateValueWrapper<bool?>(
              () => Equals(Model.CurrentPerspective, BiddersRepliesListPerspectiveEnum.RepliesList)
              && Equals(Model.CurrentList.Value.BiddersListDetail.Value.State.Value, ListToPublishStateDataContract.BidsListPublishedAwaitingReplies)
              && Equals(Model.CurrentList.Value.RepliesListDetail.Value.State.Value, ListToPublishStateDataContract.Unpublished)
              && Model.IsPublishBiddersRepliesListAvailable.Value.Value);

          btnPublishRepliesList2.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtons;
          btnPublishRepliesList2.HelpText = buttonText;
          btnPublishRepliesList2.Title = buttonText;
          btnPublishRepliesList2.Text = buttonText;
        _btnPublishRepliesList = btnPublishRepliesList2;
            if (_btnPublishRepliesList.Text is StringFormatValueWrapper)
            {
                var arguments = new List<object>();
                var textContent = _btnPublishRepliesList.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in textContent.Values)
                {
                    arguments.Add(new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                _btnPublishRepliesList.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // A click posts by AJAX to PublishRepliesList and blocks the form until the call
            // completes.
            _btnPublishRepliesList.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BiddersRepliesList",
                        ActionName = "PublishRepliesList",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post
                    });
            GetServiceActionConfiguration(new List<string>()
        {
        "BiddersRepliesList.PublishRepliesList",
        }, _btnPublishRepliesList);
        }
    }
    #endregion

        /// <summary>
        /// The order is fixed: base elements first, then the main form, then the hook, so the hook
        /// sees every element already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns a perspective-specific value for a placeholder key, and null for any other key
        /// or for the Default perspective. Only the key "FieldsetTitle" is handled, so a caller
        /// passing "FieldsetTitle" in the RepliesList perspective gets "Current Bidders Replies
        /// List".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case BiddersRepliesListPerspectiveEnum.BiddersList:
                if (key == "FieldsetTitle")
                    {
                         result = new StringValueWrapper("Current Bidders List");
                        // When an element is given, its sentence code is set to the code for the
                        // chosen perspective, so the shown text can be resolved by that code
                        // rather than the literal. A null element leaves only the literal value.
                        if (element != null) element.SetSentenceCode("BusinessLine.Tendering.BiddersRepliesList.BiddersList_FieldsetTitle");
                    }
                    break;
                case BiddersRepliesListPerspectiveEnum.RepliesList:
                if (key == "FieldsetTitle")
                    {
                         result = new StringValueWrapper("Current Bidders Replies List");
                        if (element != null) element.SetSentenceCode("BusinessLine.Tendering.BiddersRepliesList.RepliesList_FieldsetTitle");
                    }
                    break;
                case BiddersRepliesListPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns help text for a placeholder key. For "FieldsetTitle" in either list perspective
        /// it returns a non-null wrapper, and for any other key or for the Default perspective it
        /// returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case BiddersRepliesListPerspectiveEnum.BiddersList:                if (key == "FieldsetTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case BiddersRepliesListPerspectiveEnum.RepliesList:                if (key == "FieldsetTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case BiddersRepliesListPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }
    }
}
