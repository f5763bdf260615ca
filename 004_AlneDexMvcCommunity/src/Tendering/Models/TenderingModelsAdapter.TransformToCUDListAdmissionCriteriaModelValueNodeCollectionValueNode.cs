/*
 * Converts the editable view-model collections for admission criteria, spreadsheets and award
 * supplier report contract notice views into create/update/delete list data contracts, and back.
 * Each TransformToCUDList walks the collection once and routes every item by its Id: a missing or
 * non-positive Id becomes a create contract, and any other Id becomes an update contract. It then
 * copies the model's RemovedIds into the deleted list. The Transform overloads do the reverse step
 * by handing the data contract and the existing tree node to ModelsAdapterHelper.TransformLists,
 * along with per-item Transform converters.
 */
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Geography;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Tendering;



using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
    	/// <summary>
        /// Method that transform the model to CUD List AdmissionCriteriaCUDListDataContract datacontract
        /// </summary>
		/// <param name="model" type="AdmissionCriteriaModelValueNodeCollectionValueNode"> Model instance to transform</param>
        /// <returns type="AdmissionCriteriaCUDListDataContract">AdmissionCriteriaCUDListDataContract datacontract</returns>
        public static AdmissionCriteriaCUDListDataContract TransformToCUDList(AdmissionCriteriaModelValueNodeCollectionValueNode model)
        {           
          // Stays null until the first item or removed id needs a home, so callers get null rather
          // than an empty contract when there is nothing to send.
          AdmissionCriteriaCUDListDataContract dc = null;
            // A null model skips all work and returns null.
            if (model != null)
            {
              // When HasValue is false the item loop is skipped, but removed ids below are still
              // processed, so a model can yield a contract holding only deletions.
              if (model.HasValue)
                {
                  // Each item's inner Value is read directly, so every node in the collection is
                  // expected to carry a model with an Id property.
                  foreach (AdmissionCriteriaModelValueNode value in model.Value)
                    {
                    // Both a null Id and a zero or negative Id count as not yet stored. For
                    // example, Ids of null, 0, -3 and 5 yield three create contracts and one
                    // update contract.
                    if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
                        {
                          // The same lazy creation appears in each branch because any one of the
                          // three kinds of entry may be the first to need the contract.
                          if (dc == null)
                            {
                              dc = new AdmissionCriteriaCUDListDataContract();
                            }
                        // The list wrapper and its Items collection are created together, and only
                        // on first need, so the empty lists that are never used stay null.
                        if (dc.NewEntities == null)
                            {
                              dc.NewEntities = new CustomListDataContract<AdmissionCriteriaCreateDataContract>();
                              dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdmissionCriteriaCreateDataContract>();
                            }
                          // The item model is converted by the TransformToCreate overload that
                          // matches its type.
                          dc.NewEntities.Add(TransformToCreate(value.Value));
                            // Skips the update path, so each item lands in exactly one of the two
                            // lists.
                            continue;
                        }
                      // Reached only for items with a positive Id.
                      if (dc == null)
                        {
                          dc = new AdmissionCriteriaCUDListDataContract();
                        }
                    if (dc.ExistingEntities == null)
                        {
                          dc.ExistingEntities = new CustomListDataContract<AdmissionCriteriaUpdateDataContract>();
                          dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdmissionCriteriaUpdateDataContract>();
                        }
                      // A positive-Id item is converted by the matching TransformToUpdate overload
                      // and queued as an update, keeping its existing Id.
                      dc.ExistingEntities.Add(TransformToUpdate(value.Value));
                    }

                }

              /*Checking if is there any removed entries */
              if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                  // Removed ids alone can create the contract, for instance when every item was
                  // deleted and the collection is now empty.
                  if (dc == null)
                    {
                      dc = new AdmissionCriteriaCUDListDataContract();
                    }
                  // Shares one nullable contract with the loop above, so deletions are added to
                  // whatever the loop already built.
                  if (dc.DeletedEntities == null)
                    {
                      dc.DeletedEntities = new CustomListDataContract<long>();
                      dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                  // Ids are copied as given, so duplicate or non-positive removed ids are passed
                  // through unchanged.
                  foreach (long deleted in model.RemovedIds)
                    {
                      dc.DeletedEntities.Add(deleted);
                    }
                }
            }
            // For model null, or no items and no removed ids, this is null. For two new items and
            // RemovedIds of 7, it holds NewEntities with two entries, ExistingEntities null and
            // DeletedEntities with 7.
            return dc;
        }
        
        /// <summary>
        /// Method that transform the CUD List AdmissionCriteriaCUDListDataContract datacontract to a view model object
        /// </summary>
        /// <param name="list" type="NodeBase&lt;AdmissionCriteriaModelValueNode&gt;"> instance of NodeBase&lt;AdmissionCriteriaModelValueNode&gt;</param>
        /// <returns type="NodeBase&lt;AdmissionCriteriaModelValueNode&gt;">NodeBase&lt;AdmissionCriteriaModelValueNode&gt; instance</returns>
        public static NodeBase<AdmissionCriteriaModelValueNode> Transform(NodeBase<AdmissionCriteriaModelValueNode> list, AdmissionCriteriaCUDListDataContract dc)
        {
            // The two Transform method groups are bound by overload resolution to the converter
            // delegate types that TransformLists declares. A fresh empty node is built on every
            // call and passed alongside the caller's list.
            return
                ModelsAdapterHelper
                    .TransformLists
                        <AdmissionCriteriaCUDListDataContract, AdmissionCriteriaCreateDataContract, AdmissionCriteriaUpdateDataContract, AdmissionCriteriaModelValueNode, AdmissionCriteriaModel>
                    (dc, list, new NodeBase<AdmissionCriteriaModelValueNode>(), Transform, Transform);
        }
    	/// <summary>
        /// Method that transform the model to CUD List SpreadsheetCUDListDataContract datacontract
        /// </summary>
		/// <param name="model" type="SpreadsheetModelValueNodeCollectionValueNode"> Model instance to transform</param>
        /// <returns type="SpreadsheetCUDListDataContract">SpreadsheetCUDListDataContract datacontract</returns>
        public static SpreadsheetCUDListDataContract TransformToCUDList(SpreadsheetModelValueNodeCollectionValueNode model)
        {           
          // Mirrors the admission criteria version: null until needed, and returned as null when
          // there are no items and no removed ids.
          SpreadsheetCUDListDataContract dc = null;
            if (model != null)
            {
              // As above, removed ids are still handled when the collection has no value.
              if (model.HasValue)
                {
                  foreach (SpreadsheetModelValueNode value in model.Value)
                    {
                    // A null or non-positive spreadsheet Id marks a new spreadsheet; only positive
                    // Ids are treated as existing.
                    if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
                        {
                          if (dc == null)
                            {
                              dc = new SpreadsheetCUDListDataContract();
                            }
                        // The wrapper and its Items are built together on first use, so lists with
                        // no entries stay null.
                        if (dc.NewEntities == null)
                            {
                              dc.NewEntities = new CustomListDataContract<SpreadsheetCreateDataContract>();
                              dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SpreadsheetCreateDataContract>();
                            }
                          // The item model is converted by the TransformToCreate overload for
                          // spreadsheet models.
                          dc.NewEntities.Add(TransformToCreate(value.Value));
                            // Prevents a new spreadsheet from also being queued as an update.
                            continue;
                        }
                      if (dc == null)
                        {
                          dc = new SpreadsheetCUDListDataContract();
                        }
                    if (dc.ExistingEntities == null)
                        {
                          dc.ExistingEntities = new CustomListDataContract<SpreadsheetUpdateDataContract>();
                          dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SpreadsheetUpdateDataContract>();
                        }
                      // The item model is converted by the TransformToUpdate overload for
                      // spreadsheet models.
                      dc.ExistingEntities.Add(TransformToUpdate(value.Value));
                    }

                }

              /*Checking if is there any removed entries */
              if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                  // Deleted ids can be the only content, in which case NewEntities and
                  // ExistingEntities remain null.
                  if (dc == null)
                    {
                      dc = new SpreadsheetCUDListDataContract();
                    }
                  if (dc.DeletedEntities == null)
                    {
                      dc.DeletedEntities = new CustomListDataContract<long>();
                      dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                  // Each removed id is appended in the collection's order, with no de-duplication.
                  foreach (long deleted in model.RemovedIds)
                    {
                      dc.DeletedEntities.Add(deleted);
                    }
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Method that transform the CUD List SpreadsheetCUDListDataContract datacontract to a view model object
        /// </summary>
        /// <param name="list" type="NodeBase&lt;SpreadsheetModelValueNode&gt;"> instance of NodeBase&lt;SpreadsheetModelValueNode&gt;</param>
        /// <returns type="NodeBase&lt;SpreadsheetModelValueNode&gt;">NodeBase&lt;SpreadsheetModelValueNode&gt; instance</returns>
        public static NodeBase<SpreadsheetModelValueNode> Transform(NodeBase<SpreadsheetModelValueNode> list, SpreadsheetCUDListDataContract dc)
        {
            // Type arguments name the list contract, the create and update contracts, the node
            // type and the model type, and the Transform method groups resolve against these.
            return
                ModelsAdapterHelper
                    .TransformLists
                        <SpreadsheetCUDListDataContract, SpreadsheetCreateDataContract, SpreadsheetUpdateDataContract, SpreadsheetModelValueNode, SpreadsheetModel>
                    (dc, list, new NodeBase<SpreadsheetModelValueNode>(), Transform, Transform);
        }
    	/// <summary>
        /// Method that transform the model to CUD List AwardSupplierReportContractNoticeViewCUDListDataContract datacontract
        /// </summary>
		/// <param name="model" type="AwardSupplierReportContractNoticeViewModelValueNodeCollectionValueNode"> Model instance to transform</param>
        /// <returns type="AwardSupplierReportContractNoticeViewCUDListDataContract">AwardSupplierReportContractNoticeViewCUDListDataContract datacontract</returns>
        public static AwardSupplierReportContractNoticeViewCUDListDataContract TransformToCUDList(AwardSupplierReportContractNoticeViewModelValueNodeCollectionValueNode model)
        {           
          // Same nullable result pattern as the other two overloads, for award supplier report
          // contract notice views.
          AwardSupplierReportContractNoticeViewCUDListDataContract dc = null;
            if (model != null)
            {
              if (model.HasValue)
                {
                  foreach (AwardSupplierReportContractNoticeViewModelValueNode value in model.Value)
                    {
                    // Routing uses only the Id: for example, Id 12 goes to updates, while Id 0 or
                    // no Id goes to creates.
                    if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
                        {
                          if (dc == null)
                            {
                              dc = new AwardSupplierReportContractNoticeViewCUDListDataContract();
                            }
                        // The create list and its Items collection are allocated only once per
                        // call, when the first new item appears.
                        if (dc.NewEntities == null)
                            {
                              dc.NewEntities = new CustomListDataContract<AwardSupplierReportContractNoticeViewCreateDataContract>();
                              dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardSupplierReportContractNoticeViewCreateDataContract>();
                            }
                          dc.NewEntities.Add(TransformToCreate(value.Value));
                            // Each item is sent to exactly one of the create or update lists,
                            // never both.
                            continue;
                        }
                      if (dc == null)
                        {
                          dc = new AwardSupplierReportContractNoticeViewCUDListDataContract();
                        }
                    // The update list is allocated only when an item with a positive Id is found.
                    if (dc.ExistingEntities == null)
                        {
                          dc.ExistingEntities = new CustomListDataContract<AwardSupplierReportContractNoticeViewUpdateDataContract>();
                          dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardSupplierReportContractNoticeViewUpdateDataContract>();
                        }
                      dc.ExistingEntities.Add(TransformToUpdate(value.Value));
                    }

                }

              /*Checking if is there any removed entries */
              if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                  // The contract may still be null here if the collection had no value or no
                  // items.
                  if (dc == null)
                    {
                      dc = new AwardSupplierReportContractNoticeViewCUDListDataContract();
                    }
                  if (dc.DeletedEntities == null)
                    {
                      dc.DeletedEntities = new CustomListDataContract<long>();
                      dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                  // Removed ids are copied without any check against the ids of the items sent as
                  // updates.
                  foreach (long deleted in model.RemovedIds)
                    {
                      dc.DeletedEntities.Add(deleted);
                    }
                }
            }
            // The caller must handle a null result when nothing was new, changed or removed.
            return dc;
        }
        
        /// <summary>
        /// Method that transform the CUD List AwardSupplierReportContractNoticeViewCUDListDataContract datacontract to a view model object
        /// </summary>
        /// <param name="list" type="NodeBase&lt;AwardSupplierReportContractNoticeViewModelValueNode&gt;"> instance of NodeBase&lt;AwardSupplierReportContractNoticeViewModelValueNode&gt;</param>
        /// <returns type="NodeBase&lt;AwardSupplierReportContractNoticeViewModelValueNode&gt;">NodeBase&lt;AwardSupplierReportContractNoticeViewModelValueNode&gt; instance</returns>
        public static NodeBase<AwardSupplierReportContractNoticeViewModelValueNode> Transform(NodeBase<AwardSupplierReportContractNoticeViewModelValueNode> list, AwardSupplierReportContractNoticeViewCUDListDataContract dc)
        {
            // Delegates the whole merge back into the view model to
            // ModelsAdapterHelper.TransformLists, passing this view type's converters in the same
            // order as the other two overloads.
            return
                ModelsAdapterHelper
                    .TransformLists
                        <AwardSupplierReportContractNoticeViewCUDListDataContract, AwardSupplierReportContractNoticeViewCreateDataContract, AwardSupplierReportContractNoticeViewUpdateDataContract, AwardSupplierReportContractNoticeViewModelValueNode, AwardSupplierReportContractNoticeViewModel>
                    (dc, list, new NodeBase<AwardSupplierReportContractNoticeViewModelValueNode>(), Transform, Transform);
        }
    }
}
