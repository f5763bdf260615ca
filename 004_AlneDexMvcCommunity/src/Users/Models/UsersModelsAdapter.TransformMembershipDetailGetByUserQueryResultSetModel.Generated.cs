/*
 * Converts two kinds of membership query result rows between view models and service data
 * contracts, in both directions, for single rows and for lists. Going to a contract copies only
 * the model fields whose wrapper exists and reports HasValue. Going to a model, every field is
 * written and each OriginalValue is set equal to the new Value. The list overloads build on the
 * single-row ones. Outgoing lists convert each child node's model in turn. Incoming lists are
 * merged into a node tree keyed by InternalUID, so matching models are updated in place and
 * unmatched rows become new child nodes.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null. Any field whose wrapper is null or reports no value is
        /// not assigned, so the contract keeps whatever its constructor set for that field.
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserQueryResultSetDataContract Transform(MembershipDetailGetByUserQueryResultSetModel model)
        {
            global::AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserQueryResultSetDataContract();

                // This inner check always passes because model was already tested above, so
                // InternalUID is copied for every non-null model.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.MembershipID != null
                    && model.MembershipID.HasValue)
                {
                    // The wrapper's Value is unwrapped a second time to reach the contract's field
                    // type. The text fields CompanyVAT, CompanyName and CompanyCode below are
                    // assigned from Value directly.
                    dc.MembershipID = model.MembershipID.Value.Value;
                }

                if (model.MembershipState != null
                    && model.MembershipState.HasValue)
                {
                    dc.MembershipState = model.MembershipState.Value.Value;
                }

                if (model.CompanyVAT != null
                    && model.CompanyVAT.HasValue)
                {
                    dc.CompanyVAT = model.CompanyVAT.Value;
                }

                if (model.CompanyName != null
                    && model.CompanyName.HasValue)
                {
                    dc.CompanyName = model.CompanyName.Value;
                }

                if (model.CompanyCode != null
                    && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.RequestDate != null
                    && model.RequestDate.HasValue)
                {
                    dc.RequestDate = model.RequestDate.Value.Value;
                }

                if (model.EvaluationDate != null
                    && model.EvaluationDate.HasValue)
                {
                    dc.EvaluationDate = model.EvaluationDate.Value.Value;
                }

                if (model.WasResent != null
                    && model.WasResent.HasValue)
                {
                    dc.WasResent = model.WasResent.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty contract when models is null or has no child nodes, so
        /// callers must handle null. Otherwise each child's Value goes through the single-row
        /// Transform in ChildNodes order, and a node whose Value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserQueryResultSetDataContract> Transform(NodeBase<MembershipDetailGetByUserQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserQueryResultSetDataContract> dcs = null;

            if (models != null
                && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserQueryResultSetDataContract>();
                // Items is created explicitly before the loop, so the Add calls below have a list
                // to fill.
                dcs.Items = new CustomList<global::AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserQueryResultSetDataContract>();
                foreach (MembershipDetailGetByUserQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// When dc is null, model is returned untouched and may itself be null. Otherwise model is
        /// reused if given or created if not, and every field is overwritten from dc, including
        /// fields that hold default values in the contract.
        /// </summary>
        public static MembershipDetailGetByUserQueryResultSetModel Transform(MembershipDetailGetByUserQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MembershipDetailGetByUserQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.MembershipID.Value = dc.MembershipID;
                // Copying Value into OriginalValue right after each assignment makes the two equal
                // once the load finishes, so any later difference between them comes from changes
                // made after this call. This step relies on each wrapper property of model being
                // non-null.
                model.MembershipID.OriginalValue = model.MembershipID.Value;
                model.MembershipState.Value = dc.MembershipState;
                model.MembershipState.OriginalValue = model.MembershipState.Value;
                model.CompanyVAT.Value = dc.CompanyVAT;
                model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.RequestDate.Value = dc.RequestDate;
                model.RequestDate.OriginalValue = model.RequestDate.Value;
                model.EvaluationDate.Value = dc.EvaluationDate;
                model.EvaluationDate.OriginalValue = model.EvaluationDate.Value;
                model.WasResent.Value = dc.WasResent;
                model.WasResent.OriginalValue = model.WasResent.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contract rows into list and returns it. When dcs is null or empty, list
        /// is returned as passed, possibly null, and its HasMoreChildNodes flag is left unchanged.
        /// </summary>
        public static NodeBase<MembershipDetailGetByUserQueryResultSetModelValueNode> Transform(NodeBase<MembershipDetailGetByUserQueryResultSetModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserQueryResultSetDataContract> dcs)
        {
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MembershipDetailGetByUserQueryResultSetModelValueNode>();
                }

                // The paging flag is taken from this batch alone and replaces any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in list by their model's InternalUID. ToDictionary
                // throws if two existing nodes share an InternalUID, or if a node's Value is null.
                Dictionary<Guid, MembershipDetailGetByUserQueryResultSetModel> dicInternalUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MembershipDetailGetByUserQueryResultSetModel model;
                foreach (global::AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dicInternalUID.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MembershipDetailGetByUserQueryResultSetModelValueNode(model));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same batch updates this model instead of adding a second node. For
                        // example, rows [A, B, A] merged into an empty list give two nodes, and
                        // A's model ends up with the values of the third row.
                        dicInternalUID.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so the returned reference can be
                        // ignored. Its node keeps its position in the tree.
                        Transform(dicInternalUID[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same pattern as the first single-row Transform for the changed-memberships rows. A null
        /// model yields null, InternalUID is always copied, and State, UserCode and CompanyCode are
        /// copied only when their wrapper exists and reports a value.
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.Users.GetChangedMembershipsByVersionDateQueryResultSetDataContract Transform(GetChangedMembershipsByVersionDateQueryResultSetModel model)
        {
            global::AlneDex.Services.Community.Contracts.Users.GetChangedMembershipsByVersionDateQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.Users.GetChangedMembershipsByVersionDateQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.State != null
                    && model.State.HasValue)
                {
                    // State is unwrapped twice to reach the contract's type, while UserCode and
                    // CompanyCode below are assigned from Value directly.
                    dc.State = model.State.Value.Value;
                }

                if (model.UserCode != null
                    && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }

                if (model.CompanyCode != null
                    && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless node. Otherwise each child's model is converted one
        /// by one, keeping ChildNodes order.
        /// </summary>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetChangedMembershipsByVersionDateQueryResultSetDataContract> Transform(NodeBase<GetChangedMembershipsByVersionDateQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetChangedMembershipsByVersionDateQueryResultSetDataContract> dcs = null;

            if (models != null
                && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetChangedMembershipsByVersionDateQueryResultSetDataContract>();
                dcs.Items = new CustomList<global::AlneDex.Services.Community.Contracts.Users.GetChangedMembershipsByVersionDateQueryResultSetDataContract>();
                foreach (GetChangedMembershipsByVersionDateQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// A null dc leaves model untouched. Otherwise all three wrapped fields and InternalUID are
        /// overwritten, and OriginalValue is set to match each new Value.
        /// </summary>
        public static GetChangedMembershipsByVersionDateQueryResultSetModel Transform(GetChangedMembershipsByVersionDateQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Users.GetChangedMembershipsByVersionDateQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetChangedMembershipsByVersionDateQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges by InternalUID exactly as the membership-detail overload does. Existing models
        /// are updated, new rows are appended as child nodes, and HasMoreChildNodes takes the
        /// batch's HasMoreEntities.
        /// </summary>
        public static NodeBase<GetChangedMembershipsByVersionDateQueryResultSetModelValueNode> Transform(NodeBase<GetChangedMembershipsByVersionDateQueryResultSetModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetChangedMembershipsByVersionDateQueryResultSetDataContract> dcs)
        {
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetChangedMembershipsByVersionDateQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if existing nodes contain a duplicate InternalUID or a node has a null
                // Value.
                Dictionary<Guid, GetChangedMembershipsByVersionDateQueryResultSetModel> dicInternalUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetChangedMembershipsByVersionDateQueryResultSetModel model;
                foreach (global::AlneDex.Services.Community.Contracts.Users.GetChangedMembershipsByVersionDateQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dicInternalUID.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetChangedMembershipsByVersionDateQueryResultSetModelValueNode(model));
                        // Adding each new key keeps duplicates within one batch from creating
                        // extra nodes, so the last duplicate row's values win.
                        dicInternalUID.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dicInternalUID[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
