/*
 * Reorders the award's qualification items held in the model when a grid column is sorted, and
 * remembers the sort direction for each lot. The method first reads the lot's last stored order
 * string from SelectionFlatTreeOrderByDictionary. It then copies the chosen lot's items and the
 * other lots' items into local lists, and replaces AwardQualificationItems with a new list built
 * in a fixed sequence: the lot's items that have a value in the chosen column, sorted, then that
 * lot's items without a value, then the other lots' items. The direction flips by comparing the
 * stored string with the column name plus DESC, and the new string is written back only for a lot
 * already in the dictionary. The method changes only model state and returns nothing, so it
 * triggers no grid refresh itself.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Rebuilds the model's qualification item list so that the given lot's items come first,
        /// sorted by the chosen grid column, and all other items follow in their existing order.
        /// The sort direction toggles on each call and is read from and written back to the per-lot
        /// entry in SelectionFlatTreeOrderByDictionary. Only lots that already have an entry there
        /// get their direction remembered; for any other lot every call sorts ascending.
        /// </summary>
        private void OrderQualificationsItems(GridColumnNameDataContract columnId, string lotId, AwardLotRowCreator lotData)
        {
            
            
            #line 7607 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            
            #line default
            #line hidden
            
            
            #line 7608 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            // Stays empty unless the lot has a stored direction. An empty value never matches a
            // "column + DESC" key, so each switch case then takes its ascending branch.
            string nextOrder = string.Empty;
            
            #line default
            #line hidden
            
            
            #line 7609 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            // The stored value is a column name joined to the DESC or ASC suffix, so it records
            // both the column and the direction of the last sort for this lot.
            if (base.Model.SelectionFlatTreeOrderByDictionary != null && base.Model.SelectionFlatTreeOrderByDictionary.Count > 0 && base.Model.SelectionFlatTreeOrderByDictionary.ContainsKey(lotId))
            {
                
                #line default
                #line hidden
                
                
                #line 7611 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                // Runs only when the lot has an entry, so the indexer never meets a missing key
                // here. The stored value is the last direction of whichever column was sorted last
                // for this lot, not necessarily the column now requested. For example, a stored
                // Score + DESC followed by a Company click still gives an ascending Company sort,
                // because the Company case compares only against Company + DESC.
                nextOrder = base.Model.SelectionFlatTreeOrderByDictionary[lotId];
                
                #line default
                #line hidden
                
                
                #line 7612 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            }
            
            #line default
            #line hidden
            
            
            #line 7613 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            // Holds the items to be sorted, normally those of the requested lot. The three lists
            // below are filled from the model before the model list is replaced.
            NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode> unsortedItemList = new NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode>();
            
            #line default
            #line hidden
            
            
            #line 7615 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            // Holds items of every other lot. They are appended unsorted after the sorted block,
            // so their relative order is kept.
            NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode> allItemsList = new NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode>();
            
            #line default
            #line hidden
            
            
            #line 7616 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            // Items that have a value in the sort column. Only these go through OrderBy or
            // OrderByDescending.
            NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode> tempItemsList = new NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode>();
            
            #line default
            #line hidden
            
            
            #line 7617 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            // Items with no value in the sort column. They are appended after the sorted ones in
            // both directions, so they always end up at the bottom of the lot.
            NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode> tempNullItemsList = new NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode>();
            
            #line default
            #line hidden
            // Splitting by lot needs at least one current lot and a non-empty lotId. Otherwise
            // both lists stay empty here and the fallback below takes every item.
            if ((base.Model.CurrentLots.HasValue && ((base.Model.CurrentLots.Value.Count() > 0) && (string.IsNullOrEmpty(lotId) != true))))
            {
                
                #line 7622 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                // Items whose LotUniqueIdentifier equals lotId are the only ones that get
                // reordered.
                unsortedItemList.AddRange(base.Model.AwardQualificationItems.Value.Where(x => ((x.Value.LotUniqueIdentifier.Value == lotId))));
                
                #line default
                #line hidden
                
                
                #line 7624 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                // Every item not in the requested lot is kept aside to be appended after the
                // sorted block.
                allItemsList.AddRange(base.Model.AwardQualificationItems.Value.Where(x => (x.Value.LotUniqueIdentifier.Value != lotId)));
                
                #line default
                #line hidden
                
                
                #line 7625 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            }
            
            #line default
            #line hidden
            
            
            #line 7626 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            // With no matching lot items, all qualification items become the set to sort.
            if (unsortedItemList.Count() == 0)
            {
                
                #line default
                #line hidden
                
                
                #line 7628 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                // Fallback for three situations: an empty lotId, no current lots, or a lot that
                // matches no items. In each of them the whole qualification list becomes the set
                // to sort. For example, if lotId "A" matches no items and lot "B" has three, all
                // three are sorted together instead of none being sorted.
                unsortedItemList.AddRange(base.Model.AwardQualificationItems.Value);
                // The reset is needed because every item is now in unsortedItemList. If the lot
                // split above ran but found nothing for lotId, every item would already sit in
                // allItemsList as "other lot". Without this line those items would be appended a
                // second time after the sorted block, so each would appear twice.
                allItemsList = new NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode>();
                
                #line default
                #line hidden
                
                
                #line 7629 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            }
            
            #line default
            #line hidden
            
            
            #line 7631 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            // The model list is replaced with an empty one and refilled below. This is only
            // possible because every item was already copied into the local lists above; doing it
            // earlier would lose the items.
            base.Model.AwardQualificationItems.Value = new NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode>();
            
            #line default
            #line hidden
            
            
            #line 7633 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            // Each case splits items into valued and empty, then sorts the valued ones. If the
            // stored value is this column + DESC, it sorts descending and stores column + ASC;
            // otherwise it sorts ascending and stores column + DESC. For example, a stored "Rank"
            // + DESC yields a descending rank sort and the next stored value is "Rank" + ASC. A
            // stored value for another column counts as "not DESC", so switching columns always
            // starts ascending.
            switch (columnId)
            {
                // Rank holds a nullable value inside an optional wrapper, so both HasValue checks
                // must pass before Rank.Value.Value can be read in the sort key.
                case GridColumnNameDataContract.Rank:
                    
                    #line 7635 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // The set is filtered from unsortedItemList, which holds the lot's items or,
                    // after the fallback, every item, so only that set is reordered. The filter
                    // keeps the existing list order. This matters because the sort that follows is
                    // stable, so items with equal ranks keep the order they had here.
                    tempItemsList.AddRange(unsortedItemList.Where(x => x.Value.Rank.HasValue && x.Value.Rank.Value.HasValue));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7636 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // This list has its own filter and is never sorted. Its items keep the
                    // relative order they had in unsortedItemList whichever direction is chosen.
                    tempNullItemsList.AddRange(unsortedItemList.Where(x => x.Value.Rank.HasValue == false && x.Value.Rank.Value.HasValue == false));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7637 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // The comparison is on the full string, so only a stored DESC for this same
                    // column selects the descending branch.
                    if ((nextOrder == (GridColumnNameDataContract.Rank.ToString() + DESC)))
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7639 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Descending order is applied first, then the items without a rank are
                        // appended, so empty ranks stay last.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderByDescending(x => x.Value.Rank.Value.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7640 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Example: ranks 3, 1 and 2, plus one item in the empty list, become 3, 2,
                        // 1 followed by that item. The other lots' items are appended after the
                        // switch. Equal ranks keep their earlier relative order because
                        // OrderByDescending is stable.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7641 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Storing ASC makes the next call on this column sort ascending.
                        nextOrder = (GridColumnNameDataContract.Rank.ToString() + ASC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7642 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    else
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7644 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // This ascending branch runs on the first sort of this column, after a
                        // stored ASC, and after any other column's stored value.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderBy(x => x.Value.Rank.Value.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7645 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Example: ranks 3, 1 and 2, plus one item in the empty list, become 1, 2,
                        // 3 followed by that item. Equal ranks keep their earlier relative order
                        // because OrderBy is a stable sort.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7646 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Storing DESC makes the next call on this column sort descending.
                        nextOrder = (GridColumnNameDataContract.Rank.ToString() + DESC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7647 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7648 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // The switch is left with nextOrder holding Rank + ASC or Rank + DESC. It is
                    // stored after the switch only if the lot has a dictionary entry; otherwise
                    // the next Rank click starts ascending again.
                    break;
                // Follows the same split, sort and toggle pattern as Rank, using ArrivalOrder as
                // the key.
                case GridColumnNameDataContract.ArrivalOrder:
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7651 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Both the wrapper and the inner nullable value must be present for the item
                    // to be sorted by arrival order.
                    tempItemsList.AddRange(unsortedItemList.Where(x => x.Value.ArrivalOrder.HasValue && x.Value.ArrivalOrder.Value.HasValue));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7652 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Built with the same filter form as the Rank case. Items in this list keep
                    // the relative order they had in unsortedItemList, because they are appended
                    // without sorting.
                    tempNullItemsList.AddRange(unsortedItemList.Where(x => x.Value.ArrivalOrder.HasValue == false && x.Value.ArrivalOrder.Value.HasValue == false));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7653 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Only a stored ArrivalOrder + DESC gives a descending sort; anything else
                    // sorts ascending.
                    if ((nextOrder == (GridColumnNameDataContract.ArrivalOrder.ToString() + DESC)))
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7655 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Arrival order values are placed largest first by the default comparer of
                        // their type. Because OrderByDescending is stable, items with equal
                        // arrival orders keep their earlier relative order.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderByDescending(x => x.Value.ArrivalOrder.Value.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7656 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Appended straight after the sorted items, so entries in the empty list
                        // follow them instead of being mixed in.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7657 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // The next ArrivalOrder click on this lot finds ArrivalOrder + ASC. That
                        // does not equal ArrivalOrder + DESC, so it falls to the ascending branch
                        // and the toggle is complete.
                        nextOrder = (GridColumnNameDataContract.ArrivalOrder.ToString() + ASC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7658 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    else
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7660 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Runs for the first ArrivalOrder sort of a lot, for a lot with no stored
                        // entry, and after a stored ArrivalOrder + ASC. Example: values 5, 2 and 9
                        // become 2, 5, 9.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderBy(x => x.Value.ArrivalOrder.Value.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7661 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Placed the same way as in the descending branch, so the empty-list items
                        // stay at the end of the lot's block in both directions.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7662 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Stored as DESC so that two clicks in a row give ascending then
                        // descending. This holds only if the lot has a dictionary entry that keeps
                        // the value.
                        nextOrder = (GridColumnNameDataContract.ArrivalOrder.ToString() + DESC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7663 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7664 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Ends the ArrivalOrder case. The allItemsList append and the dictionary write
                    // after the switch are shared by every case.
                    break;
                // CompanyName has a single HasValue level, so one check is enough to separate
                // named and unnamed items.
                case GridColumnNameDataContract.Company:
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7667 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Items with a company name enter the sorted set in their unsortedItemList
                    // order.
                    tempItemsList.AddRange(unsortedItemList.Where(x => x.Value.CompanyName.HasValue));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7668 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // This is the exact negation of the filter above, so each item of
                    // unsortedItemList lands in one of the two Company lists.
                    tempNullItemsList.AddRange(unsortedItemList.Where(x => x.Value.CompanyName.HasValue == false));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7669 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Compares against Company + DESC. A stored direction for any other column, or
                    // the empty value, falls through to the ascending branch.
                    if ((nextOrder == (GridColumnNameDataContract.Company.ToString() + DESC)))
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7671 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // The string key uses the default comparer of OrderByDescending, so the
                        // ordering follows the current culture's string comparison.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderByDescending(x => x.Value.CompanyName.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7672 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Items without a company name are appended after the named ones, so they
                        // sit at the end of the lot's block even in descending order.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7673 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Flips the stored direction, so the next Company click on this lot sorts
                        // the names ascending.
                        nextOrder = (GridColumnNameDataContract.Company.ToString() + ASC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7674 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    else
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7676 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // The string key uses the default comparer of OrderBy, so the ordering
                        // follows the current culture's string comparison.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderBy(x => x.Value.CompanyName.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7677 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // The unnamed items again follow the sorted names, so the ascending and
                        // descending results differ only in the order of the named items.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7678 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Example: the names were just sorted ascending, so Company + DESC is
                        // written back and the next click on this lot reverses them.
                        nextOrder = (GridColumnNameDataContract.Company.ToString() + DESC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7679 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7680 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Leaves the Company case with the new direction held in nextOrder, ready for
                    // the write after the switch.
                    break;
                // Follows the same split, sort and toggle pattern as Rank, using Score as the key.
                case GridColumnNameDataContract.Score:
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7683 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Both the wrapper and the inner nullable value must be present for the item
                    // to be sorted by score.
                    tempItemsList.AddRange(unsortedItemList.Where(x => x.Value.Score.HasValue && x.Value.Score.Value.HasValue));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7684 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Built with the same filter form as Rank. These items keep their
                    // unsortedItemList order and follow the sorted scores.
                    tempNullItemsList.AddRange(unsortedItemList.Where(x => x.Value.Score.HasValue == false && x.Value.Score.Value.HasValue == false));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7685 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Only a stored Score + DESC for this lot selects the descending branch.
                    // Switching here from another column therefore always starts ascending.
                    if ((nextOrder == (GridColumnNameDataContract.Score.ToString() + DESC)))
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7687 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Highest score first, by the default comparer of the score type. Equal
                        // scores keep their earlier relative order because the sort is stable.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderByDescending(x => x.Value.Score.Value.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7688 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Placed after the sorted scores, so the items in this list end the lot's
                        // block.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7689 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // The next Score click on this lot finds Score + ASC, which does not equal
                        // Score + DESC, so it sorts ascending.
                        nextOrder = (GridColumnNameDataContract.Score.ToString() + ASC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7690 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    else
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7692 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Lowest score first. Example: scores 7, 4 and 9 become 4, 7, 9, followed
                        // by the items in the empty list.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderBy(x => x.Value.Score.Value.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7693 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Placed the same way as in the descending branch, so the position of
                        // these items does not depend on direction.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7694 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Sets up a descending sort for the next Score click on this lot, as long
                        // as the lot's entry exists to keep it.
                        nextOrder = (GridColumnNameDataContract.Score.ToString() + DESC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7695 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7696 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Ends the Score case. The other lots' items are appended after the switch.
                    break;
                // Sorts by QualificationItemValue, with the same two-level HasValue check as Rank
                // and Score.
                case GridColumnNameDataContract.Value:
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7699 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Only items with a qualification item value enter the sorted set, and they
                    // keep their unsortedItemList order until the sort.
                    tempItemsList.AddRange(unsortedItemList.Where(x => x.Value.QualificationItemValue.HasValue && x.Value.QualificationItemValue.Value.HasValue));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7700 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Items in this list are appended without sorting after the valued ones, in
                    // their original relative order.
                    tempNullItemsList.AddRange(unsortedItemList.Where(x => x.Value.QualificationItemValue.HasValue == false && x.Value.QualificationItemValue.Value.HasValue == false));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7701 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Value + DESC is a different string from Order + DESC, so a stored Order
                    // direction does not carry over to this column even though both sort the same
                    // field.
                    if ((nextOrder == (GridColumnNameDataContract.Value.ToString() + DESC)))
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7703 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Largest qualification item value first, using the default comparer of
                        // the value type. The sort is stable, so equal values keep their earlier
                        // order.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderByDescending(x => x.Value.QualificationItemValue.Value.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7704 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Keeps the items in this list at the end of the lot's block.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7705 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // The next Value click on this lot sorts ascending.
                        nextOrder = (GridColumnNameDataContract.Value.ToString() + ASC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7706 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    else
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7708 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Smallest qualification item value first. Example: 10, 2 and 5 become 2,
                        // 5, 10, followed by the items in the empty list.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderBy(x => x.Value.QualificationItemValue.Value.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7709 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Placed the same way as in the descending branch.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7710 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // The next Value click on this lot sorts descending.
                        nextOrder = (GridColumnNameDataContract.Value.ToString() + DESC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7711 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7712 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Ends the Value case.
                    break;
                // Uses QualificationItemValue as the sort key, like the Value case, but toggles
                // under its own key. Its direction is therefore tracked apart from Value's, as
                // Order + ASC or Order + DESC.
                case GridColumnNameDataContract.Order:
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7715 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Same filter as the Value case, because Order sorts by the same
                    // QualificationItemValue field.
                    tempItemsList.AddRange(unsortedItemList.Where(x => x.Value.QualificationItemValue.HasValue && x.Value.QualificationItemValue.Value.HasValue));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7716 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Items in this list follow the sorted ones without being sorted.
                    tempNullItemsList.AddRange(unsortedItemList.Where(x => x.Value.QualificationItemValue.HasValue == false && x.Value.QualificationItemValue.Value.HasValue == false));
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7717 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Checked against Order + DESC only. A lot last sorted by Value + DESC
                    // therefore still sorts ascending here, even though the key field is the same.
                    if ((nextOrder == (GridColumnNameDataContract.Order.ToString() + DESC)))
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7719 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Gives these items the same order that a descending Value sort would give
                        // them. Only the stored direction string differs.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderByDescending(x => x.Value.QualificationItemValue.Value.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7720 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Placed after the sorted items, as in every other case.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7721 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // The next Order click on this lot sorts ascending.
                        nextOrder = (GridColumnNameDataContract.Order.ToString() + ASC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7722 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    else
                    {
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7724 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Example: values 10, 2 and 5 become 2, 5, 10, the same result an
                        // ascending Value sort would give.
                        base.Model.AwardQualificationItems.Value.AddRange(tempItemsList.OrderBy(x => x.Value.QualificationItemValue.Value.Value));
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7725 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // Placed the same way as in the descending branch.
                        base.Model.AwardQualificationItems.Value.AddRange(tempNullItemsList);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7726 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                        // The next Order click on this lot sorts descending.
                        nextOrder = (GridColumnNameDataContract.Order.ToString() + DESC);
                        
                        #line default
                        #line hidden
                        
                        
                        #line 7727 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    }
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7728 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // Ends the Order case.
                    break;
                // An unknown column keeps the lot's items in their current order. nextOrder is
                // left as it was read, so the stored direction is written back unchanged.
                default:
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7730 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // The set is added as it stands, with no split into items with and without a
                    // value, so the lot's block keeps its original item order for a column with no
                    // case.
                    base.Model.AwardQualificationItems.Value.AddRange(unsortedItemList);
                    
                    #line default
                    #line hidden
                    
                    
                    #line 7731 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                    // After this, nextOrder still holds the value read from the dictionary, or the
                    // empty value when the lot had no entry. In the second case nothing is written
                    // back.
                    break;
            }
            
            #line default
            #line hidden
            
            
            #line 7733 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            // Other lots' items are added after the sorted lot block and the trailing empties,
            // whichever case ran.
            base.Model.AwardQualificationItems.Value.AddRange(allItemsList);
            
            #line default
            #line hidden
            // The new direction is written only when the lot already has an entry. No entry is
            // created here, so a lot without one never toggles.
            if ((base.Model.SelectionFlatTreeOrderByDictionary != null && ((base.Model.SelectionFlatTreeOrderByDictionary.Count > 0) && base.Model.SelectionFlatTreeOrderByDictionary.ContainsKey(lotId))))
            {
                
                #line 7735 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
                // Saves the direction that the next call on this lot will use.
                base.Model.SelectionFlatTreeOrderByDictionary[lotId] = nextOrder;
                
                #line default
                #line hidden
                
                
                #line 7736 "C:\AlneDex.Solution\AlneDex.BLTemplate\AlneDex.BLTemplate.Mvc\Tendering\Controllers\AwardEditController.cs"
            }
        }
    }
}
