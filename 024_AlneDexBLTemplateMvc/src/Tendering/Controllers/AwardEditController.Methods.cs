/*
 * Rebuilds the current award's list of qualified party ids from the selections held on the
 * controller's Model, and for lotteries also its list of excluded party ids. For an Award-type
 * award, the qualified list is built from the available parties flagged as qualified. For a
 * Lottery, it is the parties selected for qualification minus any parties excluded after a
 * performed lottery. Each list is emptied or created first, so a call replaces earlier results
 * instead of adding to them. Award types other than these two leave both lists untouched.
 */
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Newtonsoft.Json;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    ///     Please add custom UI/Server handlers to this file.
    /// </summary>
    public partial class AwardEditController : AwardEditControllerGenerated,
        IMVCViewFlatTreeController,
        IMVCViewPaginatedFlatTreeController,
        IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Methods

        /// <summary>
        /// Both branches read and write only Model, so the selections on Model must already be
        /// filled before this runs.
        /// </summary>
        private void UpdateDataFromQualifiedParties()
        {
            if (Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.Award)
            {
                // Emptying the existing node keeps the same container object; a new one is created
                // only when none is present yet.
                if (Model.CurrentAward.Value.QualifiedPartiesIds.HasValue)
                    Model.CurrentAward.Value.QualifiedPartiesIds.Value.ClearChildNodes();
                else
                    Model.CurrentAward.Value.QualifiedPartiesIds.Value = new NodeBase<Int64ValueNode>();

                // A party counts only when IsQualified has a value and that value is true; a
                // missing flag is treated like false.
                var qualifiedParties = Model.AvailablePartiesForQualification.Value.Where(x => x.Value.IsQualified.HasValue && x.Value.IsQualified.Value.Value).ToList();

                foreach (var qParty in qualifiedParties)
                {
                    // The duplicate check means two available entries with the same PartyId, for
                    // example 7 and 7, produce a single id 7.
                    if (Model.CurrentAward.Value.QualifiedPartiesIds.Value.FirstOrDefault(o => o.Value.Value == qParty.Value.PartyId.Value.Value) == null)
                        Model.CurrentAward.Value.QualifiedPartiesIds.Value.AddChildNode(new Int64ValueNode(qParty.Value.PartyId.Value.Value));
                }
            }
            else if (Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.Lottery)
            {
                // The lottery branch resets both lists, so exclusions from an earlier call never
                // carry over.
                if (Model.CurrentAward.Value.QualifiedPartiesIds.HasValue)
                    Model.CurrentAward.Value.QualifiedPartiesIds.Value.ClearChildNodes();
                else
                    Model.CurrentAward.Value.QualifiedPartiesIds.Value = new NodeBase<Int64ValueNode>();

                if (Model.CurrentAward.Value.ExcludedLotteryPartiesIds.HasValue)
                    Model.CurrentAward.Value.ExcludedLotteryPartiesIds.Value.ClearChildNodes();
                else
                    Model.CurrentAward.Value.ExcludedLotteryPartiesIds.Value = new NodeBase<Int64ValueNode>();

                // Exclusions are filled only when PerformedLottery is present and true and at
                // least one party is selected for disqualification; otherwise the excluded list
                // stays empty.
                if (Model.CurrentAward.Value.PerformedLottery != null && Model.CurrentAward.Value.PerformedLottery.Value.HasValue)
                {
                    if (Model.CurrentAward.Value.PerformedLottery.Value.Value && Model.SelectedPartiesForLotteryDesqualification.HasValue && Model.SelectedPartiesForLotteryDesqualification.Value.ChildNodesCount > 0)
                    {
                        foreach (var deqParty in Model.SelectedPartiesForLotteryDesqualification.Value.ChildNodes)
                        {
                            if (Model.CurrentAward.Value.ExcludedLotteryPartiesIds.Value.FirstOrDefault(o => o.Value.Value == deqParty.Value.Value) == null)
                                Model.CurrentAward.Value.ExcludedLotteryPartiesIds.Value.AddChildNode(deqParty);
                        }
                    }
                }

                // The selected nodes themselves are added to the qualified list, skipping any id
                // that is already there.
                if (Model.SelectedPartiesForQualification != null && Model.SelectedPartiesForQualification.Value != null)
                {
                    foreach (var qParty in Model.SelectedPartiesForQualification.Value)
                    {
                        if (Model.CurrentAward.Value.QualifiedPartiesIds.Value.FirstOrDefault(o => o.Value.Value == qParty.Value.Value) == null)
                            Model.CurrentAward.Value.QualifiedPartiesIds.Value.AddChildNode(qParty);
                    }
                }

                // The exclusions are applied last, so they override qualification. For example,
                // selected 10, 20 and 30 with 20 excluded leaves 10 and 30.
                if (Model.CurrentAward.Value.ExcludedLotteryPartiesIds.HasValue && Model.CurrentAward.Value.QualifiedPartiesIds.HasValue)
                {
                    foreach (var item in Model.CurrentAward.Value.ExcludedLotteryPartiesIds.Value)
                    {
                        Int64ValueNode model = Model.CurrentAward.Value.QualifiedPartiesIds.Value.FirstOrDefault(o => o.Value.Value == item.Value.Value);
                        // The loop walks the excluded list and removes only from the qualified
                        // list, so the collection being iterated is never changed.
                        if (model != null)
                            Model.CurrentAward.Value.QualifiedPartiesIds.Value.RemoveChildNode(model);
                    }
                }
            }
        }

        #endregion Methods
    }
}
