/*
 * Copies event catalog data contracts, in their create and update variants, into EventCatalogModel
 * objects, either one at a time or as a list merged into a NodeBase of value nodes. Each copied
 * field gets its Value set and then its OriginalValue set to match, so the model starts out equal
 * to the contract. Multilingual Name and Description are merged one culture at a time. The list
 * overloads call the single-item overloads and match items to existing models by InternalUID, so
 * calling them again updates those models instead of adding new nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using String = Fenlalio.CommonLibrary.Common.String;
using Fenlalio.CommonLibrary.Translator.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {

        #region Transform EventCatalog


        /// <summary>
        /// If dc is null, model is returned as given, which may be null. Otherwise a model is
        /// created when needed and overwritten in place, so callers holding the same reference see
        /// the new values.
        /// </summary>
        public static EventCatalogModel Transform(EventCatalogModel model, EventCatalogCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventCatalogModel();
                }

                // InternalUID is the key the list overloads use to find the existing model for a
                // contract.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after each assignment leaves both equal
                // once loading is done.
                model.Id.OriginalValue = model.Id.Value;
                model.Active.Value = dc.Active;
                model.Active.OriginalValue = model.Active.Value;
                model.Level.Value = dc.Level;
                model.Level.OriginalValue = model.Level.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                // Each language entry is applied with SetValueFromCulture. Cultures missing from
                // the contract keep what the model already held, and a null Name leaves every
                // culture untouched.
                if (dc.Name != null)
                    foreach (MultiLanguageDataContractValue<string> item in dc.Name)
                            model.Name.SetValueFromCulture(item.Language, item.Value);

                if (dc.Description != null)
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                            model.Description.SetValueFromCulture(item.Language, item.Value);

                // A null Category, SubCategory or SenderEmailAddress skips the copy and keeps the
                // model's earlier value. Id, Active, Level and Type above are always overwritten.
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
                    // Hands off to the Transform overload that matches the ExposedParameters type.
                    // The current value is passed in so the incoming data is merged into it rather
                    // than replacing it.
                    model.ExposedParameters.Value = Transform(model.ExposedParameters.Value, dc.ExposedParameters);
                    model.ExposedParameters.OriginalValue = model.ExposedParameters.Value;
                }

                if (dc.SenderEmailAddress != null)
                {
                    model.SenderEmailAddress.Value = dc.SenderEmailAddress;
                    model.SenderEmailAddress.OriginalValue = model.SenderEmailAddress.Value;
                }

                // UniqueIdentifier and DefaultLanguage are copied even when the contract holds
                // null.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list unchanged, which may be null, and leaves
        /// HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<EventCatalogModelValueNode> Transform(NodeBase<EventCatalogModelValueNode> list, CustomListDataContract<EventCatalogCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventCatalogModelValueNode>();
                }
                // Takes the paging flag from the contract list so the node can report that more
                // entries exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the node's current children so existing models are
                // updated rather than duplicated. ToDictionary throws if two existing children
                // share an InternalUID.
                Dictionary<Guid, EventCatalogModel> Helper = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (EventCatalogCreateDataContract item in dcs.Items)
                {
                    // Example: list holds A, and dcs holds A, B, B. A is updated in place. The
                    // first B becomes a new node and is added to Helper. The second B finds that
                    // same model and is applied over it, so only one node exists for B.
                    if (!Helper.ContainsKey(item.InternalUID))
                    {
                        // Passing null makes the single-item overload build a new model.
                        EventCatalogModel m = Transform(null, item);
                        list.AddChildNode(new EventCatalogModelValueNode(m));
                        Helper.Add(item.InternalUID, m);
                    }
                    else
                    {
                        // The result can be ignored because the existing model is changed in
                        // place.
                        Transform(Helper[item.InternalUID], item);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Does the same work as the create overload, and also copies VersionNumber.
        /// </summary>
        public static EventCatalogModel Transform(EventCatalogModel model, EventCatalogUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventCatalogModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Active.Value = dc.Active;
                model.Active.OriginalValue = model.Active.Value;
                model.Level.Value = dc.Level;
                model.Level.OriginalValue = model.Level.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                if (dc.Name != null)
                    foreach (MultiLanguageDataContractValue<string> item in dc.Name)
                            model.Name.SetValueFromCulture(item.Language, item.Value);

                if (dc.Description != null)
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                            model.Description.SetValueFromCulture(item.Language, item.Value);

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
                // Only the update path sets VersionNumber. The create overload leaves whatever the
                // model already had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }

        /// <summary>
        /// Follows the same merge-by-InternalUID steps as the create list overload, using the
        /// update single-item overload.
        /// </summary>
        public static NodeBase<EventCatalogModelValueNode> Transform(NodeBase<EventCatalogModelValueNode> list, CustomListDataContract<EventCatalogUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventCatalogModelValueNode>();
                }
                // The paging flag is replaced only when dcs has items.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, EventCatalogModel> Helper = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (EventCatalogUpdateDataContract item in dcs.Items)
                {
                    if (!Helper.ContainsKey(item.InternalUID))
                    {
                        EventCatalogModel m = Transform(null, item);
                        list.AddChildNode(new EventCatalogModelValueNode(m));
                        Helper.Add(item.InternalUID, m);
                    }
                    else
                    {
                        // Null optional fields on a repeated item keep the values set by the
                        // earlier item with the same InternalUID.
                        Transform(Helper[item.InternalUID], item);
                    }
                }
            }

            return list;
        }


        #endregion



    }
}
