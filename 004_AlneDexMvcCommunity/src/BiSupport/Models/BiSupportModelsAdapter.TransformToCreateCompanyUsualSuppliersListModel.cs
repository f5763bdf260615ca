/*
 * Converts company usual suppliers list data between MVC models and service data contracts in both
 * directions, along with the query parameters used to search that list by buyer company code. The
 * model-to-contract methods copy a field only when its wrapper holds a value, and their node-tree
 * overloads pass each child node through the single-item overload. The contract-to-model methods
 * write each field's Value and OriginalValue together. Their list overloads merge incoming
 * contracts into an existing node tree keyed by InternalUID, updating matches in place and
 * appending new entries. When the source is null, the target argument is returned as passed.
 */
namespace AlneDex.Mvc.Community.BiSupport.Models
{
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;

    using DC = AlneDex.Services.Community.Contracts.BiSupport;

    /// <summary>
    /// Adapter class for transforming from MVC models to WCF contracts and vice versa
    /// </summary>
    public static class BiSupportModelsAdapter
    {
        #region Create adapter methods

        /// <summary>
        /// Transforms model CompanyUsualSuppliersListModel to DataContract DC.CompanyUsualSuppliersListCreateDataContract
        /// </summary>
        /// <param name="model">CompanyUsualSuppliersListModel</param>
        /// <returns>DC.CompanyUsualSuppliersListCreateDataContract</returns>
        public static DC.CompanyUsualSuppliersListCreateDataContract TransformToCreate(CompanyUsualSuppliersListModel model)
        {
            // Stays null when model is null, so callers get null rather than an empty contract.
            DC.CompanyUsualSuppliersListCreateDataContract dc = null;

            if (model != null)
            {
                dc = new DC.CompanyUsualSuppliersListCreateDataContract();

                if (model != null)
                {
                    // InternalUID is copied whether or not any other field has a value; the list
                    // overloads use it as the key that matches contracts back to models.
                    dc.InternalUID = model.InternalUID;
                }

                // Buyer and supplier are copied only when the wrapper exists and HasValue is true;
                // otherwise the contract keeps whatever value its constructor left.
                if (model.CompanyBuyer != null && model.CompanyBuyer.HasValue)
                {
                    dc.CompanyBuyer = model.CompanyBuyer.Value;
                }
                if (model.CompanyUsualSupplier != null && model.CompanyUsualSupplier.HasValue)
                {
                    dc.CompanyUsualSupplier = model.CompanyUsualSupplier.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id.Value is unwrapped once more, so dc.Id receives the underlying value
                    // rather than what the wrapper's Value holds.
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms collection of models CompanyUsualSuppliersListModelValueNode to collection of DataContracts DC.CompanyUsualSuppliersListCreateDataContract
        /// </summary>
        /// <param name="models">Collection of CompanyUsualSuppliersListModel models</param>
        /// <returns>Collection of DC.CompanyUsualSuppliersListCreateDataContract DataContracts</returns>
        public static CustomListDataContract<DC.CompanyUsualSuppliersListCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListModelValueNode> models)
        {
            // Returned as null, not as an empty list, when models is null or has no child nodes.
            CustomListDataContract<DC.CompanyUsualSuppliersListCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DC.CompanyUsualSuppliersListCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DC.CompanyUsualSuppliersListCreateDataContract>();

                // Items are added in child-node order, so position i in the result comes from
                // child i.
                foreach (CompanyUsualSuppliersListModelValueNode node in models.ChildNodes)
                {
                    // The as cast yields null for a node value of another type, and the
                    // single-model overload then returns null, so a null entry is added and the
                    // item count still equals the child count.
                    dcs.Items.Add(TransformToCreate(node.Value as CompanyUsualSuppliersListModel));
                }
            }

            return dcs;
        }

        #endregion

        #region Details adapter methods

        /// <summary>
        /// Transforms DataContract DC.CompanyUsualSuppliersListDataContract to Model CompanyUsualSuppliersListModel 
        /// </summary>
        /// <param name="model">CompanyUsualSuppliersListModel</param>
        /// <param name="dc">DC.CompanyUsualSuppliersListDataContract</param>
        /// <returns>CompanyUsualSuppliersListModel model object</returns>
        public static CompanyUsualSuppliersListModel Transform(CompanyUsualSuppliersListModel model, DC.CompanyUsualSuppliersListDataContract dc)
        {
            // With a null dc, the model argument is returned untouched, and it may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is built only when none is supplied; otherwise the caller's
                    // instance is overwritten in place and also returned.
                    model = new CompanyUsualSuppliersListModel();
                }

                model.InternalUID = dc.InternalUID;
                // Each field gets its Value first, and OriginalValue is then read back from that
                // Value, so both end up holding the service data with no difference between
                // current and original.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyBuyer.Value = dc.CompanyBuyer;
                model.CompanyBuyer.OriginalValue = model.CompanyBuyer.Value;
                model.CompanyUsualSupplier.Value = dc.CompanyUsualSupplier;
                model.CompanyUsualSupplier.OriginalValue = model.CompanyUsualSupplier.Value;

                // Only this detail overload fills audit information from the contract; the update
                // and create overloads leave audit fields as they were.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }

            return model;
        }

        /// <summary>
        /// Transforms a collection of DataContracts DC.CompanyUsualSuppliersListDataContract to a collection of models CompanyUsualSuppliersListModelValueNode
        /// </summary>
        /// <param name="list">Collection of CompanyUsualSuppliersListModel models</param>
        /// <param name="dcs">Collection of DC.CompanyUsualSuppliersListDataContract DataContracts</param>
        /// <returns>NodeBase of CompanyUsualSuppliersListModelValueNode</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListModelValueNode> list, CustomListDataContract<DC.CompanyUsualSuppliersListDataContract> dcs)
        {
            // A null or empty dcs returns list as passed, possibly null, and HasMoreChildNodes is
            // left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListModelValueNode>();
                }

                // The paging flag is overwritten from the contract list on each call that has
                // items.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by their model's InternalUID; ToDictionary throws if
                // two existing nodes share one, and a node with a null Value fails here.
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CompanyUsualSuppliersListModel model;

                foreach (DC.CompanyUsualSuppliersListDataContract dc in dcs.Items)
                {
                    // Example: list holds A and B, and dcs holds B, C, C; B is updated in place, C
                    // is appended once, the second C overwrites the first C's values, and the
                    // result is A, B, C.
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        // The null first argument is untyped, so the overload is chosen by dc's
                        // static type; new models here therefore go through the detail overload
                        // and get audit data.
                        model = Transform(null, dc);

                        list.AddChildNode(new CompanyUsualSuppliersListModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        currentModels.Add(dc.InternalUID, model);
                    }

                    else
                    {
                        // Matched models are refilled in place, so their nodes keep their position
                        // and identity in the tree.
                        Transform(currentModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region Update adapter methods

        /// <summary>
        /// Transforms DataContract DC.CompanyUsualSuppliersListUpdateDataContract to Model CompanyUsualSuppliersListModel 
        /// </summary>
        /// <param name="model">CompanyUsualSuppliersListModel</param>
        /// <param name="dc">DC.CompanyUsualSuppliersListUpdateDataContract</param>
        /// <returns>CompanyUsualSuppliersListModel model object</returns>
        public static CompanyUsualSuppliersListModel Transform(CompanyUsualSuppliersListModel model, DC.CompanyUsualSuppliersListUpdateDataContract dc)
        {
            // Returns model unchanged, possibly null, when dc is null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyUsualSuppliersListModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyBuyer.Value = dc.CompanyBuyer;
                model.CompanyBuyer.OriginalValue = model.CompanyBuyer.Value;
                model.CompanyUsualSupplier.Value = dc.CompanyUsualSupplier;
                model.CompanyUsualSupplier.OriginalValue = model.CompanyUsualSupplier.Value;
                // Unlike the detail and create overloads, this one also carries VersionNumber,
                // again setting OriginalValue equal to the new Value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }
        

        /// <summary>
        /// Transforms a collection of DataContracts DC.CompanyUsualSuppliersListUpdateDataContract to a collection of models CompanyUsualSuppliersListModelValueNode
        /// </summary>
        /// <param name="list">Collection of CompanyUsualSuppliersListModel models</param>
        /// <param name="dcs">Collection of DC.CompanyUsualSuppliersListUpdateDataContract DataContracts</param>
        /// <returns>NodeBase of CompanyUsualSuppliersListModelValueNode</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListModelValueNode> list, CustomListDataContract<DC.CompanyUsualSuppliersListUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListModelValueNode>();
                }

                // As in the detail merge, the paging flag is only set when dcs has items.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws if existing nodes share an InternalUID, the same as the detail merge.
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CompanyUsualSuppliersListModel model;

                foreach (DC.CompanyUsualSuppliersListUpdateDataContract dc in dcs.Items)
                {
                    // Matching is by InternalUID alone, so a contract whose key is already present
                    // refreshes that model rather than adding a node.
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        // dc is typed as the update contract, so this call resolves to the update
                        // overload and sets VersionNumber but no audit data.
                        model = Transform(null, dc);

                        list.AddChildNode(new CompanyUsualSuppliersListModelValueNode(model));
                        currentModels.Add(dc.InternalUID, model);
                    }

                    else
                    {
                        Transform(currentModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region Create adapter methods

        /// <summary>
        /// Transforms DataContract DC.CompanyUsualSuppliersListCreateDataContract to Model CompanyUsualSuppliersListModel 
        /// </summary>
        /// <param name="model">CompanyUsualSuppliersListModel</param>
        /// <param name="dc">DC.CompanyUsualSuppliersListCreateDataContract</param>
        /// <returns>CompanyUsualSuppliersListModel model object</returns>
        public static CompanyUsualSuppliersListModel Transform(CompanyUsualSuppliersListModel model, DC.CompanyUsualSuppliersListCreateDataContract dc)
        {
            // A null dc leaves the model argument as the result, so null in gives null out.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyUsualSuppliersListModel();
                }

                // Copies InternalUID, Id, buyer and supplier only; no version number or audit data
                // is set here.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyBuyer.Value = dc.CompanyBuyer;
                model.CompanyBuyer.OriginalValue = model.CompanyBuyer.Value;
                model.CompanyUsualSupplier.Value = dc.CompanyUsualSupplier;
                model.CompanyUsualSupplier.OriginalValue = model.CompanyUsualSupplier.Value;
            }

            return model;
        }


        /// <summary>
        /// Transforms a collection of DataContracts DC.CompanyUsualSuppliersListCreateDataContract to a collection of models CompanyUsualSuppliersListModelValueNode
        /// </summary>
        /// <param name="list">Collection of CompanyUsualSuppliersListModel models</param>
        /// <param name="dcs">Collection of DC.CompanyUsualSuppliersListCreateDataContract DataContracts</param>
        /// <returns>NodeBase of CompanyUsualSuppliersListModelValueNode</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListModelValueNode> list, CustomListDataContract<DC.CompanyUsualSuppliersListCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListModelValueNode>();
                }

                // HasMoreChildNodes follows the contract list's HasMoreEntities, and only when
                // there is at least one item.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws if existing nodes share an InternalUID or hold a null Value.
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CompanyUsualSuppliersListModel model;

                foreach (DC.CompanyUsualSuppliersListCreateDataContract dc in dcs.Items)
                {
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        // With dc typed as the create contract, this resolves to the create
                        // overload above, not to the model-to-contract TransformToCreate.
                        model = Transform(null, dc);

                        list.AddChildNode(new CompanyUsualSuppliersListModelValueNode(model));
                        // Added to the index so that repeats of the same InternalUID later in dcs
                        // update this model instead of duplicating the node.
                        currentModels.Add(dc.InternalUID, model);
                    }

                    else
                    {
                        // The existing model is overwritten field by field; nodes whose
                        // InternalUID is absent from dcs are kept as they were.
                        Transform(currentModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion

        #region Search adapter methods

        /// <summary>
        /// Transforms Model CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel to Datacontract CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract 
        /// </summary>
        /// <param name="model">CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel</param>
        /// <returns>CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract DataContract</returns>
        public static DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract Transform(CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel model)
        {
            // Stays null when model is null, so the caller gets null instead of an empty
            // parameters contract.
            DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract();

                if (model != null)
                {
                    // InternalUID is always copied once a contract exists, keeping the key the
                    // merge overload relies on.
                    dc.InternalUID = model.InternalUID;
                }

                // CompanyCode is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract's default is left in place.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms collection of models CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode to collection of DataContracts DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract
        /// </summary>
        /// <param name="models">Collection of CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel models</param>
        /// <returns>Collection of DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract DataContracts</returns>
        public static CustomListDataContract<DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode> models)
        {
            // Null is returned, not an empty list, when models is null or has no child nodes.
            CustomListDataContract<DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract>();

                foreach (CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // The as cast gives null for a value of another type, so the single-model
                    // overload returns null and a null item is added in that position.
                    dcs.Items.Add(Transform(node.Value as CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel));
                }
            }

            return dcs;
        }

        #endregion


        #region Query Parameters adapter methods

        /// <summary>
        /// Transforms DataContract DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract to Model CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel 
        /// </summary>
        /// <param name="model">CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel</param>
        /// <param name="dc">DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract</param>
        /// <returns>CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel model object</returns>
        public static CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel Transform(CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel model, DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract dc)
        {
            // A null dc returns model as passed, possibly null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // CompanyCode's OriginalValue is read back from its Value, so both match after the
                // copy.
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

            }

            return model;
        }

        /// <summary>
        /// Transforms a collection of DataContracts DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract to a collection of models CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode
        /// </summary>
        /// <param name="list">Collection of CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel models</param>
        /// <param name="dcs">Collection of DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract DataContracts</param>
        /// <returns>NodeBase of CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode> list, CustomListDataContract<DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode>();
                }

                // The paging flag is set only when dcs has items; an empty result leaves the
                // list's flag alone.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing parameter nodes are keyed by their model's InternalUID; duplicate keys
                // make ToDictionary throw.
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel model;

                foreach (DC.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract dc in dcs.Items)
                {
                    // New keys append a node and are indexed at once, so a repeat later in the
                    // same batch updates that model instead of adding a second node.
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode(model));
                        currentModels.Add(dc.InternalUID, model);
                    }

                    else
                    {
                        // Known keys update the existing model in place, keeping the node's
                        // position in the tree.
                        Transform(currentModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
    }
}
