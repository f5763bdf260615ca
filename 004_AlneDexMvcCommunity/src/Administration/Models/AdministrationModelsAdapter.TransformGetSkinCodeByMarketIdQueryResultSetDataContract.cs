/*
 * Converts query result rows between service data contracts and editable MVC models, with one
 * group of Transform overloads for each result-set type. Model-to-contract overloads copy only the
 * fields whose wrapper reports a value. Contract-to-model overloads write each copied field into
 * both Value and OriginalValue, so a freshly loaded or refreshed model starts with the two equal.
 * The list overloads either flatten a node's children into a contract list, or merge an incoming
 * page of contracts into an existing node. Merging matches rows by InternalUID: an unknown row
 * becomes a new child node and a known row is refreshed through the single-row contract-to-model
 * overload.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Merges one page of contracts into a node, creating the node if needed. For example, a
        /// node holding rows A and B plus a page of B, C and D ends with A, B, C and D: B is
        /// refreshed in place, while C and D are appended in page order.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSkinCodeByMarketIdQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSkinCodeByMarketIdQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetSkinCodeByMarketIdQueryResultSetDataContract> dcs)
        {
            // A null or empty page returns the list argument untouched, which may still be null,
            // and leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSkinCodeByMarketIdQueryResultSetModelValueNode>();
                }
                // The paging flag is overwritten by each merge, so it reflects only the most
                // recent page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. Every child must be this
                // value-node type and carry a unique InternalUID, or ToDictionary throws on the
                // cast or the duplicate key.
                var values = list.ToDictionary(o => ((GetSkinCodeByMarketIdQueryResultSetModelValueNode)o).Value.InternalUID, o => ((GetSkinCodeByMarketIdQueryResultSetModelValueNode)o).Value);
                foreach (GetSkinCodeByMarketIdQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!values.ContainsKey(dc.InternalUID))
                    {
                        var value = Transform((GetSkinCodeByMarketIdQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetSkinCodeByMarketIdQueryResultSetModelValueNode(value));
                        // Recording the new model means a UID repeated later in the same page
                        // refreshes this row instead of adding a second node.
                        values.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        Transform(values[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a contract from a model and returns null for a null model. A field whose wrapper
        /// is null or empty stays at the contract's default.
        /// </summary>
        public static TermsOfUseSearchQueryResultSetDataContract Transform(TermsOfUseSearchQueryResultSetModel model)
        {
            TermsOfUseSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new TermsOfUseSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapper holds a nullable value, so the second .Value unwraps it into the
                    // contract field.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Target != null && model.Target.HasValue)
                {
                    dc.Target = model.Target.Value.Value;
                }
                if (model.PublishedVersion != null && model.PublishedVersion.HasValue)
                {
                    dc.PublishedVersion = model.PublishedVersion.Value;
                }
                if (model.PublishedVersionDate != null && model.PublishedVersionDate.HasValue)
                {
                    dc.PublishedVersionDate = model.PublishedVersionDate.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Flattens a node's child models into a contract list in ChildNodes order, converting each
        /// child through the single-row overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<TermsOfUseSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TermsOfUseSearchQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<TermsOfUseSearchQueryResultSetDataContract> dc = null;
            // A null node or a node with no children yields null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TermsOfUseSearchQueryResultSetDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TermsOfUseSearchQueryResultSetDataContract>();
                foreach (TermsOfUseSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(Transform(node.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Copies a contract into a model, creating the model when none is passed and returning the
        /// argument unchanged when the contract is null. The merge overload relies on this to
        /// refresh an existing model in place.
        /// </summary>
        public static TermsOfUseSearchQueryResultSetModel Transform(TermsOfUseSearchQueryResultSetModel model, TermsOfUseSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TermsOfUseSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id is copied unconditionally. Setting OriginalValue from Value leaves the field
                // marked as matching what was loaded.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null Name, or below it a null Target, leaves whatever the reused model already
                // held. A refresh whose contract lacks Name therefore keeps the earlier Name.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Target != null)
                {
                    model.Target.Value = dc.Target;
                    model.Target.OriginalValue = model.Target.Value;
                }
                // PublishedVersion and PublishedVersionDate are nullable on the contract, so an
                // empty one leaves the model's previous value and original value in place.
                if (dc.PublishedVersion.HasValue)
                {
                    model.PublishedVersion.Value = dc.PublishedVersion;
                    model.PublishedVersion.OriginalValue = model.PublishedVersion.Value;
                }
                if (dc.PublishedVersionDate.HasValue)
                {
                    model.PublishedVersionDate.Value = dc.PublishedVersionDate;
                    model.PublishedVersionDate.OriginalValue = model.PublishedVersionDate.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same merge as the skin-code overload, applied to terms-of-use rows. Existing children
        /// are matched by InternalUID, and unmatched page rows are appended.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TermsOfUseSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TermsOfUseSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<TermsOfUseSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TermsOfUseSearchQueryResultSetModelValueNode>();
                }
                // The flag comes from the latest page only; any earlier value is discarded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var values = list.ToDictionary(o => ((TermsOfUseSearchQueryResultSetModelValueNode)o).Value.InternalUID, o => ((TermsOfUseSearchQueryResultSetModelValueNode)o).Value);
                foreach (TermsOfUseSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!values.ContainsKey(dc.InternalUID))
                    {
                        // Passing a typed null makes the single-row overload allocate a new model,
                        // and the cast picks the matching overload.
                        var value = Transform((TermsOfUseSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new TermsOfUseSearchQueryResultSetModelValueNode(value));
                        values.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        // The return value is not needed, because the overload writes into the
                        // model it is given. The node already holds that same model reference, so
                        // the refresh is visible through the node.
                        Transform(values[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Contract from a market model, following the same pattern as the terms-of-use conversion:
        /// null in, null out, and only fields whose wrapper has a value are copied.
        /// </summary>
        public static MarketGetActiveMarketsQueryResultSetDataContract Transform(MarketGetActiveMarketsQueryResultSetModel model)
        {
            MarketGetActiveMarketsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new MarketGetActiveMarketsQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.MarketId != null && model.MarketId.HasValue)
                {
                    // MarketId's wrapper holds a nullable, so the second .Value unwraps it into
                    // the contract field.
                    dc.MarketId = model.MarketId.Value.Value;
                }
                if (model.MarketCode != null && model.MarketCode.HasValue)
                {
                    dc.MarketCode = model.MarketCode.Value;
                }
                if (model.MarketName != null && model.MarketName.HasValue)
                {
                    dc.MarketName = model.MarketName.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Market rows are flattened the same way as above. An absent or childless node returns
        /// null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MarketGetActiveMarketsQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarketGetActiveMarketsQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MarketGetActiveMarketsQueryResultSetDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MarketGetActiveMarketsQueryResultSetDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MarketGetActiveMarketsQueryResultSetDataContract>();
                foreach (MarketGetActiveMarketsQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(Transform(node.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Copies a market contract into a new or reused model. A null contract returns the model
        /// argument as it was.
        /// </summary>
        public static MarketGetActiveMarketsQueryResultSetModel Transform(MarketGetActiveMarketsQueryResultSetModel model, MarketGetActiveMarketsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MarketGetActiveMarketsQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Unlike the terms-of-use overload, all three fields are copied with no null
                // check. A null code or name in the contract therefore overwrites an earlier value
                // on a reused model.
                model.MarketId.Value = dc.MarketId;
                model.MarketId.OriginalValue = model.MarketId.Value;
                model.MarketCode.Value = dc.MarketCode;
                model.MarketCode.OriginalValue = model.MarketCode.Value;
                model.MarketName.Value = dc.MarketName;
                model.MarketName.OriginalValue = model.MarketName.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges a page of market rows into a node by InternalUID, refreshing known rows and
        /// appending new ones.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarketGetActiveMarketsQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarketGetActiveMarketsQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<MarketGetActiveMarketsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarketGetActiveMarketsQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var values = list.ToDictionary(o => ((MarketGetActiveMarketsQueryResultSetModelValueNode)o).Value.InternalUID, o => ((MarketGetActiveMarketsQueryResultSetModelValueNode)o).Value);
                foreach (MarketGetActiveMarketsQueryResultSetDataContract dc in dcs.Items)
                {
                    // A row is treated as new only when its InternalUID is absent both from the
                    // node's children and from the rows already handled in this page.
                    if (!values.ContainsKey(dc.InternalUID))
                    {
                        var value = Transform((MarketGetActiveMarketsQueryResultSetModel)null, dc);
                        list.AddChildNode(new MarketGetActiveMarketsQueryResultSetModelValueNode(value));
                        values.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        // The existing model is refreshed in place by the single-row overload, so
                        // the node's child already sees the new values.
                        Transform(values[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Contract from a portal categorisation model. A null model returns null, and any field
        /// without a value stays at the contract default.
        /// </summary>
        public static PortalGetMainCategorizationSystemCodeQueryResultSetDataContract Transform(PortalGetMainCategorizationSystemCodeQueryResultSetModel model)
        {
            PortalGetMainCategorizationSystemCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new PortalGetMainCategorizationSystemCodeQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.MainCategorizationSystemCode != null && model.MainCategorizationSystemCode.HasValue)
                {
                    dc.MainCategorizationSystemCode = model.MainCategorizationSystemCode.Value;
                }
                if (model.PublicSearchCategorizationSystem != null && model.PublicSearchCategorizationSystem.HasValue)
                {
                    dc.PublicSearchCategorizationSystem = model.PublicSearchCategorizationSystem.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Flattens portal categorisation rows into a contract list. A missing node or a node
        /// without children returns null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PortalGetMainCategorizationSystemCodeQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PortalGetMainCategorizationSystemCodeQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<PortalGetMainCategorizationSystemCodeQueryResultSetDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PortalGetMainCategorizationSystemCodeQueryResultSetDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PortalGetMainCategorizationSystemCodeQueryResultSetDataContract>();
                foreach (PortalGetMainCategorizationSystemCodeQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(Transform(node.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Copies both categorisation fields unconditionally into a new or reused model and marks
        /// each one as unchanged by matching OriginalValue to Value.
        /// </summary>
        public static PortalGetMainCategorizationSystemCodeQueryResultSetModel Transform(PortalGetMainCategorizationSystemCodeQueryResultSetModel model, PortalGetMainCategorizationSystemCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PortalGetMainCategorizationSystemCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Because nothing is checked here, a null or default value in the contract
                // replaces whatever the reused model held before.
                model.MainCategorizationSystemCode.Value = dc.MainCategorizationSystemCode;
                model.MainCategorizationSystemCode.OriginalValue = model.MainCategorizationSystemCode.Value;
                model.PublicSearchCategorizationSystem.Value = dc.PublicSearchCategorizationSystem;
                model.PublicSearchCategorizationSystem.OriginalValue = model.PublicSearchCategorizationSystem.Value;
            }
            return model;
        }
    }
}
