/*
 * Converts date event configuration data contracts from the service layer into MVC models and tree
 * nodes, and converts search query parameter models back into data contracts. The single-item
 * Transform overloads copy each contract field into the model's Value and then set OriginalValue
 * to the same value, so a model just loaded from the service starts with no pending change. The
 * list overloads index the existing nodes by InternalUID. They update matching models in place
 * through the single-item overload and append nodes for identifiers not seen yet. The reverse
 * direction copies only the query fields that the model has set.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Fills a model from a create contract. A null contract returns the given model unchanged,
        /// which may be null, and a null model is replaced by a new instance before fields are
        /// copied.
        /// </summary>
        public static DateEventConfigurationModel Transform(DateEventConfigurationModel model, DateEventConfigurationCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DateEventConfigurationModel();
                }
                // InternalUID is assigned directly, with no original-value tracking, and it is the
                // key the list overloads use to match contracts to existing models.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the loaded value the baseline, so
                // later edits in the UI are compared against what came from the service.
                model.Id.OriginalValue = model.Id.Value;
                model.EventRecipient.Value = dc.EventRecipient;
                model.EventRecipient.OriginalValue = model.EventRecipient.Value;
                model.WhenToTrigger.Value = dc.WhenToTrigger;
                model.WhenToTrigger.OriginalValue = model.WhenToTrigger.Value;
                model.EventDateType.Value = dc.EventDateType;
                model.EventDateType.OriginalValue = model.EventDateType.Value;
                model.NumberOfDays.Value = dc.NumberOfDays;
                model.NumberOfDays.OriginalValue = model.NumberOfDays.Value;
                // This field is copied only when the contract carries a value. When it is null, a
                // reused model keeps its previous value, so an existing model holding 5 stays at 5
                // rather than being cleared.
                if (dc.EventSubscriptionDateEventConfigurationsId.HasValue)
                {
                    model.EventSubscriptionDateEventConfigurationsId.Value = dc.EventSubscriptionDateEventConfigurationsId;
                    model.EventSubscriptionDateEventConfigurationsId.OriginalValue = model.EventSubscriptionDateEventConfigurationsId.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merges a batch of create contracts into a node list. A null or empty batch returns the
        /// list untouched, even if it is null, and does not change HasMoreChildNodes.
        /// </summary>
        public static NodeBase<DateEventConfigurationModelValueNode> Transform(NodeBase<DateEventConfigurationModelValueNode> list, CustomListDataContract<DateEventConfigurationCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DateEventConfigurationModelValueNode>();
                }
                // Copies the service's paging flag so the tree knows more entities can still be
                // fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The existing nodes must have distinct InternalUIDs, because ToDictionary throws
                // on a duplicate key.
                var dictRes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DateEventConfigurationModel newModel;
                foreach (DateEventConfigurationCreateDataContract dc in dcs.Items)
                {
                    // Worked example: the list holds A and B and the batch holds B and C, so B is
                    // updated in place, C is appended and A is left as it is.
                    if (!dictRes.ContainsKey(dc.InternalUID))
                    {
                        newModel = Transform(null, dc);
                        list.AddChildNode(new DateEventConfigurationModelValueNode(newModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates that model instead of adding a second
                        // node.
                        dictRes.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(dictRes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same mapping as the create overload, with one addition: VersionNumber is also copied.
        /// </summary>
        public static DateEventConfigurationModel Transform(DateEventConfigurationModel model, DateEventConfigurationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DateEventConfigurationModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.EventRecipient.Value = dc.EventRecipient;
                model.EventRecipient.OriginalValue = model.EventRecipient.Value;
                model.WhenToTrigger.Value = dc.WhenToTrigger;
                model.WhenToTrigger.OriginalValue = model.WhenToTrigger.Value;
                model.EventDateType.Value = dc.EventDateType;
                model.EventDateType.OriginalValue = model.EventDateType.Value;
                model.NumberOfDays.Value = dc.NumberOfDays;
                model.NumberOfDays.OriginalValue = model.NumberOfDays.Value;
                if (dc.EventSubscriptionDateEventConfigurationsId.HasValue)
                {
                    model.EventSubscriptionDateEventConfigurationsId.Value = dc.EventSubscriptionDateEventConfigurationsId;
                    model.EventSubscriptionDateEventConfigurationsId.OriginalValue = model.EventSubscriptionDateEventConfigurationsId.Value;
                }
                // Only update contracts carry VersionNumber, so models built from create contracts
                // never get it from this adapter.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the create-list overload, but matching and new items go through the update
        /// overload, so VersionNumber is included.
        /// </summary>
        public static NodeBase<DateEventConfigurationModelValueNode> Transform(NodeBase<DateEventConfigurationModelValueNode> list, CustomListDataContract<DateEventConfigurationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DateEventConfigurationModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictRes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DateEventConfigurationModel newModel;
                foreach (DateEventConfigurationUpdateDataContract dc in dcs.Items)
                {
                    if (!dictRes.ContainsKey(dc.InternalUID))
                    {
                        newModel = Transform(null, dc);
                        list.AddChildNode(new DateEventConfigurationModelValueNode(newModel));
                        dictRes.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(dictRes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a query contract from a search model and returns null when the model is null.
        /// </summary>
        public static EventSubscriptionIndexedSearchCommunityQueryParametersDataContract Transform(EventSubscriptionIndexedSearchCommunityQueryParametersModel model)
        {
            EventSubscriptionIndexedSearchCommunityQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new EventSubscriptionIndexedSearchCommunityQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A field is copied only when the model property exists and has a value, so unset
                // criteria leave the contract's default for that field.
                if (model.Name != null && model.Name.HasValue)
                { dc.Name = model.Name.Value; }
                if (model.Description != null && model.Description.HasValue)
                { dc.Description = model.Description.Value; }
                if (model.EventName != null && model.EventName.HasValue)
                { dc.EventName = model.EventName.Value; }
                if (model.BeginDate != null && model.BeginDate.HasValue)
                { dc.BeginDate = model.BeginDate.Value; }
                if (model.EndDate != null && model.EndDate.HasValue)
                { dc.EndDate = model.EndDate.Value; }
                // Here the model's Value is itself nullable, so the second .Value extracts the
                // underlying value that the contract field expects.
                if (model.JobType != null && model.JobType.HasValue)
                { dc.JobType = model.JobType.Value.Value; }
                if (model.State != null && model.State.HasValue)
                { dc.State = model.State.Value.Value; }
                if (model.UserCode != null && model.UserCode.HasValue)
                { dc.UserCode = model.UserCode.Value; }
                // StartIdx and EndIdx pass the requested paging range through unchanged.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                { dc.StartIdx = model.StartIdx.Value; }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                { dc.EndIdx = model.EndIdx.Value; }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                { dc.OrderParam = model.OrderParam.Value.Value; }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                { dc.AllWords2Search = model.AllWords2Search.Value; }
            }
            return dc;
        }
        /// <summary>
        /// Converts every child node's model into a contract, keeping the node order. A null list
        /// or one with no child nodes returns null rather than an empty contract list.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryParametersDataContract> Transform(NodeBase<EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode> models)
        {
            CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventSubscriptionIndexedSearchCommunityQueryParametersDataContract>();
                foreach (EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode vm in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for a null model.
                    dcs.Items.Add(Transform(vm.Value));
                }
            }
            return dcs;
        }
    }
}
