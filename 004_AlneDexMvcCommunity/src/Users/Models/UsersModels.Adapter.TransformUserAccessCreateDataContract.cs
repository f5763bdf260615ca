/*
 * Copies a user access create data contract into a UserAccessModel, and merges a page of such
 * contracts into a tree node of UserAccessModelValueNode children. Each copied field sets both
 * Value and OriginalValue, so right after a transform the two match. Contract fields that are
 * null-checked and null leave the model's existing values untouched. Fields copied without a check
 * (Id, IsConfirmed, AccessType, ActivationState, UserId) are always overwritten. The list overload
 * matches entries by InternalUID: it creates nodes for unseen entries and calls the single-item
 * overload to update known ones in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Users.Generated;

//<custom-using>
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
//</custom-using>



namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Holds no state, so each call works only on the model or list passed in and returns it.
    /// </summary>
    public static class UsersModelsAdapter
    {
        /// <param name="model"></param>
        /// <param name="dc"></param>
        public static UserAccessModel Transform(UserAccessModel model, UserAccessCreateDataContract dc)
        {
            //<transform-dc-to-model>
            if (dc != null)
            {
                //<null-check>
                if (model == null)
                {
                    // A null model is replaced by a new one. The steps below dereference model.Id,
                    // model.UserName and the other properties without checks, so the new model
                    // must already provide them.
                    model = new UserAccessModel();
                }
                //</null-check>



                //<uid>
                model.InternalUID = dc.InternalUID;
                //</uid>
                //<val>
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right away makes the field start out unedited
                // relative to the contract.
                model.Id.OriginalValue = model.Id.Value;
                // A null contract value means nothing was supplied. For example, if the model
                // already has UserName "a" and dc.UserName is null, both Value and OriginalValue
                // stay "a".
                if (dc.UserName != null)
                {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }
                if (dc.Password != null)
                {
                    model.Password.Value = dc.Password;
                    model.Password.OriginalValue = model.Password.Value;
                }
                if (dc.CertificateId != null)
                {
                    model.CertificateId.Value = dc.CertificateId;
                    model.CertificateId.OriginalValue = model.CertificateId.Value;
                }
                model.IsConfirmed.Value = dc.IsConfirmed;
                model.IsConfirmed.OriginalValue = model.IsConfirmed.Value;
                //only reference
                if (dc.Contact != null)
                {
                    // Passing the current Contact.Value lets CommonModelsAdapter.Transform fill
                    // the existing contact model. OriginalValue then gets the same reference as
                    // Value, so both name one object.
                    model.Contact.Value = CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
                    model.Contact.OriginalValue = model.Contact.Value;
                }
                if (dc.PasswordDate != null)
                {
                    model.PasswordDate.Value = dc.PasswordDate;
                    model.PasswordDate.OriginalValue = model.PasswordDate.Value;
                }
                if (dc.StartDate != null)
                {
                    model.StartDate.Value = dc.StartDate;
                    model.StartDate.OriginalValue = model.StartDate.Value;
                }
                if (dc.EndDate != null)
                {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }
                if (dc.ConfirmationGuid != null)
                {
                    model.ConfirmationGuid.Value = dc.ConfirmationGuid;
                    model.ConfirmationGuid.OriginalValue = model.ConfirmationGuid.Value;
                }
                if (dc.DelegatedUserId != null)
                {
                    model.DelegatedUserId.Value = dc.DelegatedUserId;
                    model.DelegatedUserId.OriginalValue = model.DelegatedUserId.Value;
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                if (dc.LimitFailedLoginAttempts != null)
                {
                    model.LimitFailedLoginAttempts.Value = dc.LimitFailedLoginAttempts;
                    model.LimitFailedLoginAttempts.OriginalValue = model.LimitFailedLoginAttempts.Value;
                }
                if (dc.FailedLoginAttempts != null)
                {
                    model.FailedLoginAttempts.Value = dc.FailedLoginAttempts;
                    model.FailedLoginAttempts.OriginalValue = model.FailedLoginAttempts.Value;
                }
                if (dc.RecoveryAttempts != null)
                {
                    model.RecoveryAttempts.Value = dc.RecoveryAttempts;
                    model.RecoveryAttempts.OriginalValue = model.RecoveryAttempts.Value;
                }
                if (dc.RecoveryBlockedDate != null)
                {
                    model.RecoveryBlockedDate.Value = dc.RecoveryBlockedDate;
                    model.RecoveryBlockedDate.OriginalValue = model.RecoveryBlockedDate.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                // Copied even when the contract holds its type's default, replacing any earlier
                // UserId.
                model.UserId.Value = dc.UserId;
                model.UserId.OriginalValue = model.UserId.Value;
                //</val>
            }
            //</transform-dc-to-model>
            return model;
        }

        /// <param name="list"></param>
        /// <param name="dcs"></param>
        public static NodeBase<UserAccessModelValueNode> Transform(NodeBase<UserAccessModelValueNode> list, CustomListDataContract<UserAccessCreateDataContract> dcs)
        {
            //<customlist-to-list>
            if (dcs != null && dcs.Count > 0)
            {
                // Reached only when dcs has at least one item. A null or empty dcs returns the
                // list argument as it was, which may be null.
                if (list == null)
                {
                    list = new NodeBase<UserAccessModelValueNode>();
                }
                // Set only for a non-empty page, so an empty page keeps the list's previous flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //create hash-map, to increase performance
                Dictionary<Guid, UserAccessModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                UserAccessModel model;
                // Lookups use the dictionary built above from the existing nodes. ToDictionary
                // throws if two existing nodes share an InternalUID. If the same InternalUID
                // appears twice in dcs, the first creates a node and is added to models. The
                // second then takes the update branch and overwrites that node's model rather than
                // adding another.
                foreach (UserAccessCreateDataContract dc in dcs.Items)
                {
                    //only add if not already added
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        //create new
                        model = Transform((UserAccessModel)null, dc);
                        // New nodes go after the existing children, in the order they appear in
                        // dcs.Items.
                        list.AddChildNode(new UserAccessModelValueNode(model));

                        //no need to check for changes, since new
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //only update changed values
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            //</customlist-to-list>
            return list;
        }
    }
}
