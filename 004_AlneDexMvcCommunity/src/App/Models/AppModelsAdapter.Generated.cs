/*
 * Converts supplier search query models and result models, whose fields are value wrappers, into
 * service data contracts and back. Model-to-contract overloads copy a field only when its wrapper
 * exists and has a value, and list overloads map each child node in order. Contract-to-model
 * overloads create or update one model and set each loaded field's OriginalValue equal to its
 * Value. Merge overloads update a node tree by InternalUID, and the tree lookup relies on
 * System.Linq's ToDictionary.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.App.Models
{ 
    public static partial class AppModelsAdapter
    {
        /// <summary>
        /// Merges a contract list into a tree of parameter model nodes. A null or empty dcs returns
        /// list untouched, even when list is null. Otherwise a missing list is created, and each
        /// contract either updates the model with the same InternalUID or becomes a new child node.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode>();
                }
                // The paging flag is copied from the contract list before any item is processed,
                // so it is set even when every item only updates an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already in the tree. ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                System.Collections.Generic.Dictionary<System.Guid, SupplierAnnualPurchasingPlanNASearchQueryParametersModel> hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and dcs holds A, B, B. A is updated in place, the
                    // first B is added as a new node, and the second B updates that new model
                    // instead of adding a second node.
                    if (!hash.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode(model));
                        // Registering the new model here is what turns a later duplicate
                        // InternalUID in the same batch into an update rather than a second node.
                        hash.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded because a non-null model passed in is
                        // updated and returned as the same instance.
                        Transform(hash[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Otherwise it builds a new contract, and a TotalRows
        /// without a value leaves the contract's TotalRows unassigned.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract Transform(SupplierNeedsSearchTotalRowsQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract();
                if (model != null) {dc.InternalUID = model.InternalUID;}
                // The wrapper's Value is unwrapped a second time with .Value to get the plain
                // number the contract field takes.
                if (model.TotalRows != null && model.TotalRows.HasValue) {dc.TotalRows = model.TotalRows.Value.Value;}
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Items keep
        /// the order of ChildNodes, and HasMoreEntities is not assigned here.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract>();
                foreach (SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each node's model goes through the single-model overload, so a node whose
                    // Value is null adds a null item.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Returns model unchanged, possibly null, when dc is null. Otherwise it fills the given
        /// model, or a new one when model is null, and returns it.
        /// </summary>
        public static SupplierNeedsSearchTotalRowsQueryResultSetModel Transform(SupplierNeedsSearchTotalRowsQueryResultSetModel model, AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SupplierNeedsSearchTotalRowsQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Assigned without a check, so a reused model always takes the contract's
                // TotalRows. OriginalValue is then set to match so the two agree after loading.
                model.TotalRows.Value = dc.TotalRows;
                model.TotalRows.OriginalValue = model.TotalRows.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the parameter-node overload, keyed by InternalUID, for total-rows result
        /// nodes. Existing models are updated in place, new ones are appended, and duplicates
        /// within one batch collapse onto one node.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                System.Collections.Generic.Dictionary<System.Guid, SupplierNeedsSearchTotalRowsQueryResultSetModel> hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!hash.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SupplierNeedsSearchTotalRowsQueryResultSetModelValueNode(model));
                        hash.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(hash[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new contract only for a non-null model. Each field is copied only when its
        /// wrapper is present and holds a value, so absent fields keep the contract's defaults.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract Transform(SupplierAcquisitionsSearchTotalRowsQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract();
                if (model != null) {dc.InternalUID = model.InternalUID;}
                if (model.APPId != null && model.APPId.HasValue) {dc.APPId = model.APPId.Value.Value;}
                if (model.QuickSearch != null && model.QuickSearch.HasValue) {dc.QuickSearch = model.QuickSearch.Value;}
                // The procedure-type nodes are flattened with ToValueList and wrapped in a
                // StringListDataRecord, the string-list form the contract carries.
                if (model.ProceduresTypes != null && model.ProceduresTypes.HasValue) {dc.ProceduresTypes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.ProceduresTypes.ToValueList());}
                if (model.CategoryCodes != null && model.CategoryCodes.HasValue) {dc.CategoryCodes = model.CategoryCodes.Value;}
            }
            return dc;
        }

        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract>();
                foreach (SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // The contract list is built only when the tree has child nodes; a tree with
                    // none yields null.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Fills a model from the contract, creating one when model is null. A null dc returns
        /// model as passed.
        /// </summary>
        public static SupplierAcquisitionsSearchTotalRowsQueryParametersModel Transform(SupplierAcquisitionsSearchTotalRowsQueryParametersModel model, AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SupplierAcquisitionsSearchTotalRowsQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                model.APPId.Value = dc.APPId;
                model.APPId.OriginalValue = model.APPId.Value;
                // QuickSearch is copied only when the contract carries one, so a reused model
                // keeps its earlier QuickSearch when the contract's is null.
                if (dc.QuickSearch != null)
                {
                    model.QuickSearch.Value = dc.QuickSearch;
                    model.QuickSearch.OriginalValue = model.QuickSearch.Value;
                }
                // ProceduresTypes is replaced only by a non-empty list. A null or empty contract
                // list leaves a reused model's current node tree in place.
                if (dc.ProceduresTypes != null && dc.ProceduresTypes.Count > 0)
                {
                    model.ProceduresTypes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    // OriginalValue is given the same NodeBase instance as Value, so the string
                    // nodes added below show up through both.
                    model.ProceduresTypes.OriginalValue = model.ProceduresTypes.Value;
                    foreach (string sVal in dc.ProceduresTypes)
                    {
                        model.ProceduresTypes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(sVal));
                    }
                }
                // Unlike QuickSearch, CategoryCodes is copied without a null check, so a null in
                // the contract overwrites a reused model's value.
                model.CategoryCodes.Value = dc.CategoryCodes;
                model.CategoryCodes.OriginalValue = model.CategoryCodes.Value;
            }
            return model;
        }

        /// <summary>
        /// Merge overload for acquisition total-rows parameter nodes. It keeps the same rules: null
        /// or empty dcs returns list untouched, matches by InternalUID update in place, and others
        /// are appended once.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                System.Collections.Generic.Dictionary<System.Guid, SupplierAcquisitionsSearchTotalRowsQueryParametersModel> hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract dc in dcs.Items)
                {
                    if (!hash.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SupplierAcquisitionsSearchTotalRowsQueryParametersModelValueNode(model));
                        hash.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(hash[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new contract only for a non-null model. APPId is unwrapped twice, while
        /// QuickSearch, CategoryCodes, StartIdx and EndIdx are copied from the wrapper's Value as
        /// they are.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryParametersDataContract Transform(NeedsSupplierSearchQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryParametersDataContract();
                if (model != null) {dc.InternalUID = model.InternalUID;}
                if (model.APPId != null && model.APPId.HasValue) {dc.APPId = model.APPId.Value.Value;}
                if (model.QuickSearch != null && model.QuickSearch.HasValue) {dc.QuickSearch = model.QuickSearch.Value;}
                if (model.CategoryCodes != null && model.CategoryCodes.HasValue) {dc.CategoryCodes = model.CategoryCodes.Value;}
                // StartIdx and EndIdx are copied separately, so either can be sent without the
                // other when only one wrapper has a value.
                if (model.StartIdx != null && model.StartIdx.HasValue) {dc.StartIdx = model.StartIdx.Value;}
                if (model.EndIdx != null && model.EndIdx.HasValue) {dc.EndIdx = model.EndIdx.Value;}
            }
            return dc;
        }

        /// <summary>
        /// Maps each child node's model to a contract, keeping node order. It returns null rather
        /// than an empty list when models is null or has no child nodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NeedsSupplierSearchQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryParametersDataContract>();
                foreach (NeedsSupplierSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
    }
}
