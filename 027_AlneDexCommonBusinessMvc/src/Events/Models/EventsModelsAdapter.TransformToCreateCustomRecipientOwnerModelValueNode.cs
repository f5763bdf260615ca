using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Proides functionality for transforming IEvent Mvc Model 
    ///     and IEvent Data Contracts
    /// </summary>
    public static partial class EventsModelsAdapter           
    {
		/// <summary>
        /// Transforms from tree of models to Create data contract
        /// </summary>
        /// <param name="models">Tree of models</param>
        /// <returns></returns>
		public static CustomListDataContract<CustomRecipientOwnerCreateDataContract> TransformToCreate(NodeBase<CustomRecipientOwnerModelValueNode> models)
        {
            CustomListDataContract<CustomRecipientOwnerCreateDataContract> dcs = null;
		    // A null tree or one without child nodes yields null rather than an empty list, so the
		    // service receives no list at all.
		    if ((models != null) && (models.HasChildNodes))
		    {
                dcs = new CustomListDataContract<CustomRecipientOwnerCreateDataContract>();
                dcs.Items = new CustomList<CustomRecipientOwnerCreateDataContract>();
                foreach(CustomRecipientOwnerModelValueNode item in models.ChildNodes)
                {
                    // Each child's model is converted on its own; the order of the child nodes is
                    // kept in Items.
                    dcs.Items.Add(TransformToCreate(item.Value));
                }                            
                        }
            return dcs;
        }

		/// <summary>
        /// Transforms from model to Update data contract
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns></returns>
		public static CustomRecipientOwnerUpdateDataContract TransformToUpdate(CustomRecipientOwnerModel model)
        {
                CustomRecipientOwnerUpdateDataContract dc = null;

                // A null model yields a null record; callers building lists add that null as an
                // entry.
                if (model != null) 
                {
                    dc = new CustomRecipientOwnerUpdateDataContract();

                                        if (model != null)
                    {
                        // InternalUID is copied even when every other field is unset, so the
                        // record can still be matched back to its model.
                        dc.InternalUID = model.InternalUID;
                    }

                    // Fields whose value is unset are skipped, so the record keeps its defaults
                    // for them rather than receiving a cleared value.
                    if (model.Code != null) 
                    {
                        if (model.Code.HasValue)
                        {
                            dc.Code = model.Code.Value;
                        }
                    }

                    if (model.OwnerType != null) 
                    {
                        if (model.OwnerType.HasValue)
                        {
                            // OwnerType, OwnerSide, Id and VersionNumber are unwrapped twice, once
                            // from the model field and once from the nullable inside it; Code and
                            // EventSubscriptionCustomRecipientsId are unwrapped once.
                            dc.OwnerType = model.OwnerType.Value.Value;
                        }
                    }

                    if (model.OwnerSide != null) 
                    {
                        if (model.OwnerSide.HasValue)
                        {
                            dc.OwnerSide = model.OwnerSide.Value.Value;
                        }
                    }

                    if (model.Id != null) 
                    {
                        if (model.Id.HasValue)
                        {
                            dc.Id = model.Id.Value.Value;
                        }
                    }

                    if (model.EventSubscriptionCustomRecipientsId != null) 
                    {
                        if (model.EventSubscriptionCustomRecipientsId.HasValue)
                        {
                            dc.EventSubscriptionCustomRecipientsId = model.EventSubscriptionCustomRecipientsId.Value;
                        }
                    }

                    if (model.VersionNumber != null) 
                    {
                        if (model.VersionNumber.HasValue)
                        {
                            dc.VersionNumber = model.VersionNumber.Value.Value;
                        }
                    }

                }
                return dc;
        }

		/// <summary>
        /// Transforms from tree to Update data contract
        /// </summary>
        /// <param name="models">Tree of models</param>
        /// <returns></returns>
		public static CustomListDataContract<CustomRecipientOwnerUpdateDataContract> TransformToUpdate(NodeBase<CustomRecipientOwnerModelValueNode> models)
        {
            CustomListDataContract<CustomRecipientOwnerUpdateDataContract> dcs = null;
		    // Same null rules as the create list: no child nodes gives null, not an empty list.
		    if ((models != null) && (models.HasChildNodes))
		    {
                dcs = new CustomListDataContract<CustomRecipientOwnerUpdateDataContract>();
                dcs.Items = new CustomList<CustomRecipientOwnerUpdateDataContract>();
                foreach(CustomRecipientOwnerModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because TransformToUpdate
                    // returns null for a null model.
                    dcs.Items.Add(TransformToUpdate(item.Value));
                }
                        }
            return dcs;
        }        

        /// <summary>
        /// Transforms IEvent data contract to IEvent model
        /// </summary>
        /// <param name="model">Model if exists, else null</param>
        /// <param name="dc">Data Contract</param>
        /// <returns></returns>
		public static CustomRecipientOwnerModel Transform(CustomRecipientOwnerModel model, CustomRecipientOwnerDataContract dc)
        {
            if (dc != null)
            {
                // When no model is passed, a new one is created, so the result is non-null
                // whenever dc is non-null.
                if (model == null)
                    model = new CustomRecipientOwnerModel();

                model.InternalUID = dc.InternalUID;                

                // Each Value is copied into OriginalValue right after being set, so a freshly
                // loaded model reports no changes until the user edits it.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                                // A null Code or EventSubscriptionCustomRecipientsId leaves the
                                // model's existing value and original untouched, so a merge cannot
                                // blank those fields.
                                if (dc.Code != null)
                                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;

                                }
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
                model.OwnerSide.Value = dc.OwnerSide;
                model.OwnerSide.OriginalValue = model.OwnerSide.Value;
                                if (dc.EventSubscriptionCustomRecipientsId != null)
                                {
                    model.EventSubscriptionCustomRecipientsId.Value = dc.EventSubscriptionCustomRecipientsId;
                    model.EventSubscriptionCustomRecipientsId.OriginalValue = model.EventSubscriptionCustomRecipientsId.Value;

                                }
                
                // Audit fields are filled only from read records; the create and update overloads
                // below do not touch them.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms IEvent data contract to IEvent model
        /// </summary>
        /// <param name="list">List of models if exists, else null</param>
        /// <param name="dcs">List of data contract</param>
        /// <returns></returns>
		public static NodeBase<CustomRecipientOwnerModelValueNode> Transform(NodeBase<CustomRecipientOwnerModelValueNode> list, CustomListDataContract<CustomRecipientOwnerDataContract> dcs)
        {
            // Empty or null input returns the given list unchanged (possibly null), so callers
            // must handle a null tree when nothing was loaded.
            if ((dcs != null) && (dcs.Count > 0))
            {
                // Initialize list if not provided
                if (list == null)
                    list = new NodeBase<CustomRecipientOwnerModelValueNode>();

                // Set paging hints
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Lets check if some models are already in new list (possible duplicated data was merged earlier in list)
                var currentValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Populate list with new data contracts
                foreach (CustomRecipientOwnerDataContract dc in dcs.Items)
                {
                    // If model not yet in the list
                    if (!currentValues.ContainsKey(dc.InternalUID))
                    {
                        // Transform new model
                        CustomRecipientOwnerModel model = Transform(null, dc);

                        // Add model to the list
                        list.AddChildNode(new CustomRecipientOwnerModelValueNode(model));

                        // Add to lookup set
                        currentValues.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Just update model
                        Transform(currentValues[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms from data contract to model
        /// </summary>
        /// <param name="model">Current model</param>
        /// <param name="dc">Create Data Contract</param>
        /// <returns></returns>
		public static CustomRecipientOwnerModel Transform(CustomRecipientOwnerModel model, CustomRecipientOwnerCreateDataContract dc)
        {
            // A null record returns the given model unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                    model = new CustomRecipientOwnerModel();

                model.InternalUID = dc.InternalUID;
                // Unlike the read overload, no audit fields are copied here, and VersionNumber is
                // left as it was on an existing model.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
                model.OwnerSide.Value = dc.OwnerSide;
                model.OwnerSide.OriginalValue = model.OwnerSide.Value;
                if (dc.EventSubscriptionCustomRecipientsId != null)
                {
                    model.EventSubscriptionCustomRecipientsId.Value = dc.EventSubscriptionCustomRecipientsId;
                    model.EventSubscriptionCustomRecipientsId.OriginalValue = model.EventSubscriptionCustomRecipientsId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Transforms from Data Contract tree to Model tree
        /// </summary>
        /// <param name="list">List of models if exists, else null</param>
        /// <param name="dcs">Create Data Contract list</param>
        /// <returns></returns>
		public static NodeBase<CustomRecipientOwnerModelValueNode> Transform(NodeBase<CustomRecipientOwnerModelValueNode> list, CustomListDataContract<CustomRecipientOwnerCreateDataContract> dcs)
        {
            // Same merge rules as the read-record overload: null or empty input returns the list
            // as given, and matching InternalUIDs update in place.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new NodeBase<CustomRecipientOwnerModelValueNode>();

                // Set paging hints
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Lets check if some models are already in new list (possible duplicated data was merged earlier in list)
                var currentValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Populate Model list with new data contracts
                foreach (CustomRecipientOwnerCreateDataContract dc in dcs.Items)
                {
                    // If model not yet in the list
                    if (!currentValues.ContainsKey(dc.InternalUID))
                    {
                        // Transform new model
                        CustomRecipientOwnerModel model = Transform(null, dc);

                        // Add model to the list
                        list.AddChildNode(new CustomRecipientOwnerModelValueNode(model));

                        // Add to lookup set
                        currentValues.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Just update model
                        Transform(currentValues[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms from data contract to model
        /// </summary>
        /// <param name="model">Current model</param>
        /// <param name="dc">Update Data Contract</param>
        /// <returns></returns>
		public static CustomRecipientOwnerModel Transform(CustomRecipientOwnerModel model, CustomRecipientOwnerUpdateDataContract dc)
        {
            // Only this overload copies VersionNumber, and it overwrites it with the record's
            // value.
            if (dc != null)
            {
                if (model == null)
                    model = new CustomRecipientOwnerModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
                model.OwnerSide.Value = dc.OwnerSide;
                model.OwnerSide.OriginalValue = model.OwnerSide.Value;
                if (dc.EventSubscriptionCustomRecipientsId != null)
                {
                    model.EventSubscriptionCustomRecipientsId.Value = dc.EventSubscriptionCustomRecipientsId;
                    model.EventSubscriptionCustomRecipientsId.OriginalValue = model.EventSubscriptionCustomRecipientsId.Value;
                }
                // VersionNumber is set unconditionally, unlike Code and
                // EventSubscriptionCustomRecipientsId.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
    }
}
