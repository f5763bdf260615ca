/*
 * Maps string key/value pair view models onto service data contracts, in a plain form and an
 * update form, either one model at a time or for every child of a tree node. The list overloads
 * call the single-model overloads once per child, so each rule for one model holds for every item.
 * A null model always yields null rather than an empty contract.
 */
using AlneDex.Services.Community.Contracts.Common;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Extensions.Enumerables;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Builds the plain contract. Fields whose wrappers are null or report no value keep the
        /// contract's defaults, and audit data is copied last from the same model.
        /// </summary>
        public static StringKeyValuePairDataContract Transform(StringKeyValuePairModel model)
        {
            StringKeyValuePairDataContract result = null;

            if (model != null)
            {
                result = new StringKeyValuePairDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.Key != null && model.Key.HasValue) result.Key = model.Key.Value;
                if (model.Value != null && model.Value.HasValue) result.Value = model.Value.Value;
                // Id is unwrapped twice because its wrapped value is itself a wrapper.
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;

                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        public static CustomListDataContract<StringKeyValuePairDataContract> Transform(NodeBase<StringKeyValuePairModelValueNode> models)
        {
            CustomListDataContract<StringKeyValuePairDataContract> result = null;

            // A null node or one with no children gives null, not an empty list, so callers must
            // check for null.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<StringKeyValuePairDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<StringKeyValuePairDataContract>();

                foreach (StringKeyValuePairModelValueNode child in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, which keeps the item count
                    // equal to the child count.
                    result.Items.Add(Transform(child.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the same fields as Transform and adds VersionNumber, but fills no audit data.
        /// </summary>
        public static StringKeyValuePairUpdateDataContract TransformToUpdate(StringKeyValuePairModel model)
        {
            StringKeyValuePairUpdateDataContract result = null;

            if (model != null)
            {
                result = new StringKeyValuePairUpdateDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.Key != null && model.Key.HasValue) result.Key = model.Key.Value;
                if (model.Value != null && model.Value.HasValue) result.Value = model.Value.Value;
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) result.VersionNumber = model.VersionNumber.Value.Value;
            }

            return result;
        }

        public static CustomListDataContract<StringKeyValuePairUpdateDataContract> TransformToUpdate(NodeBase<StringKeyValuePairModelValueNode> models)
        {
            CustomListDataContract<StringKeyValuePairUpdateDataContract> result = null;

            // Follows the same rule as the plain list overload: a node with no children gives a
            // null result.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<StringKeyValuePairUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<StringKeyValuePairUpdateDataContract>();

                foreach (StringKeyValuePairModelValueNode child in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(child.Value));
                }
            }

            return result;
        }
    }
}
