/*
 * Converts event catalog models to and from service data contracts in both directions. The update
 * direction copies a field only when its value node exists and holds a value, so unset fields keep
 * the contract defaults; the list overload sends each child node through the single-item method.
 * The read direction fills an existing or new model and, for most fields, stores each copied value
 * as its original value too. Its list overload merges contracts into a node tree by InternalUID,
 * updating matched models in place and appending new ones.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region TO Services Model

        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is always copied, while every other
        /// field is assigned only when its node is non-null and HasValue is true. Fields without a
        /// value stay at whatever the new contract holds by default.
        /// </summary>
        public static EventCatalogUpdateDataContract TransformToUpdate(EventCatalogModel model)
        {
            EventCatalogUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new EventCatalogUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Active != null && model.Active.HasValue)
                {
                    // The HasValue check comes first because the second .Value unwraps the value
                    // held by the node.
                    dc.Active = model.Active.Value.Value;
                }

                if (model.Level != null && model.Level.HasValue)
                {
                    dc.Level = model.Level.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    // A fresh collection is built with one entry per localized value. For example,
                    // a name set for two languages gives two entries, each with its language and
                    // text.
                    dc.Name = new MultiLanguageDataContractValueCollection<String>();

                    foreach (LocalizedStringValueNode valueNode in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<String>() { Language = valueNode.Language, Value = valueNode.Value });
                    }
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<String>();

                    foreach (LocalizedStringValueNode valueNode in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<String>() { Language = valueNode.Language, Value = valueNode.Value });
                    }
                }

                if (model.Category != null && model.Category.HasValue)
                {
                    dc.Category = model.Category.Value;
                }

                if (model.SubCategory != null && model.SubCategory.HasValue)
                {
                    dc.SubCategory = model.SubCategory.Value;
                }

                if (model.ExposedParameters != null)
                {
                    // ExposedParameters is converted whenever the node exists. Unlike the other
                    // fields, no HasValue check is made.
                    dc.ExposedParameters = TransformToCUDList(model.ExposedParameters);
                }

                if (model.SenderEmailAddress != null && model.SenderEmailAddress.HasValue)
                {
                    dc.SenderEmailAddress = model.SenderEmailAddress.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Each child's
        /// Value goes through the single-item overload, so a child holding a null model adds a null
        /// entry. Items keep the order of ChildNodes.
        /// </summary>
        public static CustomListDataContract<EventCatalogUpdateDataContract> TransformToUpdate(NodeBase<EventCatalogModelValueNode> models)
        {
            CustomListDataContract<EventCatalogUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EventCatalogUpdateDataContract>();
                dcs.Items = new CustomList<EventCatalogUpdateDataContract>();

                EventCatalogModel valueModel;
                EventCatalogUpdateDataContract valueDC;

                foreach (EventCatalogModelValueNode valueNode in models.ChildNodes)
                {
                    valueModel = valueNode.Value;
                    valueDC = TransformToUpdate(valueModel);

                    dcs.Items.Add(valueDC);
                }
            }

            return dcs;
        }
        #endregion

        #region FROM Services Model

        /// <summary>
        /// When dc is null the given model, possibly null, is returned untouched. Id, Active,
        /// Level, Type, UniqueIdentifier and DefaultLanguage are copied unconditionally.
        /// Reference-typed fields are copied only when the contract value is non-null, so a null in
        /// the contract keeps the model's existing value.
        /// </summary>
        public static EventCatalogModel Transform(EventCatalogModel model, EventCatalogDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventCatalogModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Each loaded value is also stored as OriginalValue, so value and original are
                // equal right after a load.
                model.Id.OriginalValue = model.Id.Value;

                model.Active.Value = dc.Active;
                model.Active.OriginalValue = model.Active.Value;

                model.Level.Value = dc.Level;
                model.Level.OriginalValue = model.Level.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                if (dc.Name != null)
                {
                    foreach (MultiLanguageDataContractValue<String> valueDC in dc.Name)
                    {
                        // Values are merged per culture, and OriginalValue is not set here.
                        // Cultures already on the model but absent from the contract are kept.
                        model.Name.SetValueFromCulture(valueDC.Language, valueDC.Value);
                    }
                }

                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<String> valueDC in dc.Description)
                    {
                        model.Description.SetValueFromCulture(valueDC.Language, valueDC.Value);
                    }
                }

                if (dc.Category != null)
                {
                    model.Category.Value = dc.Category;
                    model.Category.OriginalValue = model.Category.Value;
                }

                if (dc.SubCategory != null)
                {
                    model.SubCategory.Value = dc.SubCategory;
                    model.SubCategory.OriginalValue = model.SubCategory.Value;
                }

                if (dc.ExposedParameters != null)
                {
                    // The current ExposedParameters value is passed in so that the nested
                    // Transform can fill it rather than start from nothing. A null current value
                    // lets that overload create one.
                    model.ExposedParameters.Value = Transform(model.ExposedParameters.Value, dc.ExposedParameters);
                    model.ExposedParameters.OriginalValue = model.ExposedParameters.Value;
                }

                if (dc.SenderEmailAddress != null)
                {
                    model.SenderEmailAddress.Value = dc.SenderEmailAddress;
                    model.SenderEmailAddress.OriginalValue = model.SenderEmailAddress.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is filled last, from the same contract, by the shared helper.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
                
            }

            return model;
        }

        /// <summary>
        /// Returns the given list unchanged, possibly null, when dcs is null or empty. Existing
        /// children are keyed by InternalUID through ToDictionary, which throws if two existing
        /// children share an InternalUID.
        /// </summary>
        public static NodeBase<EventCatalogModelValueNode> Transform(NodeBase<EventCatalogModelValueNode> list, CustomListDataContract<EventCatalogDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventCatalogModelValueNode>();
                }

                // Overwritten on every call, so the flag reflects only the latest batch of
                // contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Get a dictionary with all the models keyed by internalUid
                Dictionary<Guid, EventCatalogModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EventCatalogModel modelValue;

                foreach (EventCatalogDataContract dcValue in dcs.Items)
                {
                    // A contract whose InternalUID has no model yet becomes a new child node. A
                    // matching one updates the existing model object in place, so the node does
                    // not need to be replaced.
                    if (!models.ContainsKey(dcValue.InternalUID))
                    {
                        //Add children items and respective value
                        modelValue = Transform(null, dcValue);

                        list.AddChildNode(new EventCatalogModelValueNode(modelValue));
                        // The new model is added to the dictionary so that a repeated InternalUID
                        // later in the same batch updates it instead of appending a second node.
                        // For example, a batch holding UID A twice yields one node that carries
                        // the second contract's values.
                        models.Add(dcValue.InternalUID, modelValue);
                    }
                    else
                    {
                        //Update existing values
                        Transform(models[dcValue.InternalUID], dcValue);
                    }
                }
            }

            // The caller gets back the same instance it passed in, or the new one when it passed
            // null.
            return list;
        }

        #endregion
    }
}
