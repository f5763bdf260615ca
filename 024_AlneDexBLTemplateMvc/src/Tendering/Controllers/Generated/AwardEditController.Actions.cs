/*
 * Builds the view elements for one row of the awarded-suppliers repeater. Each row gets a link
 * that opens contract management in a new window, a "|" separator and a contract-type span, and a
 * table cell that holds the attachment and comment controls. Every Initialize method takes the
 * parent element, the row's contract node and the row index, and puts the index into the element
 * Id so that ids differ from row to row. The separator and type span show only when the
 * AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward flag has a value and it is
 * false; the cell shows only when that flag has a value and it is true, so when the flag is empty
 * none of them is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated: ProcedureDocumentControllerBase<AwardEditModel>
    {
        #region View Elements Initialization

        /// <summary>
        /// Creates the row's contract link, whose visible text is the contract's unique identifier.
        /// </summary>
        public virtual MVCViewLink InitializeASCHeaderContractLinkElement(
            MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            var elm = new MVCViewLink(null) { Controller = this };
            // For row index 2 this gives "lnkASCHeaderContractLink_2".
            elm.Id = string.Format("lnkASCHeaderContractLink_{0}", rowIdxAwardedSuppliersRepeater);
            elm.ParentElement = parent;
            elm.Text = item.Value.ContractUniqueIdentifier;
            // The delegate returns true unconditionally, so the link always opens in a new window.
            elm.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            // When the text is a format wrapper, each of its values becomes a pair with an empty
            // Key, and a value that has none becomes an empty string. For example, values "A" and
            // an unset value serialize as [{Key:"",Value:"A"},{Key:"",Value:""}] into the
            // data-sentencevalues attribute.
            if (elm.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = elm.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                elm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Builds the link URL for the AwardEdit ContractsManagementInNewWindow action from the
            // model key, the contract, award and buyer-dossier identifiers, and the current page
            // name and context URL as prevCtxLbl and prevCtxUrl.
            elm.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "Tendering", "AwardEdit", "ContractsManagementInNewWindow", new MVCViewArgumentCollection(new[]
            { 
                new MVCViewArgument{Name = "mkey", Value = Model.ModelKey},
                new MVCViewArgument{Name = "docUniqueIdentifier", Value = item.Value.ContractUniqueIdentifier},
                new MVCViewArgument{Name = "awardUniqueIdentifier", Value = Model.CurrentAward.Value.UniqueIdentifier},
                new MVCViewArgument{Name = "buyerDossierUniqueIdentifier", Value = Model.BuyerDossierUniqueIdentifier},
                new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName},
				new MVCViewArgument{Name = "prevCtxUrl", Value = CurrentContextUrl}
            }),
            false));
            // The service action key passed here is "AwardEdit.ContractsManagementInNewWindow",
            // which matches the action the link targets.
            GetServiceActionConfiguration(new[] { string.Concat("AwardEdit", ".", "ContractsManagementInNewWindow") }, elm);
            return elm;
        }
    

        /// <summary>
        /// Creates the "|" separator span that sits before the contract type.
        /// </summary>
        public virtual MVCViewSpan InitializeAwardedSuppliersContractsHeaderTableRow2Cell3ASCHeaderContractTypeSeparatorElement(
            MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            var elm = new MVCViewSpan(null) { Controller = this };
            elm.Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow2_tdCell3_spnASCHeaderContractTypeSeparator", rowIdxAwardedSuppliersRepeater);
            elm.CssClass = "InboxSeparator GrayFont SmallerText";
            // The flag's own HasValue is checked before .Value.Value is read. If the flag has no
            // value, the separator stays hidden and is not treated as false.
            elm.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.HasValue &&
                        (Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.Value.Value == false);
            });
            elm.ParentElement = parent;
            elm.Text = new StringValueWrapper("|");
            if (elm.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = elm.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                elm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return elm;
        }
    

        /// <summary>
        /// Creates the span that shows the row's contract type as a localized label.
        /// </summary>
        public virtual MVCViewSpan InitializeASCHeaderContractTypeSpanElement(
            MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // AddIfNew registers the contract-type screen code only once, however many rows call
            // this method.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ProcurementContractType");
            // The resource key is the prefix plus the contract type's ToString text, so each type
            // value selects its own entry under Marketplace.Tendering.ProcurementContractType.
            var elm = new MVCViewSpan(string.Concat("Marketplace.Tendering.ProcurementContractType.", item.Value.ContractType.Value.ToString())) { Controller = this };
            elm.Id = string.Format("spnASCHeaderContractTypeSpan_{0}", rowIdxAwardedSuppliersRepeater);
            // The lambda reads the contract-type node when it is invoked, not at construction
            // time.
            elm.ValueNode = () => item.Value.ContractType;
            // This is the same condition the separator uses, so the separator and the type span
            // are shown or hidden together.
            elm.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.HasValue &&
                        (Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.Value.Value == false);
            });
            elm.ParentElement = parent;
            // The text is null when the row or its contract type has no value.
            elm.Text = item.HasValue && item.Value.ContractType.HasValue ? item.Value.ContractType : null;
            if (elm.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = elm.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                elm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled contract-type node gets an identifier. That identifier's name equals
            // this span's Id, which ties the model node to the rendered element.
            if (item.HasValue && item.Value.ContractType != null && ((NodeBase<INode>)item.Value.ContractType).IsEnabled)
            {
                var node = new MVCViewElementNodeIdentifier(item.Value.ContractType);
                node.Name = string.Format("spnASCHeaderContractTypeSpan_{0}", rowIdxAwardedSuppliersRepeater);
                ((NodeBase<INode>)item.Value.ContractType).NodeId = node;
            }
            return elm;
        }
    

        /// <summary>
        /// Creates the 5%-wide cell that holds the attachment and comment controls.
        /// </summary>
        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsHeaderTableRow2Cell4Element(
            MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            var elm = new MVCViewTableCell(null) { Controller = this };
            elm.Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow2_tdCell4", rowIdxAwardedSuppliersRepeater);
            elm.Width = new Unit("5%");
            // The condition tests for true, so it is the opposite of the separator and type-span
            // rule. Both conditions need the flag to have a value.
            elm.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.HasValue &&
                        (Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.Value.Value == true);
            });
            elm.ParentElement = parent;
            // The collection is created before any children are added. The Add calls below fix the
            // render order: attachments image, attachments link, comments image, notes link.
            elm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var childElementimgAttachmentsGen = InitializeimgAttachmentsGenElement(elm, item, rowIdxAwardedSuppliersRepeater);
            elm.ChildElements.Add(childElementimgAttachmentsGen);
            var childElementASCAttachmentsLink1 = InitializeASCAttachmentsLink1Element(elm, item, rowIdxAwardedSuppliersRepeater);
            elm.ChildElements.Add(childElementASCAttachmentsLink1);
            var childElementimgCommentsGen = InitializeimgCommentsGenElement(elm, item, rowIdxAwardedSuppliersRepeater);
            elm.ChildElements.Add(childElementimgCommentsGen);
            var childElementASCNotesLink1 = InitializeASCNotesLink1Element(elm, item, rowIdxAwardedSuppliersRepeater);
            elm.ChildElements.Add(childElementASCNotesLink1);
            return elm;
        }

        

        /// <summary>
        /// Creates the attachments icon, which opens the contract's attachments and observations
        /// pop-up when clicked.
        /// </summary>
        public virtual MVCViewImage InitializeimgAttachmentsGenElement(
            MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // A single wrapper holding "Attachments" is shared by both HelpText and Title.
            var helpText = new StringValueWrapper("Attachments");
            var elm = new MVCViewImage("BusinessLine.Tendering.AwardEdit.imgimgAttachmentsGen@Alt") { Controller = this };
            elm.Id = string.Format("imgimgAttachmentsGen_{0}", rowIdxAwardedSuppliersRepeater);
            elm.CssClass = "PaddingLeft3 cursor-pointer";
            elm.Alt = new StringValueWrapper("Attachments");
            elm.ParentElement = parent;
            elm.HelpText = helpText;
            elm.Title = helpText;
            // The image path is resolved through GenerateContentUrl and not used as a raw relative
            // path.
            elm.Source = new StringValueWrapper(GenerateContentUrl("images/attach.png"));
            // Clicking opens a 750 by 550 modal for the pop-up's Index action and passes the row's
            // contract identifier. Esc does not close the modal, ModalClose is set to true, and
            // the callback URL targets AwardEdit's OnPopupContractAttachmentsCommentsClose action
            // with the model key.
            elm.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                ModalDialogId = "ProcurementContractAttachmentsAndObservationsModal",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                 IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ProcurementContractAttachmentsAndObservationsPopUp",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument {Name = "contractUniqueidentifier", Value = item.Value.ContractUniqueIdentifier}
                }),
                CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "AwardEdit", "OnPopupContractAttachmentsCommentsClose", false),
            });
            // The service action key is
            // "ProcurementContractAttachmentsAndObservationsPopUp.Index", matching the pop-up the
            // click opens.
            GetServiceActionConfiguration(new[] { string.Concat("ProcurementContractAttachmentsAndObservationsPopUp", ".", "Index") }, elm);
            return elm;
        }

        #endregion
    }
}
