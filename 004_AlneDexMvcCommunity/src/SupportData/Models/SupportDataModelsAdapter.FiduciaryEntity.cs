/*
 * Copies the three service contract shapes for a fiduciary entity (read, create and update) into a
 * FiduciaryEntityModel. Each field gets its Value set and then its OriginalValue set to the same
 * value, so a freshly loaded model starts with both halves equal. The two list overloads merge a
 * page of contracts into a tree node collection keyed by InternalUID: unknown ids become new child
 * nodes, and known ids refresh the existing model in place through the single-item overload. Only
 * the read overload fills audit data, and only the update overload copies VersionNumber.
 */
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region FiduciaryEntity

        /// <summary>
        /// Reuses the passed model when there is one, which lets the list merge refresh existing
        /// nodes in place. With a null dc nothing is touched and the input model, which may itself
        /// be null, is returned unchanged.
        /// </summary>
        public static FiduciaryEntityModel Transform(FiduciaryEntityModel model, AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new FiduciaryEntityModel();

                model.InternalUID = dc.InternalUID;
                            model.Id.Value = dc.Id;
                // OriginalValue is copied from Value right after it is set, so the model records
                // the service value as its starting point. The same pairing repeats for every
                // scalar field below.
                model.Id.OriginalValue = model.Id.Value;


                

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                

                // Descriptions are applied one language at a time. Languages missing from dc keep
                // whatever a reused model already held, and a null list leaves the description as
                // it was.
                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                            // ExternalID is copied only when non-null. On a reused model, a null
                            // from the service therefore keeps the earlier value instead of
                            // clearing it; MappingID below follows the same rule.
                            if (dc.ExternalID != null)
                            {
                                model.ExternalID.Value = dc.ExternalID;
                                model.ExternalID.OriginalValue = model.ExternalID.Value;
                            }


                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;

                            if (dc.MappingID != null)
                            {
                                model.MappingID.Value = dc.MappingID;
                                model.MappingID.OriginalValue = model.MappingID.Value;
                            }


                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

            // A FiduciaryEntitiesId without a value is skipped, so a reused model keeps its
            // previous id rather than being reset to null.
            if (dc.FiduciaryEntitiesId.HasValue)
            {
                model.FiduciaryEntitiesId.Value = dc.FiduciaryEntitiesId;
                model.FiduciaryEntitiesId.OriginalValue = model.FiduciaryEntitiesId.Value;
            }
                
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                
                // Audit data is filled only in this read-contract overload; the create and update
                // overloads never call it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        public static NodeBase<FiduciaryEntityModelValueNode> Transform(NodeBase<FiduciaryEntityModelValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityDataContract> dcs)
        {
            // A null or empty page returns the list exactly as passed. No list is created, and
            // HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<FiduciaryEntityModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID. ToDictionary throws if two existing
                // nodes already share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    FiduciaryEntityModel value = null;
                    // For example, if the list holds A and the page holds A and B, A's model is
                    // updated in place and B is appended as a new node. Order of existing nodes is
                    // kept, and new ones are added in page order.
                    if (!dictionary.ContainsKey(item.InternalUID))
                    {
                        value = Transform(null, item);
                        list.AddChildNode(new FiduciaryEntityModelValueNode(value));
                        // Adding the new model to the index means a repeated InternalUID later in
                        // the same page updates this node instead of appending a second one.
                        dictionary.Add(item.InternalUID, value);
                    }
                    else
                    {
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        #endregion

        #region FiduciaryEntity

        /// <summary>
        /// Same field mapping as the read overload, but it stops after DefaultLanguage: no audit
        /// data and no VersionNumber are written.
        /// </summary>
        public static FiduciaryEntityModel Transform(FiduciaryEntityModel model, AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new FiduciaryEntityModel();

                model.InternalUID = dc.InternalUID;
                            model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;


                

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                

                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                            if (dc.ExternalID != null)
                            {
                                model.ExternalID.Value = dc.ExternalID;
                                model.ExternalID.OriginalValue = model.ExternalID.Value;
                            }


                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;

                            if (dc.MappingID != null)
                            {
                                model.MappingID.Value = dc.MappingID;
                                model.MappingID.OriginalValue = model.MappingID.Value;
                            }


                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

            if (dc.FiduciaryEntitiesId.HasValue)
            {
                model.FiduciaryEntitiesId.Value = dc.FiduciaryEntitiesId;
                model.FiduciaryEntitiesId.OriginalValue = model.FiduciaryEntitiesId.Value;
            }
                
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        public static NodeBase<FiduciaryEntityModelValueNode> Transform(NodeBase<FiduciaryEntityModelValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<FiduciaryEntityModelValueNode>();

                // The page's HasMoreEntities flag replaces the list's flag on every non-empty
                // merge, so the last page merged decides whether more children are reported.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same InternalUID merge as the read-contract list overload, with items mapped
                // through the create-contract Transform; duplicate keys among existing nodes throw
                // here too.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    FiduciaryEntityModel value = null;
                    if (!dictionary.ContainsKey(item.InternalUID))
                    {
                        value = Transform(null, item);
                        list.AddChildNode(new FiduciaryEntityModelValueNode(value));
                        dictionary.Add(item.InternalUID, value);
                    }
                    else
                    {
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        #endregion

        #region FiduciaryEntity

        /// <summary>
        /// The update shape maps the same fields as the create shape and also copies VersionNumber,
        /// but it fills no audit data.
        /// </summary>
        public static FiduciaryEntityModel Transform(FiduciaryEntityModel model, AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new FiduciaryEntityModel();

                model.InternalUID = dc.InternalUID;
                            model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;


                

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                

                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                            if (dc.ExternalID != null)
                            {
                                model.ExternalID.Value = dc.ExternalID;
                                model.ExternalID.OriginalValue = model.ExternalID.Value;
                            }


                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;

                            if (dc.MappingID != null)
                            {
                                model.MappingID.Value = dc.MappingID;
                                model.MappingID.OriginalValue = model.MappingID.Value;
                            }


                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

            if (dc.FiduciaryEntitiesId.HasValue)
            {
                model.FiduciaryEntitiesId.Value = dc.FiduciaryEntitiesId;
                model.FiduciaryEntitiesId.OriginalValue = model.FiduciaryEntitiesId.Value;
            }
                
                // DefaultLanguage is copied even when null, unlike ExternalID and MappingID, so a
                // null here does overwrite a reused model's value.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                    
                // VersionNumber is written only by this overload; models built from read or create
                // contracts leave it at whatever the model already held.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        #endregion

    }
}
