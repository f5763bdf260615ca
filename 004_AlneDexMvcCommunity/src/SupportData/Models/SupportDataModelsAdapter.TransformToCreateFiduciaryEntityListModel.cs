/*
 * Converts the fiduciary entity list between its view model and its service data contracts, in
 * both directions. Going out, a model becomes a create contract that copies only the fields whose
 * wrappers exist and hold a value, and a tree of model nodes becomes a list of such contracts.
 * Coming in, a contract fills an existing or new model, setting each field's Value and
 * OriginalValue together so the loaded data counts as unchanged. The list overload merges
 * contracts into a node tree keyed by InternalUID, updating matching nodes in place and appending
 * the rest. Nested fiduciary entities go through TransformToCUDList and the matching Transform
 * overload.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    /// <summary>
    /// Adapters for SupportData models.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        // Transform to create contracts.

        /// <summary>
        /// Create a creation contract, based on a model.
        /// </summary>
        /// <param name="model">Model providing the values.</param>
        /// <returns></returns>
        public static FiduciaryEntityListCreateDataContract TransformToCreate(FiduciaryEntityListModel model)
        {
            // Stays null when model is null, so callers get null rather than an empty contract.
            FiduciaryEntityListCreateDataContract dc = null;

            if (model != null)
            {
                dc = new FiduciaryEntityListCreateDataContract();

                if (model != null)
                {
                    // InternalUID is copied without a HasValue test, so the contract always
                    // carries the model's key.
                    dc.InternalUID = model.InternalUID;
                }

                if (model.FiduciaryEntities != null)
                {
                    // A null nested collection leaves the contract property at its default instead
                    // of sending an empty list.
                    dc.FiduciaryEntities = TransformToCUDList(model.FiduciaryEntities);
                }

                // A field is copied only when its wrapper exists and HasValue is true; otherwise
                // the contract keeps its default. For Id, AccessType, ActivationState and Type,
                // the wrapper's Value is unwrapped a second time.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    // The collection is always new and gets one entry per language from
                    // GetAllValues, so a description in two cultures gives two entries.
                    dc.Description = new MultiLanguageDataContractValueCollection<String>();
                    foreach (var locValue in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<String>() { Language = locValue.Language, Value = locValue.Value });
                    }

                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    // The code fields take the wrapper's Value directly, with no second unwrap.
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Create a creation contract list, based the input nodes.
        /// </summary>
        /// <param name="models">Model nodes providing the values.</param>
        /// <returns></returns>
        public static CustomListDataContract<FiduciaryEntityListCreateDataContract> TransformToCreate(NodeBase<FiduciaryEntityListModelValueNode> models)
        {
            CustomListDataContract<FiduciaryEntityListCreateDataContract> result = null;

            // Returns null, not an empty list, when models is null or has no children.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<FiduciaryEntityListCreateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FiduciaryEntityListCreateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    // Items keep the order of ChildNodes, and each node value goes through the
                    // single-model overload.
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }

            return result;

        }

        // Transform to model.

        /// <summary>
        /// Fill a model with the values of a data contract.
        /// </summary>
        /// <param name="model">Existing Model instance.</param>
        /// <param name="dc">DataContract with data.</param>
        /// <returns>Model with the data of the DC.</returns>
        public static FiduciaryEntityListModel Transform(FiduciaryEntityListModel model, FiduciaryEntityListDataContract dc)
        {
            if (dc != null)
            {
                // A null dc returns the given model untouched, even if it is null.
                if (model == null)
                {
                    model = new FiduciaryEntityListModel();
                }

                model.InternalUID = dc.InternalUID;

                // Id and the other wrappers are dereferenced without null checks, so the model
                // must already have them built. Setting OriginalValue right after Value makes the
                // loaded data the baseline for change tracking.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.FiduciaryEntities != null)
                {
                    // The existing nested value is passed in so it is merged rather than replaced.
                    model.FiduciaryEntities.Value = Transform(model.FiduciaryEntities.Value, dc.FiduciaryEntities);
                    model.FiduciaryEntities.OriginalValue = model.FiduciaryEntities.Value;
                }
                if (dc.Description != null)
                {
                    // Cultures are set one at a time without clearing, so a culture missing from
                    // dc keeps its earlier text.
                    foreach (var textValue in dc.Description)
                    {
                        model.Description.SetValueFromCulture(textValue.Language, textValue.Value);
                    }
                }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                // A null code in dc keeps the model's current value instead of clearing it.
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }

                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit fields are copied last by the shared helper.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }
            return model;
        }

        /// <summary>
        /// Fill a node list with the values of a data contract list.
        /// </summary>
        /// <param name="list">Node list where nodes with existing values should exist to fill in values.</param>
        /// <param name="dcs">DataContract list with data.</param>
        /// <returns>Model with the new and updated data from the DC.</returns>
        public static NodeBase<FiduciaryEntityListModelValueNode> Transform(NodeBase<FiduciaryEntityListModelValueNode> list, CustomListDataContract<FiduciaryEntityListDataContract> dcs)
        {
            // A null or empty dcs returns list unchanged, even null, and leaves HasMoreChildNodes
            // as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FiduciaryEntityListModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // With existing nodes A and B and contracts B and C, B is updated in place and
                    // C is appended, while A stays. The new entry goes into dict, so a later
                    // contract with the same UID updates that node instead of adding a duplicate.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the single-model overload, which builds a new model.
                        var n = Transform((FiduciaryEntityListModel)null, dc);
                        list.AddChildNode(new FiduciaryEntityListModelValueNode(n));
                        dict.Add(dc.InternalUID, n);
                    }
                    else
                    {
                        // The return value is ignored because the model object in the dictionary
                        // is updated in place.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
