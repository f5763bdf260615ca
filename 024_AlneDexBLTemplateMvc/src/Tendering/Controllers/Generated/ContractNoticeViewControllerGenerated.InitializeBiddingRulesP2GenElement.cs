/*
 * Lazily builds the "Bidding Rules" fieldset view element for the contract notice view, attaches
 * it under an existing table cell element, and gives it a single child: the detail table created
 * by InitializeBiddingRulesP2GenDetailElement. The fieldset is stored in _fdsBiddingRulesP2Gen,
 * and later calls reuse it. Its visibility is not fixed at build time: a delegate re-evaluates it
 * against Model.CurrentNotice whenever it is read.
 */
using System;
using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.TreeModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        public virtual void InitializeBiddingRulesP2GenElement()
        {
            // The field is assigned only inside this block, so once the fieldset exists, repeated
            // calls do nothing and keep the same instance.
            if (this._fdsBiddingRulesP2Gen == null)
            {
                StringValueWrapper legendSenteceCode = new StringValueWrapper("Bidding Rules");
                var currentController = this;
                var currentElement_ = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsBiddingRulesP2Gen")
                {
                    Controller = this,
                    Id = ("fdsBiddingRulesP2Gen"),
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // The fieldset shows if any of these has a value: samples, public
                            // opening, partial awards or negotiation. It also shows if
                            // AcceptVariantBids has a value and DisplayVariantProposals is true.
                            // Partial bids, extra, alternative, bundle and split items, and volume
                            // discount count only when AcceptVariantBids is set and true. Example:
                            // if only AcceptExtraItems is set and AcceptVariantBids is false, the
                            // fieldset stays hidden.
                            if (Model.CurrentNotice.Value.RequireSubmissionOfSamples.HasValue || Model.CurrentNotice.Value.OpeningOfProposalsIsAPublicEvent.HasValue || (Model.CurrentNotice.Value.AcceptVariantBids.HasValue && Model.DisplayVariantProposals.Value.Value) || (Model.CurrentNotice.Value.AcceptPartialBids.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.HasValue && object.Equals(Model.CurrentNotice.Value.AcceptVariantBids.Value.Value, true)) || (Model.CurrentNotice.Value.AcceptExtraItems.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.HasValue && object.Equals(Model.CurrentNotice.Value.AcceptVariantBids.Value.Value, true)) || (Model.CurrentNotice.Value.AcceptAlternativeItems.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.HasValue && object.Equals(Model.CurrentNotice.Value.AcceptVariantBids.Value.Value, true)) || (Model.CurrentNotice.Value.AcceptBundleItems.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.HasValue && object.Equals(Model.CurrentNotice.Value.AcceptVariantBids.Value.Value, true)) || (Model.CurrentNotice.Value.AcceptSplitItems.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.HasValue && object.Equals(Model.CurrentNotice.Value.AcceptVariantBids.Value.Value, true)) || (Model.CurrentNotice.Value.AcceptVolumeDiscount.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.HasValue && object.Equals(Model.CurrentNotice.Value.AcceptVariantBids.Value.Value, true)) || Model.CurrentNotice.Value.AcceptPartialAwards.HasValue || Model.CurrentNotice.Value.AllowNegotiation.HasValue) return true;
                            return false;
                        }
                    )
                };
                // This takes whatever the parent cell field holds at call time, so that parent
                // should be initialized first.
                currentElement_.ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowBiddingRulesTdCell1;
                currentElement_.SentenceCode = ("BusinessLine.Tendering.ContractNoticeView.fdsBiddingRulesP2Gen");
                currentController._fdsBiddingRulesP2Gen = currentElement_;
                this._fdsBiddingRulesP2Gen.Legend = legendSenteceCode;
                this._fdsBiddingRulesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The detail initializer must run before the Add below, because it is what sets
                // _fdsBiddingRulesP2GenTblDetail.
                InitializeBiddingRulesP2GenDetailElement();
                this._fdsBiddingRulesP2Gen.ChildElements.Add(this._fdsBiddingRulesP2GenTblDetail);
            }
        }
    }
}
