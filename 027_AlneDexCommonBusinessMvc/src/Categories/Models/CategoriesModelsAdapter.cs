/*
 * Converts category MVC models into service data contracts, in two forms: a plain contract
 * (Transform) and an update contract (TransformToUpdate), each for a single model or for the
 * children of a tree node. The single-model methods copy a field only when its model wrapper is
 * non-null and has a value, so unset fields keep whatever the new contract starts with. Nested
 * item and node collections go through TransformToCUDList. The tree overloads call the matching
 * single-model method once per direct child node. The plain path ends with
 * ModelHelper.FillAuditData; the update path skips it and copies VersionNumber instead.
 */
using System;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Contracts.Collections;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public static partial class CategoriesModelsAdapter
    {

        /// <summary>
        /// Returns null for a null model. Otherwise each optional field is tested with both a null
        /// check on the wrapper and HasValue before copying. For example, if Identifier is set the
        /// contract receives Identifier.Value; if CategoryRefDataVersion is absent, that contract
        /// property is never assigned.
        /// </summary>
        public static CategorizationItemDataContract Transform(CategorizationItemModel model)
        {
            CategorizationItemDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new CategorizationItemDataContract();
                if (model != null)
                {
                    // InternalUID is the only field copied with no wrapper or HasValue test, so it
                    // always reaches the contract, null or not.
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Identifier != null && model.Identifier.HasValue)
                {
                    dataContract.Identifier = model.Identifier.Value;
                }
                if (model.CategoryTypeRefDataCode != null && model.CategoryTypeRefDataCode.HasValue)
                {
                    dataContract.CategoryTypeRefDataCode = model.CategoryTypeRefDataCode.Value;
                }
                if (model.CategoryRefDataCode != null && model.CategoryRefDataCode.HasValue)
                {
                    dataContract.CategoryRefDataCode = model.CategoryRefDataCode.Value;
                }
                if (model.CategoryRefDataVersion != null && model.CategoryRefDataVersion.HasValue)
                {
                    dataContract.CategoryRefDataVersion = model.CategoryRefDataVersion.Value;
                }
                if (model.CategoryRefDataNorm != null && model.CategoryRefDataNorm.HasValue)
                {
                    dataContract.CategoryRefDataNorm = model.CategoryRefDataNorm.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    // Type, IsMain, Id and IsSelected need a second .Value because the wrapper's
                    // value is itself wrapped. HasValue checks only the outer level.
                    dataContract.Type = model.Type.Value.Value;
                }
                if (model.IsMain != null && model.IsMain.HasValue)
                {
                    dataContract.IsMain = model.IsMain.Value.Value;
                }
                // Collections are checked only for null, with no HasValue test, and are converted
                // by TransformToCUDList. A null collection leaves the contract's list unassigned.
                if (model.Items != null)
                {
                    dataContract.Items = TransformToCUDList(model.Items);
                }
                if (model.ItemLabel != null && model.ItemLabel.HasValue)
                {
                    dataContract.ItemLabel = model.ItemLabel.Value;
                }
                if (model.CategoryRefDataDescription != null && model.CategoryRefDataDescription.HasValue)
                {
                    dataContract.CategoryRefDataDescription = model.CategoryRefDataDescription.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.SimpleNodes != null)
                {
                    dataContract.SimpleNodes = TransformToCUDList(model.SimpleNodes);
                }
                if (model.MultipleNodes != null)
                {
                    dataContract.MultipleNodes = TransformToCUDList(model.MultipleNodes);
                }
                if (model.ComplexNodes != null)
                {
                    dataContract.ComplexNodes = TransformToCUDList(model.ComplexNodes);
                }
                if (model.IsSelected != null && model.IsSelected.HasValue)
                {
                    dataContract.IsSelected = model.IsSelected.Value.Value;
                }
                if (model.CategorizationItemItemsId != null && model.CategorizationItemItemsId.HasValue)
                {
                    dataContract.CategorizationItemItemsId = model.CategorizationItemItemsId.Value;
                }
                if (model.CategorizationItemsId != null && model.CategorizationItemsId.HasValue)
                {
                    dataContract.CategorizationItemsId = model.CategorizationItemsId.Value;
                }

                // Audit data is filled only after every field is copied, and only in this plain
                // transform; TransformToUpdate does not call it.
                ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Only direct
        /// ChildNodes are read, in their enumeration order. A child whose Value is null adds a null
        /// entry, because Transform(null) returns null. For example, three children whose second
        /// has a null Value give a three-item list with null in the middle.
        /// </summary>
        public static CustomListDataContract<CategorizationItemDataContract> Transform(NodeBase<CategorizationItemModelValueNode> models)
        {
            CustomListDataContract<CategorizationItemDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                // The Items list is created explicitly because the method adds to it straight
                // away.
                result = new CustomListDataContract<CategorizationItemDataContract>();
                result.Items = new CustomList<CategorizationItemDataContract>();
                foreach (CategorizationItemModelValueNode node in models.ChildNodes)
                {
                    // Each child is converted independently; a child's own Items and node
                    // collections are handled inside the single-model Transform, not by walking
                    // the tree here.
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the same fields under the same null and HasValue rules as the plain Transform,
        /// but builds an update contract. It also copies VersionNumber and does not fill audit
        /// data.
        /// </summary>
        public static CategorizationItemUpdateDataContract TransformToUpdate(CategorizationItemModel model)
        {
            CategorizationItemUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new CategorizationItemUpdateDataContract();
                if (model != null)
                {
                    // As in the plain transform, InternalUID is copied unconditionally.
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Identifier != null && model.Identifier.HasValue)
                {
                    dataContract.Identifier = model.Identifier.Value;
                }
                if (model.CategoryTypeRefDataCode != null && model.CategoryTypeRefDataCode.HasValue)
                {
                    dataContract.CategoryTypeRefDataCode = model.CategoryTypeRefDataCode.Value;
                }
                if (model.CategoryRefDataCode != null && model.CategoryRefDataCode.HasValue)
                {
                    dataContract.CategoryRefDataCode = model.CategoryRefDataCode.Value;
                }
                if (model.CategoryRefDataVersion != null && model.CategoryRefDataVersion.HasValue)
                {
                    dataContract.CategoryRefDataVersion = model.CategoryRefDataVersion.Value;
                }
                if (model.CategoryRefDataNorm != null && model.CategoryRefDataNorm.HasValue)
                {
                    dataContract.CategoryRefDataNorm = model.CategoryRefDataNorm.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    // Double unwrap as in the plain transform: the wrapper's value holds an inner
                    // wrapped value.
                    dataContract.Type = model.Type.Value.Value;
                }
                if (model.IsMain != null && model.IsMain.HasValue)
                {
                    dataContract.IsMain = model.IsMain.Value.Value;
                }
                if (model.Items != null)
                {
                    // The same TransformToCUDList conversion is used for update contracts, so
                    // nested lists have the same shape in both forms.
                    dataContract.Items = TransformToCUDList(model.Items);
                }
                if (model.ItemLabel != null && model.ItemLabel.HasValue)
                {
                    dataContract.ItemLabel = model.ItemLabel.Value;
                }
                if (model.CategoryRefDataDescription != null && model.CategoryRefDataDescription.HasValue)
                {
                    dataContract.CategoryRefDataDescription = model.CategoryRefDataDescription.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.SimpleNodes != null)
                {
                    dataContract.SimpleNodes = TransformToCUDList(model.SimpleNodes);
                }
                if (model.MultipleNodes != null)
                {
                    dataContract.MultipleNodes = TransformToCUDList(model.MultipleNodes);
                }
                if (model.ComplexNodes != null)
                {
                    dataContract.ComplexNodes = TransformToCUDList(model.ComplexNodes);
                }
                if (model.IsSelected != null && model.IsSelected.HasValue)
                {
                    dataContract.IsSelected = model.IsSelected.Value.Value;
                }
                if (model.CategorizationItemItemsId != null && model.CategorizationItemItemsId.HasValue)
                {
                    dataContract.CategorizationItemItemsId = model.CategorizationItemItemsId.Value;
                }
                if (model.CategorizationItemsId != null && model.CategorizationItemsId.HasValue)
                {
                    dataContract.CategorizationItemsId = model.CategorizationItemsId.Value;
                }

                // VersionNumber is read only on the update path and unwrapped twice, like Type and
                // Id. When it is absent, the update contract's VersionNumber stays unassigned.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }

            }
            return dataContract;
        }

        /// <summary>
        /// Mirrors the plain tree overload but calls TransformToUpdate for each direct child. It
        /// returns null for a null or childless node, and a child with a null Value yields a null
        /// entry.
        /// </summary>
        public static CustomListDataContract<CategorizationItemUpdateDataContract> TransformToUpdate(NodeBase<CategorizationItemModelValueNode> models)
        {
            CustomListDataContract<CategorizationItemUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CategorizationItemUpdateDataContract>();
                result.Items = new CustomList<CategorizationItemUpdateDataContract>();
                foreach (CategorizationItemModelValueNode node in models.ChildNodes)
                {
                    // Entries keep the ChildNodes order, so positions in the result line up with
                    // the tree's children.
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return result;
        }
    }
}
