/*
 * Converts between UI models and service data contracts for three kinds of query result set. The
 * two-argument methods that take a list and a contract list merge incoming contracts into a node
 * tree, keyed by InternalUID: unseen rows are appended and known rows are refilled in place
 * through the single-model fill method. The single-model Transform turns a model into a contract,
 * copying only wrappers that hold a value, and the node-list overload maps each child node through
 * it in order. The fill methods copy every contract field into Value and OriginalValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using CM=Fenlalio.CommonLibrary.SOA;
using MC=AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {


        /// <summary>
        /// Gets data from the Business Object, starting with the list of top-level objects
        /// </summary>
        public static NodeBase<GetUserNameByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetUserNameByCodeQueryResultSetModelValueNode> list, CM.CustomListDataContract<MC.GetUserNameByCodeQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched, so the caller gets back
            // whatever it passed in, including null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetUserNameByCodeQueryResultSetModelValueNode>();
                }

                // The paging flag is overwritten on every merge, so it reflects only the most
                // recent batch of contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes must have distinct InternalUIDs and non-null values, or building
                // this lookup fails before any contract is merged.
                Dictionary<Guid, GetUserNameByCodeQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetUserNameByCodeQueryResultSetModel childModel;

                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and the batch holds A, B, B. A is refilled in
                    // place, the first B is appended, and the second B refills that same new model
                    // rather than adding a second node.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        childModel = Transform(null, dc);
                        list.AddChildNode(new GetUserNameByCodeQueryResultSetModelValueNode(childModel));

                        // Registering the new model here is what makes a repeated InternalUID
                        // later in the same batch update rather than duplicate.
                        dictionary.Add(dc.InternalUID, childModel);
                    }
                    else
                    {
                        // The existing model object is refilled, so its node keeps its position
                        // and any reference held elsewhere sees the new data.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }



        /// <summary>
        /// Gets the Data Contract version of the supplied UI model 
        /// </summary>
        public static MC.MembershipGetByUserQueryResultSetDataContract Transform(MembershipGetByUserQueryResultSetModel model)
        {
            // A null model yields a null contract rather than an empty one.
            MC.MembershipGetByUserQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new MC.MembershipGetByUserQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }


                // Only wrappers that exist and report a value are copied, so the rest keep the
                // contract's defaults. Id and flag fields unwrap twice to reach the inner value,
                // while the string fields read Value once.
                if (model.MembershipID != null && model.MembershipID.HasValue)
                {
                    dc.MembershipID = model.MembershipID.Value.Value;
                }

                if (model.MembershipState != null && model.MembershipState.HasValue)
                {
                    dc.MembershipState = model.MembershipState.Value.Value;
                }

                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    dc.CompanyName = model.CompanyName.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    dc.CompanyId = model.CompanyId.Value.Value;
                }

                if (model.CompanyVAT != null && model.CompanyVAT.HasValue)
                {
                    dc.CompanyVAT = model.CompanyVAT.Value;
                }

                if (model.PrimaryContactId != null && model.PrimaryContactId.HasValue)
                {
                    dc.PrimaryContactId = model.PrimaryContactId.Value.Value;
                }

                if (model.Responsable != null && model.Responsable.HasValue)
                {
                    dc.Responsable = model.Responsable.Value.Value;
                }

                if (model.IsFirstLogin != null && model.IsFirstLogin.HasValue)
                {
                    dc.IsFirstLogin = model.IsFirstLogin.Value.Value;
                }

                if (model.IsReponsable != null && model.IsReponsable.HasValue)
                {
                    dc.IsReponsable = model.IsReponsable.Value.Value;
                }

                if (model.IsToSendRequest != null && model.IsToSendRequest.HasValue)
                {
                    dc.IsToSendRequest = model.IsToSendRequest.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Gets the Data Contract version of the supplied UI models 
        /// </summary>
        public static CM.CustomListDataContract<MC.MembershipGetByUserQueryResultSetDataContract> Transform(NodeBase<MembershipGetByUserQueryResultSetModelValueNode> models)
        {
            // With no tree or no child nodes the result is null, not an empty list, so callers
            // must test for null.
            CM.CustomListDataContract<MC.MembershipGetByUserQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CM.CustomListDataContract<MC.MembershipGetByUserQueryResultSetDataContract>();
                // The item list is created explicitly because the contract list is filled below
                // through Items.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MC.MembershipGetByUserQueryResultSetDataContract>();

                foreach (MembershipGetByUserQueryResultSetModelValueNode mn in models.ChildNodes)
                {
                    // Node order is kept. A node whose Value is null contributes a null entry,
                    // because the single-model Transform returns null for it.
                    dcs.Items.Add(Transform(mn.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills the UI model with the data of the supplied Data Contract
        /// </summary>
        public static MembershipGetByUserQueryResultSetModel Transform(MembershipGetByUserQueryResultSetModel model, MC.MembershipGetByUserQueryResultSetDataContract dc)
        {
            // A null contract returns the model as passed, which is null when the caller supplied
            // none.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MembershipGetByUserQueryResultSetModel();
                }

                // InternalUID is overwritten from the contract, and the merge methods use it as
                // their matching key.
                model.InternalUID = dc.InternalUID;

                // Entity Data
                model.MembershipID.Value = dc.MembershipID;
                // Each wrapper is dereferenced without a null check, so a passed-in or newly
                // created model must already hold every wrapper. Setting OriginalValue to the
                // just-loaded Value makes the two equal, so any later difference comes from
                // changes after this fill.
                model.MembershipID.OriginalValue = model.MembershipID.Value;

                model.MembershipState.Value = dc.MembershipState;
                model.MembershipState.OriginalValue = model.MembershipState.Value;

                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.CompanyId.Value = dc.CompanyId;
                model.CompanyId.OriginalValue = model.CompanyId.Value;

                model.CompanyVAT.Value = dc.CompanyVAT;
                model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;

                model.PrimaryContactId.Value = dc.PrimaryContactId;
                model.PrimaryContactId.OriginalValue = model.PrimaryContactId.Value;

                model.Responsable.Value = dc.Responsable;
                model.Responsable.OriginalValue = model.Responsable.Value;

                model.IsFirstLogin.Value = dc.IsFirstLogin;
                model.IsFirstLogin.OriginalValue = model.IsFirstLogin.Value;

                model.IsReponsable.Value = dc.IsReponsable;
                model.IsReponsable.OriginalValue = model.IsReponsable.Value;

                model.IsToSendRequest.Value = dc.IsToSendRequest;
                model.IsToSendRequest.OriginalValue = model.IsToSendRequest.Value;

                // Entity Data 
            }

            return model;
        }

        /// <summary>
        /// Gets data from the Business Object, starting with the list of top-level objects
        /// </summary>
        public static NodeBase<MembershipGetByUserQueryResultSetModelValueNode> Transform(NodeBase<MembershipGetByUserQueryResultSetModelValueNode> list, CM.CustomListDataContract<MC.MembershipGetByUserQueryResultSetDataContract> dcs)
        {
            // Same merge as the user-name variant: a null or empty batch returns the tree
            // unchanged, possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MembershipGetByUserQueryResultSetModelValueNode>();
                }

                // As above, the flag comes from this batch alone.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs already in the tree make this lookup fail.
                Dictionary<Guid, MembershipGetByUserQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MembershipGetByUserQueryResultSetModel childModel;

                foreach (var dc in dcs.Items)
                {
                    // Rows seen for the first time, in the tree or earlier in this batch, are
                    // appended in batch order.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        childModel = Transform(null, dc);
                        list.AddChildNode(new MembershipGetByUserQueryResultSetModelValueNode(childModel));

                        dictionary.Add(dc.InternalUID, childModel);
                    }
                    else
                    {
                        // Known rows, including repeats within this batch, are refilled in place
                        // through the fill overload.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Gets the Data Contract version of the supplied UI model 
        /// </summary>
        public static MC.GetUserIdByUsernamePasswordQueryResultSetDataContract Transform(GetUserIdByUsernamePasswordQueryResultSetModel model)
        {
            // Null input gives a null contract. Otherwise only the three fields whose wrappers
            // hold a value are copied.
            MC.GetUserIdByUsernamePasswordQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new MC.GetUserIdByUsernamePasswordQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }


                // UserId and UserAccessId unwrap twice like the other id fields, and
                // UserAccessCode is copied directly as a string.
                if (model.UserId != null && model.UserId.HasValue)
                {
                    dc.UserId = model.UserId.Value.Value;
                }

                if (model.UserAccessId != null && model.UserAccessId.HasValue)
                {
                    dc.UserAccessId = model.UserAccessId.Value.Value;
                }

                if (model.UserAccessCode != null && model.UserAccessCode.HasValue)
                {
                    dc.UserAccessCode = model.UserAccessCode.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Gets the Data Contract version of the supplied UI models 
        /// </summary>
        public static CM.CustomListDataContract<MC.GetUserIdByUsernamePasswordQueryResultSetDataContract> Transform(NodeBase<GetUserIdByUsernamePasswordQueryResultSetModelValueNode> models)
        {
            CM.CustomListDataContract<MC.GetUserIdByUsernamePasswordQueryResultSetDataContract> dcs = null;

            // Null or childless input returns null, and callers cannot tell the two cases apart.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CM.CustomListDataContract<MC.GetUserIdByUsernamePasswordQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MC.GetUserIdByUsernamePasswordQueryResultSetDataContract>();

                foreach (GetUserIdByUsernamePasswordQueryResultSetModelValueNode mn in models.ChildNodes)
                {
                    // Each child is converted in order, and null node values become null entries.
                    dcs.Items.Add(Transform(mn.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills the UI model with the data of the supplied Data Contract
        /// </summary>
        public static GetUserIdByUsernamePasswordQueryResultSetModel Transform(GetUserIdByUsernamePasswordQueryResultSetModel model, MC.GetUserIdByUsernamePasswordQueryResultSetDataContract dc)
        {
            // Without a contract nothing is created, and the caller's model, possibly null, comes
            // back as it was.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetUserIdByUsernamePasswordQueryResultSetModel();
                }

                // The key is taken from the contract, replacing whatever the model held.
                model.InternalUID = dc.InternalUID;

                // Entity Data
                model.UserId.Value = dc.UserId;
                // Value and OriginalValue end up equal for each field, marking the model as
                // freshly loaded from the contract.
                model.UserId.OriginalValue = model.UserId.Value;

                model.UserAccessId.Value = dc.UserAccessId;
                model.UserAccessId.OriginalValue = model.UserAccessId.Value;

                // The access code string is copied as received, including null, since no HasValue
                // check guards this direction.
                model.UserAccessCode.Value = dc.UserAccessCode;
                model.UserAccessCode.OriginalValue = model.UserAccessCode.Value;

                // Entity Data 
            }

            // The same instance that was passed in is returned when one was given, so callers may
            // ignore the return value in that case.
            return model;
        }
    }
}
