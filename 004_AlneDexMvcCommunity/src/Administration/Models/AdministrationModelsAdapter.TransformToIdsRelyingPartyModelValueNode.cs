/*
 * Converts relying-party and skin-code query-result data between view models and service data
 * contracts, in both directions. From models to contracts, the code walks a node tree's children
 * and builds a contract list. From contracts to models, each field is copied into its Value and
 * also into its OriginalValue, so a freshly loaded model holds matching pairs. The list overloads
 * merge incoming contracts into an existing node tree keyed by InternalUID: unknown ids get new
 * child nodes and known ids are refreshed in place. Null or empty input yields a null result or
 * leaves the target as passed in.
 */
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        #region RelyingParty

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children, so callers must
        /// check for null. Each child's Value goes through the single-model TransformToIds
        /// overload, and the items keep the children's order.
        /// </summary>
        public static CustomListDataContract<RelyingPartyIdsDataContract> TransformToIds(NodeBase<RelyingPartyModelValueNode> models)
        {
            CustomListDataContract<RelyingPartyIdsDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<RelyingPartyIdsDataContract>();
                dc.Items = new CustomList<RelyingPartyIdsDataContract>();
                foreach (RelyingPartyModelValueNode c in models.ChildNodes)
                {
                    dc.Items.Add(TransformToIds(c.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Copies a full relying-party contract into model, creating a model when none is given.
        /// When dc is null, model comes back unchanged, and it may itself be null.
        /// </summary>
        public static RelyingPartyModel Transform(RelyingPartyModel model, RelyingPartyDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RelyingPartyModel();

                model.InternalUID = dc.InternalUID;
                // Each field gets OriginalValue set to the value just assigned, so Value and
                // OriginalValue match right after loading.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Realm.Value = dc.Realm;
                model.Realm.OriginalValue = model.Realm.Value;
                model.Certificate.Value = dc.Certificate;
                model.Certificate.OriginalValue = model.Certificate.Value;
                model.AlternativeIssue.Value = dc.AlternativeIssue;
                model.AlternativeIssue.OriginalValue = model.AlternativeIssue.Value;

                // Of the relying-party overloads, only this one copies the audit fields. The
                // update, create and ids overloads skip this helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges full contracts into list, creating the root node if list is null. When dcs is
        /// null or empty, list is returned exactly as passed, possibly null, and its
        /// HasMoreChildNodes is left untouched.
        /// </summary>
        public static NodeBase<RelyingPartyModelValueNode> Transform(NodeBase<RelyingPartyModelValueNode> list, CustomListDataContract<RelyingPartyDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RelyingPartyModelValueNode>();

                // Carries the service's paging flag onto the tree, so the view can tell that more
                // entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID, so each incoming contract
                // finds its model in one lookup instead of a scan of the children.
                System.Collections.Generic.Dictionary<System.Guid, RelyingPartyModel> relatedEntities
                    = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (RelyingPartyDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and dcs is [B, A, B]. B is new, so a node is
                    // added. A is found and updated in place. The second B is now in the index, so
                    // it updates the model just made rather than adding a duplicate. The result
                    // has two children, A and B.
                    if (!relatedEntities.ContainsKey(dc.InternalUID))
                    {
                        RelyingPartyModel model = AdministrationModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new RelyingPartyModelValueNode(model));
                        // Adding the new model to the index here is what turns a repeated id
                        // within the same batch into an update instead of a second node.
                        relatedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        AdministrationModelsAdapter.Transform(relatedEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same copy as the full-contract overload, but it also copies VersionNumber and does not
        /// fill audit fields.
        /// </summary>
        public static RelyingPartyModel Transform(RelyingPartyModel model, RelyingPartyUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RelyingPartyModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Realm.Value = dc.Realm;
                model.Realm.OriginalValue = model.Realm.Value;
                model.Certificate.Value = dc.Certificate;
                model.Certificate.OriginalValue = model.Certificate.Value;
                model.AlternativeIssue.Value = dc.AlternativeIssue;
                model.AlternativeIssue.OriginalValue = model.AlternativeIssue.Value;
                // Among the relying-party overloads, only the update-contract path copies
                // VersionNumber.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the full-contract list overload. Each item is dispatched to
        /// the update-contract overload, so existing nodes gain the version number but keep their
        /// audit values.
        /// </summary>
        public static NodeBase<RelyingPartyModelValueNode> Transform(NodeBase<RelyingPartyModelValueNode> list, CustomListDataContract<RelyingPartyUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RelyingPartyModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                System.Collections.Generic.Dictionary<System.Guid, RelyingPartyModel> relatedEntities
                    = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (RelyingPartyUpdateDataContract dc in dcs.Items)
                {
                    if (!relatedEntities.ContainsKey(dc.InternalUID))
                    {
                        RelyingPartyModel model = AdministrationModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new RelyingPartyModelValueNode(model));
                        relatedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        AdministrationModelsAdapter.Transform(relatedEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies the same five fields as the full-contract overload, with no version number and no
        /// audit fields. Any such values already on a passed-in model stay as they were.
        /// </summary>
        public static RelyingPartyModel Transform(RelyingPartyModel model, RelyingPartyCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RelyingPartyModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Realm.Value = dc.Realm;
                model.Realm.OriginalValue = model.Realm.Value;
                model.Certificate.Value = dc.Certificate;
                model.Certificate.OriginalValue = model.Certificate.Value;
                model.AlternativeIssue.Value = dc.AlternativeIssue;
                model.AlternativeIssue.OriginalValue = model.AlternativeIssue.Value;
            }

            return model;
        }

        /// <summary>
        /// Merge by InternalUID for create contracts, following the same new-or-update rule and
        /// paging-flag handling as the other list overloads.
        /// </summary>
        public static NodeBase<RelyingPartyModelValueNode> Transform(NodeBase<RelyingPartyModelValueNode> list, CustomListDataContract<RelyingPartyCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RelyingPartyModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                System.Collections.Generic.Dictionary<System.Guid, RelyingPartyModel> relatedEntities
                    = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (RelyingPartyCreateDataContract dc in dcs.Items)
                {
                    if (!relatedEntities.ContainsKey(dc.InternalUID))
                    {
                        RelyingPartyModel model = AdministrationModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new RelyingPartyModelValueNode(model));
                        relatedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        AdministrationModelsAdapter.Transform(relatedEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Sets only InternalUID and Id. When it updates an existing model, Name, Realm,
        /// Certificate and AlternativeIssue keep their current values.
        /// </summary>
        public static RelyingPartyModel Transform(RelyingPartyModel model, RelyingPartyIdsDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RelyingPartyModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            }

            return model;
        }

        /// <summary>
        /// Merge by InternalUID for ids contracts. Existing nodes matched here only have their Id
        /// refreshed.
        /// </summary>
        public static NodeBase<RelyingPartyModelValueNode> Transform(NodeBase<RelyingPartyModelValueNode> list, CustomListDataContract<RelyingPartyIdsDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RelyingPartyModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                System.Collections.Generic.Dictionary<System.Guid, RelyingPartyModel> relatedEntities
                    = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (RelyingPartyIdsDataContract dc in dcs.Items)
                {
                    if (!relatedEntities.ContainsKey(dc.InternalUID))
                    {
                        RelyingPartyModel model = AdministrationModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new RelyingPartyModelValueNode(model));
                        relatedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        AdministrationModelsAdapter.Transform(relatedEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region GetSkinCodeByMarketIdQueryResultSet

        /// <summary>
        /// A null model gives a null contract. SkinCode is copied only when the model's SkinCode
        /// wrapper is non-null and HasValue is true; otherwise the contract's SkinCode stays at its
        /// default.
        /// </summary>
        public static GetSkinCodeByMarketIdQueryResultSetDataContract Transform(GetSkinCodeByMarketIdQueryResultSetModel model)
        {
            GetSkinCodeByMarketIdQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetSkinCodeByMarketIdQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.SkinCode != null && model.SkinCode.HasValue)
                    dc.SkinCode = model.SkinCode.Value;
            }

            return dc;
        }

        /// <summary>
        /// Like TransformToIds, this returns null rather than an empty list when there are no child
        /// nodes. Each child's Value is converted by the single-model overload above.
        /// </summary>
        public static CustomListDataContract<GetSkinCodeByMarketIdQueryResultSetDataContract> Transform(NodeBase<GetSkinCodeByMarketIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetSkinCodeByMarketIdQueryResultSetDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetSkinCodeByMarketIdQueryResultSetDataContract>();
                dc.Items = new CustomList<GetSkinCodeByMarketIdQueryResultSetDataContract>();
                foreach (GetSkinCodeByMarketIdQueryResultSetModelValueNode c in models.ChildNodes)
                {
                    dc.Items.Add(Transform(c.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Unlike the model-to-contract direction, SkinCode is copied without a HasValue check, and
        /// OriginalValue is set to match so the loaded model starts unchanged.
        /// </summary>
        public static GetSkinCodeByMarketIdQueryResultSetModel Transform(GetSkinCodeByMarketIdQueryResultSetModel model, GetSkinCodeByMarketIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetSkinCodeByMarketIdQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.SkinCode.Value = dc.SkinCode;
                model.SkinCode.OriginalValue = model.SkinCode.Value;
            }
            return model;
        }

        #endregion
    }
}
