/*
 * Converts between event-subscription MVC models and service data contracts in both directions.
 * The single-item overloads map fields one by one, and the list overloads walk a node tree or a
 * custom list, calling the matching single-item overload for each element. Contract-to-model
 * overloads merge into an existing tree by InternalUID: they update matching models in place and
 * append new nodes. Each copied field gets its OriginalValue set to the new Value.
 * Model-to-contract overloads copy only fields whose wrapper exists and HasValue; the plain,
 * create and update variants differ only in audit data and VersionNumber.
 */
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
   public static partial class EventsModelsAdapter
   {
      #region Transformer for EventSubscriptionMarketItem
      /// <summary>
      /// A null contract returns the model untouched, which may itself be null. The Id, Code and
      /// Name wrappers are dereferenced directly, so the model must have them populated.
      /// </summary>
      public static EventSubscriptionMarketItemModel Transform(EventSubscriptionMarketItemModel model, EventSubscriptionMarketItemCreateDataContract dc)
      {
         if (dc != null)
         {
            if (model == null)
               model = new EventSubscriptionMarketItemModel();
            // Each field gets its OriginalValue set equal to its new Value, so freshly loaded data
            // starts with no difference between the two.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.Code.Value = dc.Code;
            model.Code.OriginalValue = model.Code.Value;
            model.Name.Value = dc.Name;
            model.Name.OriginalValue = model.Name.Value;
            // Description is overwritten only when the contract supplies one, so a null from the
            // service keeps whatever the model already held.
            if (dc.Description != null)
            {
               model.Description.Value = dc.Description;
               model.Description.OriginalValue = model.Description.Value;
            }
            // EventSubscriptionMarketsId follows the same rule: a null in the contract leaves the
            // existing model value in place.
            if (dc.EventSubscriptionMarketsId != null)
            {
               model.EventSubscriptionMarketsId.Value = dc.EventSubscriptionMarketsId;
               model.EventSubscriptionMarketsId.OriginalValue = model.EventSubscriptionMarketsId.Value;

            }
         }
         return model;
      }

      /// <summary>
      /// A null or empty contract list returns the tree exactly as passed, possibly null, and
      /// leaves HasMoreChildNodes unchanged.
      /// </summary>
      public static NodeBase<EventSubscriptionMarketItemModelValueNode> Transform(NodeBase<EventSubscriptionMarketItemModelValueNode> list, CustomListDataContract<EventSubscriptionMarketItemCreateDataContract> dcs)
      {
         if (dcs != null && dcs.Count > 0)
         {
            if (list == null)
               list = new NodeBase<EventSubscriptionMarketItemModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Indexes the existing child models by InternalUID. ToDictionary throws if two
            // existing nodes share an InternalUID, and every node's Value must be non-null.
            var modelMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            EventSubscriptionMarketItemModel modelToUpdate;

            foreach (var dc in dcs.Items)
            {
               if (!modelMap.ContainsKey(dc.InternalUID))
               {
                  // New models are built from a null seed, so the single-item overload creates a
                  // fresh instance.
                  var model = Transform((EventSubscriptionMarketItemModel)null, dc);
                  list.AddChildNode(new EventSubscriptionMarketItemModelValueNode(model));
                  // Registering the new model lets a repeated InternalUID later in the same batch
                  // update this model instead of adding a second node. For example, UIDs A, B, A
                  // on an empty tree give two nodes, and the second A overwrites the first A's
                  // fields.
                  modelMap.Add(dc.InternalUID, model);
               }
               else
               {
                  // An existing model is updated in place, so the node already in the tree keeps
                  // its identity.
                  modelToUpdate = modelMap[dc.InternalUID];
                  Transform(modelToUpdate, dc);
               }
            }
         }
         return list;
      }
      #endregion

      #region Transformer for RecipientOwner
      /// <summary>
      /// A null model yields a null contract. Fields whose wrapper is missing or has no value keep
      /// the contract's default.
      /// </summary>
      public static RecipientOwnerDataContract Transform(RecipientOwnerModel model)
      {
         RecipientOwnerDataContract result = null;
         if (model != null)
         {
            result = new RecipientOwnerDataContract();

            if (model != null)
               result.InternalUID = model.InternalUID;

            if (model.Code != null && model.Code.HasValue)
               result.Code = model.Code.Value;

            if (model.OwnerType != null && model.OwnerType.HasValue)
               result.OwnerType = model.OwnerType.Value;

            if (model.Description != null && model.Description.HasValue)
               result.Description = model.Description.Value;

            // Id and EventSubscriptionRecipientsId wrappers hold a nullable inner value, which is
            // unwrapped before it is assigned to the contract.
            if (model.Id != null && model.Id.HasValue)
               result.Id = model.Id.Value.Value;

            if (model.EventSubscriptionRecipientsId != null && model.EventSubscriptionRecipientsId.HasValue)
               result.EventSubscriptionRecipientsId = model.EventSubscriptionRecipientsId.Value.Value;


            // Copies audit data from the model onto the contract. Only this plain variant does so;
            // the create and update variants skip it.
            Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(result, model);
         }
         return result;
      }

      /// <summary>
      /// Returns null rather than an empty list when there are no child nodes. HasMoreEntities is
      /// not set on the result.
      /// </summary>
      public static CustomListDataContract<RecipientOwnerDataContract> Transform(NodeBase<RecipientOwnerModelValueNode> models)
      {
         CustomListDataContract<RecipientOwnerDataContract> result = null;
         if (models != null && models.HasChildNodes)
         {
            result = new CustomListDataContract<RecipientOwnerDataContract>();
            result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecipientOwnerDataContract>();
            foreach (var model in models.ChildNodes)
               result.Items.Add(Transform(model.Value));
         }
         return result;
      }

      /// <summary>
      /// Same field mapping as Transform, but it adds no audit data, which suits a record that does
      /// not exist yet.
      /// </summary>
      public static RecipientOwnerCreateDataContract TransformToCreate(RecipientOwnerModel model)
      {
         RecipientOwnerCreateDataContract result = null;
         if (model != null)
         {
            result = new RecipientOwnerCreateDataContract();

            if (model != null)
               result.InternalUID = model.InternalUID;

            if (model.Code != null && model.Code.HasValue)
               result.Code = model.Code.Value;

            if (model.OwnerType != null && model.OwnerType.HasValue)
               result.OwnerType = model.OwnerType.Value;

            if (model.Description != null && model.Description.HasValue)
               result.Description = model.Description.Value;

            if (model.Id != null && model.Id.HasValue)
               result.Id = model.Id.Value.Value;

            if (model.EventSubscriptionRecipientsId != null && model.EventSubscriptionRecipientsId.HasValue)
               result.EventSubscriptionRecipientsId = model.EventSubscriptionRecipientsId.Value.Value;


         }
         return result;
      }

      /// <summary>
      /// Like the plain list overload, this returns null for a missing or childless tree and maps
      /// each child through TransformToCreate.
      /// </summary>
      public static CustomListDataContract<RecipientOwnerCreateDataContract> TransformToCreate(NodeBase<RecipientOwnerModelValueNode> models)
      {
         CustomListDataContract<RecipientOwnerCreateDataContract> result = null;
         if (models != null && models.HasChildNodes)
         {
            result = new CustomListDataContract<RecipientOwnerCreateDataContract>();
            result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecipientOwnerCreateDataContract>();
            foreach (var model in models.ChildNodes)
               result.Items.Add(TransformToCreate(model.Value));
         }
         return result;
      }

      /// <summary>
      /// Matches the create mapping and additionally carries VersionNumber, the only field that
      /// distinguishes the update contract here.
      /// </summary>
      public static RecipientOwnerUpdateDataContract TransformToUpdate(RecipientOwnerModel model)
      {
         RecipientOwnerUpdateDataContract result = null;
         if (model != null)
         {
            result = new RecipientOwnerUpdateDataContract();

            if (model != null)
               result.InternalUID = model.InternalUID;

            if (model.Code != null && model.Code.HasValue)
               result.Code = model.Code.Value;

            if (model.OwnerType != null && model.OwnerType.HasValue)
               result.OwnerType = model.OwnerType.Value;

            if (model.Description != null && model.Description.HasValue)
               result.Description = model.Description.Value;

            if (model.Id != null && model.Id.HasValue)
               result.Id = model.Id.Value.Value;

            if (model.EventSubscriptionRecipientsId != null && model.EventSubscriptionRecipientsId.HasValue)
               result.EventSubscriptionRecipientsId = model.EventSubscriptionRecipientsId.Value.Value;

            // VersionNumber is copied only when present; otherwise the contract keeps its default.
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
               result.VersionNumber = model.VersionNumber.Value.Value;


         }
         return result;
      }

      /// <summary>
      /// Returns null for a missing or childless tree; otherwise each child is mapped through
      /// TransformToUpdate.
      /// </summary>
      public static CustomListDataContract<RecipientOwnerUpdateDataContract> TransformToUpdate(NodeBase<RecipientOwnerModelValueNode> models)
      {
         CustomListDataContract<RecipientOwnerUpdateDataContract> result = null;
         if (models != null && models.HasChildNodes)
         {
            result = new CustomListDataContract<RecipientOwnerUpdateDataContract>();
            result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecipientOwnerUpdateDataContract>();
            foreach (var model in models.ChildNodes)
               result.Items.Add(TransformToUpdate(model.Value));
         }
         return result;
      }

      /// <summary>
      /// Unlike the market-item overload, EventSubscriptionRecipientsId is always assigned. Only
      /// Description is preserved when the contract's value is null.
      /// </summary>
      public static RecipientOwnerModel Transform(RecipientOwnerModel model, RecipientOwnerDataContract dc)
      {
         if (dc != null)
         {
            if (model == null)
               model = new RecipientOwnerModel();
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.Code.Value = dc.Code;
            model.Code.OriginalValue = model.Code.Value;
            model.OwnerType.Value = dc.OwnerType;
            model.OwnerType.OriginalValue = model.OwnerType.Value;
            if (dc.Description != null)
            {
               model.Description.Value = dc.Description;
               model.Description.OriginalValue = model.Description.Value;
            }

            model.EventSubscriptionRecipientsId.Value = dc.EventSubscriptionRecipientsId;
            model.EventSubscriptionRecipientsId.OriginalValue = model.EventSubscriptionRecipientsId.Value;

            // Audit fields are copied from the contract into the model after the data fields.
            Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
         }
         return model;
      }

      /// <summary>
      /// Uses the same merge as the market-item list overload: it matches models by InternalUID,
      /// updates in place, and appends new nodes, with duplicates within a batch collapsing onto
      /// one node.
      /// </summary>
      public static NodeBase<RecipientOwnerModelValueNode> Transform(NodeBase<RecipientOwnerModelValueNode> list, CustomListDataContract<RecipientOwnerDataContract> dcs)
      {
         if (dcs != null && dcs.Count > 0)
         {
            if (list == null)
               list = new NodeBase<RecipientOwnerModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            var modelMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            RecipientOwnerModel modelToUpdate;

            foreach (var dc in dcs.Items)
            {
               if (!modelMap.ContainsKey(dc.InternalUID))
               {
                  var model = Transform((RecipientOwnerModel)null, dc);
                  list.AddChildNode(new RecipientOwnerModelValueNode(model));
                  modelMap.Add(dc.InternalUID, model);
               }
               else
               {
                  modelToUpdate = modelMap[dc.InternalUID];
                  Transform(modelToUpdate, dc);
               }
            }
         }
         return list;
      }
      #endregion

    }
}
