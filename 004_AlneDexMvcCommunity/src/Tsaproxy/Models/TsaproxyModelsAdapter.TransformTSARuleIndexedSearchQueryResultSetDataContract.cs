/*
 * Converts between tree-shaped MVC models and service data contracts, one record at a time or as
 * whole lists. The list-level methods call the single-record Transform overloads for each item.
 * Incoming contract lists are merged into an existing NodeBase by InternalUID, so the tree passed
 * in is changed in place rather than copied. Model-to-contract methods copy only the fields whose
 * wrapper is present and has a value. Contract-to-model methods copy only non-null contract
 * fields. No state is shared between calls beyond the arguments themselves.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// THE Transformer class that holds the transformation between MVC Models and Core Data contracts
    /// </summary>
    public static partial class TsaproxyModelsAdapter
    {
        /// <summary>
        /// Transforms list read model to the node base.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns></returns>
        public static NodeBase<TSARuleIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<TSARuleIndexedSearchQueryResultSetModelValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty dcs skips all work, so the caller gets back exactly what it passed
            // in; a null list stays null, for example, rather than becoming an empty tree.
            if (dcs != null && dcs.Count > 0)
            {
                // Create the list to hold the MasterData objects
                if (list == null)
                {
                    list = new NodeBase<TSARuleIndexedSearchQueryResultSetModelValueNode>();
                }

                // This flag is overwritten from the incoming batch on every non-empty call, so it
                // reflects only the most recent dcs merged in.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID so that repeated loads
                // update existing models instead of adding duplicate nodes; ToDictionary throws if
                // two existing children share an InternalUID.
                var uids2MasterDataSet = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // A new UID is added to the dictionary as well as to the tree, so a later item
                    // with the same UID in this same batch updates that model. For example, items
                    // A, B, A on an empty list yield two nodes, and A holds the third item's
                    // non-null fields layered over the first's.
                    if (!uids2MasterDataSet.ContainsKey(dc.InternalUID))
                    {
                        // Casting null to the model type selects the contract-to-model overload,
                        // which creates a fresh model when given null.
                        var model = Transform((TSARuleIndexedSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new TSARuleIndexedSearchQueryResultSetModelValueNode(model));
                        uids2MasterDataSet.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place; its fields that are null in dc
                        // keep their earlier values.
                        Transform(uids2MasterDataSet[dc.InternalUID], dc);
                    }
                }
            }

            return list;

        }
      /// <summary>
        ///  Transforms MVC model to the Core Data Contract
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract Transform(TSAProviderIndexedSearchQueryParametersModel model)
        {
            // A null model gives a null contract.
            AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // Each field is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract keeps its default for that field.
                if (model.ProviderName != null && model.ProviderName.HasValue) dc.ProviderName = model.ProviderName.Value;
                if (model.ServerURL != null && model.ServerURL.HasValue) dc.ServerURL = model.ServerURL.Value;
                // This field, like State and OrderParam, is unwrapped one more level (Value.Value)
                // because the wrapper's Value holds a further Value.
                if (model.TimeStampMode != null && model.TimeStampMode.HasValue) dc.TimeStampMode = model.TimeStampMode.Value.Value;
                if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue) dc.CreateDateFrom = model.CreateDateFrom.Value;
                if (model.CreateDateTo != null && model.CreateDateTo.HasValue) dc.CreateDateTo = model.CreateDateTo.Value;
                if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
                if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) dc.AllWords2Search = model.AllWords2Search.Value;

            }

            return dc;

        }

        /// <summary>
        /// Transforms node base to a based collection of Core Data Contracts
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract> Transform(NodeBase<TSAProviderIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract> dc = null;

            // A null tree or one without children yields null, not an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract>();
                dc.Items = new CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Children keep their tree order; a child whose Value is null is converted to
                    // null by the single-model overload.
                    dc.Items.Add(Transform(model.Value));
                }
            }

            return dc;
        }
 
        /// <summary>
        ///  Transforms Core Data Contract to the MVC Model
        /// </summary>
        public static TSAProviderIndexedSearchQueryParametersModel Transform(TSAProviderIndexedSearchQueryParametersModel model, AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract dc)
        {

            // With a null dc the model is returned untouched, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TSAProviderIndexedSearchQueryParametersModel();
                }

                // InternalUID is always overwritten, whereas the other fields change only when the
                // contract supplies them.
                model.InternalUID = dc.InternalUID;               
                // Value and OriginalValue are set to the same contract value, so both describe the
                // state just read from the contract; the model's wrapper properties must already
                // be non-null, since they are dereferenced without a check.
                if (dc.ProviderName != null) { model.ProviderName.Value = dc.ProviderName; model.ProviderName.OriginalValue = model.ProviderName.Value; }              
                if (dc.ServerURL != null) { model.ServerURL.Value = dc.ServerURL; model.ServerURL.OriginalValue = model.ServerURL.Value; }
                if (dc.TimeStampMode != null) { model.TimeStampMode.Value = dc.TimeStampMode; model.TimeStampMode.OriginalValue = model.TimeStampMode.Value; }
                if (dc.CreateDateFrom != null) { model.CreateDateFrom.Value = dc.CreateDateFrom; model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value; }
                if (dc.CreateDateTo != null) { model.CreateDateTo.Value = dc.CreateDateTo; model.CreateDateTo.OriginalValue = model.CreateDateTo.Value; }
                if (dc.State != null) { model.State.Value = dc.State; model.State.OriginalValue = model.State.Value; }
                if (dc.StartIdx != null) { model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value; }
                if (dc.EndIdx != null) { model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value; }
                if (dc.OrderParam != null) { model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value; }
                if (dc.AllWords2Search != null) { model.AllWords2Search.Value = dc.AllWords2Search; model.AllWords2Search.OriginalValue = model.AllWords2Search.Value; }

            }

            return model;
        }

        /// <summary>
        /// Transforms Core Data Contracts collection to the MVC Models collection
        /// </summary>
        public static NodeBase<TSAProviderIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<TSAProviderIndexedSearchQueryParametersModelValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract> dcs)
        {
            // Same merge as the earlier list overload: an empty or null dcs returns list as
            // passed, and matching is by InternalUID.
            if (dcs != null && dcs.Count > 0)
            {
                // Create the list to hold the MasterData objects
                if (list == null)
                {
                    list = new NodeBase<TSAProviderIndexedSearchQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are keyed by InternalUID; duplicate UIDs among them make
                // ToDictionary throw.
                var uids2MasterDataSet = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!uids2MasterDataSet.ContainsKey(dc.InternalUID))
                    {
                        // The null cast selects the contract-to-model overload, which builds a new
                        // model.
                        var model = Transform((TSAProviderIndexedSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new TSAProviderIndexedSearchQueryParametersModelValueNode(model));
                        uids2MasterDataSet.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Fields that are null in this contract leave the earlier values on the
                        // existing model as they were.
                        Transform(uids2MasterDataSet[dc.InternalUID], dc);
                    }
                }
            }

            return list;

        }

      /// <summary>
        ///  Transforms MVC model to the Core Data Contract
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tsaproxy.ContractNoticeTSAProviderDataContract Transform(ContractNoticeTSAProviderModel model)
        {
            // Returns null for a null model.
            AlneDex.Services.Community.Contracts.Tsaproxy.ContractNoticeTSAProviderDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Tsaproxy.ContractNoticeTSAProviderDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;              
                if (model.ContractNoticeUniqueIdentifier != null && model.ContractNoticeUniqueIdentifier.HasValue) dc.ContractNoticeUniqueIdentifier = model.ContractNoticeUniqueIdentifier.Value;
                if (model.TSARuleId != null && model.TSARuleId.HasValue) dc.TSARuleId = model.TSARuleId.Value;
                // Id is unwrapped twice, like the other Value.Value fields.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;

                // Runs after the plain fields are copied; among the contracts built here, only
                // this one gets this step.
                ModelHelper.FillAuditData(dc, model);

            }

            return dc;

        }

        /// <summary>
        /// Transforms node base to a based collection of Core Data Contracts
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ContractNoticeTSAProviderDataContract> Transform(NodeBase<ContractNoticeTSAProviderModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ContractNoticeTSAProviderDataContract> dc = null;

            // As with the other list conversion, a null or childless tree gives null rather than
            // an empty collection.
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ContractNoticeTSAProviderDataContract>();
                dc.Items = new CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.ContractNoticeTSAProviderDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child is converted by the ContractNoticeTSAProviderModel overload, so
                    // every item also goes through the audit step.
                    dc.Items.Add(Transform(model.Value));
                }
            }

            return dc;
        }
    } // class
} // Models
