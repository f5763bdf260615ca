/*
 * Converts categorization item models into the service's simple-view and create data contracts,
 * either one item at a time or for every child of a tree node. Each single-item method returns
 * null for a null model; otherwise it copies InternalUID directly and copies each optional
 * property only when its wrapper exists and reports a value. Properties that are absent keep the
 * contract's default. The list overloads return null when the node is null or has no children;
 * otherwise they pass each child's Value through the matching single-item overload, in child
 * order. The create form also carries nested collections, which it converts with
 * TransformToCUDList.
 */
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public static partial class CategoriesModelsAdapter
    {
        public static CategorizationItemSimpleViewDataContract TransformToSimpleView(CategorizationItemModel model)
        {
            // Stays null unless a model is supplied, so a null model gives callers null rather
            // than an empty contract.
            CategorizationItemSimpleViewDataContract dataContractModel = null;

            if (model != null)
            {
                dataContractModel = new CategorizationItemSimpleViewDataContract();

                if (model != null) 
                { 
                   // InternalUID is assigned without any presence check, so it always overwrites
                   // the contract's default with whatever the model holds.
                   dataContractModel.InternalUID = model.InternalUID; 
                }
                // Each optional field is copied only when the wrapper object is non-null and
                // reports HasValue, so Value is never read from an empty wrapper. For example, a
                // model with only Identifier set yields a contract in which Id, Type and the other
                // fields keep their defaults.
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id's Value is unwrapped a second time, so the model holds a wrapper around a
                    // value that itself exposes Value.
                    dataContractModel.Id = model.Id.Value.Value;
                }
                if (model.Identifier != null && model.Identifier.HasValue)
                {
                    dataContractModel.Identifier = model.Identifier.Value;
                }
                if (model.CategoryTypeRefDataCode != null && model.CategoryTypeRefDataCode.HasValue)
                {
                    dataContractModel.CategoryTypeRefDataCode = model.CategoryTypeRefDataCode.Value;
                }
                if (model.CategoryRefDataCode != null && model.CategoryRefDataCode.HasValue)
                {
                    dataContractModel.CategoryRefDataCode = model.CategoryRefDataCode.Value;
                }
                if (model.CategoryRefDataVersion != null && model.CategoryRefDataVersion.HasValue)
                {
                    dataContractModel.CategoryRefDataVersion = model.CategoryRefDataVersion.Value;
                }
                if (model.CategoryRefDataNorm != null && model.CategoryRefDataNorm.HasValue)
                {
                    dataContractModel.CategoryRefDataNorm = model.CategoryRefDataNorm.Value;
                }
                // Type uses the same two-level unwrapping as Id.
                if(model.Type != null && model.Type.HasValue)
                {
                    dataContractModel.Type = model.Type.Value.Value;
                }
                if (model.IsMain != null && model.IsMain.HasValue)
                {
                    // IsMain is unwrapped twice, like Id and Type.
                    dataContractModel.IsMain = model.IsMain.Value.Value;
                }
                // The simple view ends with the label. The description, the selection flag, the
                // parent ids and the nested collections are carried only by the create contract.
                if (model.ItemLabel != null && model.ItemLabel.HasValue)
                {
                    dataContractModel.ItemLabel = model.ItemLabel.Value;
                }
            }

            return dataContractModel;
        }

        public static CustomListDataContract<CategorizationItemSimpleViewDataContract> TransformToSimpleView(NodeBase<CategorizationItemModelValueNode> models)
        {
            // Remains null for a null node and also for a node with no children, so callers get
            // null rather than an empty list and must check for it.
            CustomListDataContract<CategorizationItemSimpleViewDataContract> listDataContract = null;

            if (models != null && models.HasChildNodes)
            {
                listDataContract = new CustomListDataContract<CategorizationItemSimpleViewDataContract>();
                listDataContract.Items = new CustomList<CategorizationItemSimpleViewDataContract>();
                // Children are converted in the order ChildNodes yields them. A child whose Value
                // is null still adds an entry, because the single-item overload returns null and
                // that null is added to the list.
                foreach (CategorizationItemModelValueNode model in models.ChildNodes)
                {
                    listDataContract.Items.Add(TransformToSimpleView(model.Value));
                }
            }

            return listDataContract;
        }

        public static CategorizationItemCreateDataContract TransformToCreate(CategorizationItemModel model)
        {
            CategorizationItemCreateDataContract dataContractModel = null;

            if (model != null)
            {
                // Builds the richer create contract. It copies the same scalar fields as the
                // simple view plus the description, selection flag, parent ids and nested node
                // collections.
                dataContractModel = new CategorizationItemCreateDataContract();

                if (model != null) 
                { 
                   dataContractModel.InternalUID = model.InternalUID; 
                }
                if (model.Identifier != null && model.Identifier.HasValue)
                {
                    dataContractModel.Identifier = model.Identifier.Value;
                }
                if (model.CategoryTypeRefDataCode != null && model.CategoryTypeRefDataCode.HasValue)
                {
                    dataContractModel.CategoryTypeRefDataCode = model.CategoryTypeRefDataCode.Value;
                }
                if (model.CategoryRefDataCode != null && model.CategoryRefDataCode.HasValue)
                {
                    dataContractModel.CategoryRefDataCode = model.CategoryRefDataCode.Value;
                }
                if (model.CategoryRefDataVersion != null && model.CategoryRefDataVersion.HasValue)
                {
                    dataContractModel.CategoryRefDataVersion = model.CategoryRefDataVersion.Value;
                }
                if (model.CategoryRefDataNorm != null && model.CategoryRefDataNorm.HasValue)
                {
                    dataContractModel.CategoryRefDataNorm = model.CategoryRefDataNorm.Value;
                }
                if(model.Type != null && model.Type.HasValue)
                {
                    dataContractModel.Type = model.Type.Value.Value;
                }
                if (model.IsMain != null && model.IsMain.HasValue)
                {
                    dataContractModel.IsMain = model.IsMain.Value.Value;
                }
                // Collections are tested only for null, since they have no HasValue wrapper. A
                // null collection leaves the contract's property at its default instead of calling
                // TransformToCUDList.
                if (model.Items != null)
                {
                    dataContractModel.Items = TransformToCUDList(model.Items);
                }
                if (model.ItemLabel != null && model.ItemLabel.HasValue)
                {
                    dataContractModel.ItemLabel = model.ItemLabel.Value;
                }
                if (model.CategoryRefDataDescription != null && model.CategoryRefDataDescription.HasValue)
                {
                    dataContractModel.CategoryRefDataDescription = model.CategoryRefDataDescription.Value;
                }
                // Id is copied later here than in the simple view. The order has no effect,
                // because each assignment writes a different property and nothing reads the
                // contract before it is returned.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContractModel.Id = model.Id.Value.Value;
                }
                if (model.SimpleNodes != null)
                {
                    dataContractModel.SimpleNodes = TransformToCUDList(model.SimpleNodes);
                }
                if (model.MultipleNodes != null)
                {
                    dataContractModel.MultipleNodes = TransformToCUDList(model.MultipleNodes);
                }
                if (model.ComplexNodes != null)
                {
                    dataContractModel.ComplexNodes = TransformToCUDList(model.ComplexNodes);
                }
                if (model.IsSelected != null && model.IsSelected.HasValue)
                {
                    // IsSelected uses the same two-level unwrapping as Id, Type and IsMain.
                    dataContractModel.IsSelected = model.IsSelected.Value.Value;
                }
                if (model.CategorizationItemItemsId != null && model.CategorizationItemItemsId.HasValue)
                {
                    // The two id fields are unwrapped only once, unlike Id, so the contract
                    // receives the wrapper's Value directly.
                    dataContractModel.CategorizationItemItemsId = model.CategorizationItemItemsId.Value;
                }
                if (model.CategorizationItemsId != null && model.CategorizationItemsId.HasValue)
                {
                    dataContractModel.CategorizationItemsId = model.CategorizationItemsId.Value;
                }
            }

            return dataContractModel;
        }

        public static CustomListDataContract<CategorizationItemCreateDataContract> TransformToCreate(NodeBase<CategorizationItemModelValueNode> models)
        {
            CustomListDataContract<CategorizationItemCreateDataContract> listDataContract = null;

            // As in the simple-view list, a missing node or a childless node returns null rather
            // than an empty list.
            if (models != null && models.HasChildNodes)
            {
                listDataContract = new CustomListDataContract<CategorizationItemCreateDataContract>();
                listDataContract.Items = new CustomList<CategorizationItemCreateDataContract>();
                foreach (CategorizationItemModelValueNode model in models.ChildNodes)
                {
                    // Each child goes through the single-item create overload, so its nested
                    // collections are converted recursively through TransformToCUDList.
                    listDataContract.Items.Add(TransformToCreate(model.Value));
                }
            }

            return listDataContract;
        }
    }
}
