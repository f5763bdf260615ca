/*
 * Prepares the list of parties shown in the award's lottery-participants grid once the generated
 * base setup has run. It prunes the list held in AvailablePartiesForLotteryDesqualification using
 * the award qualification items. It then re-adds any party named in the award's
 * ExcludedLotteryPartiesIds that is missing, building that party's node from the matching award
 * item. Finally it sets each node's ExcludedFromLottery flag. The steps share the Model's list and
 * must run in this order, so that parties re-added in the third step are also flagged.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Linq;
using System.Web;
using System.Web.Mvc;

// User Namespaces: 
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.MVC;		
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Enumerations;




using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{    
    /// <summary>
    /// Controller for the AwardEdit view
    /// </summary> 
        public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Works by changing Model in place. Example: the list starts with nodes for parties 1, 2
        /// and 3, the qualified IDs are {1, 3}, award items exist for all three, and the excluded
        /// IDs are {2}. Party 2's node is removed, then rebuilt and added back, and ends flagged as
        /// excluded, while parties 1 and 3 are flagged as not excluded.
        /// </summary>
        public override void InitializeLotteryParticipantsGridElement()
        {
            // The base call fills the grid element first; every step below works on whatever list
            // it left behind.
            base.InitializeLotteryParticipantsGridElement();

            // Gives the list an empty tree node when it has no value, so later steps can add to it
            // and iterate it instead of finding a null Value.
            if (Model.AvailablePartiesForLotteryDesqualification == null || Model.AvailablePartiesForLotteryDesqualification.Value == null)
            {
                Model.AvailablePartiesForLotteryDesqualification.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AwardQualificationItemModelValueNode>();
            }            

            // When the award has a qualified-party list, that list decides membership: the node of
            // any award item whose party ID is not among the qualified IDs is dropped.
            if (Model.CurrentAward.Value.QualifiedPartiesIds.HasValue && Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue)
            {
                foreach (var awardItem in Model.AwardQualificationItems.Value)
                { 
                    // A null result means this item's party is not qualified.
                    var selectedItem = Model.CurrentAward.Value.QualifiedPartiesIds.Value.FirstOrDefault(item => item.Value.Value == awardItem.Value.PartyID.Value.Value);

                    if (selectedItem == null)
                    {
                        // Finds the node for the same party by comparing the node's referenced
                        // party Id with the item's PartyID, skipping any node or item with a null
                        // link in that chain.
                        var availableItem = Model.AvailablePartiesForLotteryDesqualification.Value.FirstOrDefault(o => o.Value != null && o.Value.Party != null && o.Value.Party.Value != null && o.Value.Party.Value.ReferencedParty != null && 
                                            o.Value.Party.Value.ReferencedParty.Value != null && o.Value.Party.Value.ReferencedParty.Value != null && o.Value.Party.Value.ReferencedParty.Value != null && o.Value.Party.Value.ReferencedParty.Value.Id != null && 
                                            o.Value.Party.Value.ReferencedParty.Value.Id.Value.HasValue && awardItem.Value != null && awardItem.Value.PartyID != null && awardItem.Value.PartyID.Value.HasValue && o.Value.Party.Value.ReferencedParty.Value.Id.Value.Value == awardItem.Value.PartyID.Value.Value);

                        // Items whose party has no node are ignored, so removal is called only for
                        // an existing match.
                        if (availableItem != null)
                            Model.AvailablePartiesForLotteryDesqualification.Value.RemoveChildNode(availableItem);
                    }
                }
            }
            else if (Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue && Model.AvailablePartiesForLotteryDesqualification.HasValue)
            {
                // Without a qualified-party list, each item's own Result decides: only items whose
                // Result is ExcludedFromLottery lose their node. The next step can bring such
                // parties back.
                foreach (var awardItem in Model.AwardQualificationItems.Value)
                {
                    if (awardItem.Value.Result != null && awardItem.Value.Result.Value.HasValue && awardItem.Value.Result.Value.Value == AwardItemResultDataContract.ExcludedFromLottery)
                    {
                        // Uses the same null-guarded party Id match as in the qualified-list
                        // branch.
                        var availableItem = Model.AvailablePartiesForLotteryDesqualification.Value.FirstOrDefault(o => o.Value != null && o.Value.Party != null && o.Value.Party.Value != null && o.Value.Party.Value.ReferencedParty != null && 
                        o.Value.Party.Value.ReferencedParty.Value != null && o.Value.Party.Value.ReferencedParty.Value != null && o.Value.Party.Value.ReferencedParty.Value != null && o.Value.Party.Value.ReferencedParty.Value.Id != null && o.Value.Party.Value.ReferencedParty.Value.Id.Value.HasValue && 
                        awardItem.Value != null && awardItem.Value.PartyID != null && awardItem.Value.PartyID.Value.HasValue && o.Value.Party.Value.ReferencedParty.Value.Id.Value.Value == awardItem.Value.PartyID.Value.Value);

                        if (availableItem != null)
                            Model.AvailablePartiesForLotteryDesqualification.Value.RemoveChildNode(availableItem);
                    }
                }
            }

            // Makes sure every party recorded as excluded from the lottery appears in the list,
            // whether the pruning above removed it or it was never there.
            if (Model.CurrentAward.Value.ExcludedLotteryPartiesIds.HasValue && Model.AvailablePartiesForLotteryDesqualification.HasValue)
            {
                foreach (var partyId in Model.CurrentAward.Value.ExcludedLotteryPartiesIds.Value)
                {
                    // Looks for an existing node by comparing each node's party Id with the
                    // excluded ID.
                    var availableItem = Model.AvailablePartiesForLotteryDesqualification.Value.FirstOrDefault(item => item.Value.Party.Value.ReferencedParty.Value.Id.Value.Value == partyId.Value.Value);

                    // Only missing parties are rebuilt, and only when award items exist to build
                    // them from; an excluded party with no matching award item stays absent.
                    if (availableItem == null && Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue)
                    {
                        AwardQualificationItemModelValueNode selectedModelItem = null;
                        // The first award item with the same PartyID supplies the data for the new
                        // node.
                        var selectedItem = Model.AwardQualificationItems.Value.FirstOrDefault(item => item.Value.PartyID.Value.Value == partyId.Value.Value);

                        if (selectedItem != null && selectedItem.HasValue)
                        {
                            // Builds a fresh model field by field; each copy is guarded, so a null
                            // source property leaves the target field as the new model set it.
                            selectedModelItem = new AwardQualificationItemModelValueNode();
                            selectedModelItem.Value = new AwardQualificationItemModel();
                            selectedModelItem.Value.Party.Value = new PartyReferenceModel();

                            if (selectedItem.Value.Result != null)
                                selectedModelItem.Value.Result.Value = selectedItem.Value.Result.Value;

                            if (selectedItem.Value.ReplyAnalysisUniqueIdentifier != null)
                                selectedModelItem.Value.ReplyAnalysisUniqueIdentifier.Value = selectedItem.Value.ReplyAnalysisUniqueIdentifier.Value;

                            if (selectedItem.Value.ReplyAnalysisReference != null)
                                selectedModelItem.Value.ReplyAnalysisReference.Value = selectedItem.Value.ReplyAnalysisReference.Value;

                            if (selectedItem.Value.Score != null)
                                selectedModelItem.Value.Score.Value = selectedItem.Value.Score.Value;

                            if (selectedItem.Value.LotUniqueIdentifier != null)
                                selectedModelItem.Value.LotUniqueIdentifier.Value = selectedItem.Value.LotUniqueIdentifier.Value;

                            if (selectedItem.Value.Rank != null)
                                selectedModelItem.Value.Rank.Value = selectedItem.Value.Rank.Value;

                            if (selectedItem.Value.ChangedInLastPhase != null)
                                selectedModelItem.Value.ChangedInLastPhase.Value = selectedItem.Value.ChangedInLastPhase.Value;

                            if (selectedItem.Value.ArrivalOrder != null)
                                selectedModelItem.Value.ArrivalOrder.Value = selectedItem.Value.ArrivalOrder.Value;

                            // The item's QualificationItemValue is stored in the model's Value
                            // property, and QualificationItemID goes into Id just below.
                            if (selectedItem.Value.QualificationItemValue != null)
                                selectedModelItem.Value.Value.Value = selectedItem.Value.QualificationItemValue.Value;

                            if (selectedItem.Value.QualificationItemID != null)
                                selectedModelItem.Value.Id.Value = selectedItem.Value.QualificationItemID.Value;

                            if (selectedItem.Value.PartyID != null)
                            {
                                // A PartyModel is created only when the item has a PartyID; this
                                // gives the new node the party Id that the matching and flagging
                                // steps compare against.
                                selectedModelItem.Value.Party.Value.ReferencedParty.Value = new PartyModel();
                                selectedModelItem.Value.Party.Value.ReferencedParty.Value.Id.Value = selectedItem.Value.PartyID.Value;
                            }

                            // The item's CompanyName becomes the party name on the node.
                            if (selectedItem.Value.CompanyName != null)
                                selectedModelItem.Value.Party.Value.PartyName.Value = selectedItem.Value.CompanyName.Value;
                        }

                        if (selectedModelItem != null)
                        {
                            // The node added to the list wraps the result of Clone() on the built
                            // model rather than the node built above.
                            var newItem = new AwardQualificationItemModelValueNode((AwardQualificationItemModel)selectedModelItem.Value.Clone());

                            Model.AvailablePartiesForLotteryDesqualification.Value.AddChildNode(newItem);
                        }
                    }
                }
            }

            // Runs after the additions so that new nodes are flagged too. Each node's
            // ExcludedFromLottery becomes true when its party Id is in ExcludedLotteryPartiesIds
            // and false otherwise.
            if(Model.CurrentAward.Value.ExcludedLotteryPartiesIds.HasValue && Model.AvailablePartiesForLotteryDesqualification.HasValue)
            {
                foreach(var awardItem in Model.AvailablePartiesForLotteryDesqualification.Value)
                {
                    awardItem.Value.ExcludedFromLottery.Value = Model.CurrentAward.Value.ExcludedLotteryPartiesIds.Value.FirstOrDefault(item => item.Value.Value == awardItem.Value.Party.Value.ReferencedParty.Value.Id.Value.Value) != null;
                }
            }
        }
    }
}
