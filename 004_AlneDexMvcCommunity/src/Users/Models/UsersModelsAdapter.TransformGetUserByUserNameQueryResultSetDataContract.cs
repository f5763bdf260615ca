/*
 * Converts between tracked view models and service data contracts for four user query result sets.
 * Three of them, VerifyUserBlockState, RENVITECUserGetUserContacts and
 * PasswordRecoveryActiveTypes, each get four Transform overloads: model to contract, model tree to
 * contract list, contract to model, and contract list merged into a model tree. GetUserByUserName
 * has only the merge overload here, which calls a two-argument Transform for its model type. Every
 * merge overload builds its models through the contract-to-model overload, so Value and
 * OriginalValue start out equal, and matches existing tree children to incoming contracts by
 * InternalUID.
 */
#region Using directives

using System.Linq;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.DataModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.CommonBusiness.Services.Contracts;


#endregion

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
		#region GetUserByUserNameQueryResultSetModel Transform code
		
        /// <summary>
        /// Merges one page of contracts into a model tree, creating the tree on first use. For
        /// example, a tree holding A and B merged with a page of B and C updates B in place and
        /// appends C, giving A, B, C in that order.
        /// </summary>
        public static NodeBase<GetUserByUserNameQueryResultSetModelValueNode> Transform(NodeBase<GetUserByUserNameQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserByUserNameQueryResultSetDataContract> dcs)
        {
            // A null or empty page returns the list argument untouched, so a null list stays null
            // and HasMoreChildNodes is not updated.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetUserByUserNameQueryResultSetModelValueNode>();
                }

                // The paging flag is copied even when every incoming item already exists in the
                // tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, so the tree
                // must hold unique IDs before a merge.
                var models =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (var dc in dcs.Items)
                {
                    // An InternalUID repeated inside one page takes this branch the first time and
                    // the update branch after that, so the later contract's values win.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        GetUserByUserNameQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetUserByUserNameQueryResultSetModelValueNode(model));
                        // Registering the new model here is what sends a repeat of this
                        // InternalUID in the same page to the update branch instead of adding a
                        // second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so only changes made to the passed model
                        // instance take effect.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
		
		#region VerifyUserBlockStateQueryResultSetModel Transform code
		
        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is copied unconditionally, and each
        /// wrapped field is copied only when its wrapper exists and HasValue is true. Any other
        /// field keeps the contract's default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.VerifyUserBlockStateQueryResultSetDataContract Transform(VerifyUserBlockStateQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Users.VerifyUserBlockStateQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.VerifyUserBlockStateQueryResultSetDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;

                            if (model.IsBlocked != null && model.IsBlocked.HasValue) dc.IsBlocked = model.IsBlocked.Value;
            

                            // This field takes one more Value step than IsBlocked, so the contract
                            // receives the value held inside the wrapper's own Value.
                            if (model.BlockingReason != null && model.BlockingReason.HasValue) dc.BlockingReason = model.BlockingReason.Value.Value;
            

            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Otherwise it
        /// emits one contract per child in child order. HasMoreEntities is not set from the tree's
        /// paging flag.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.VerifyUserBlockStateQueryResultSetDataContract> Transform(NodeBase<VerifyUserBlockStateQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.VerifyUserBlockStateQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.VerifyUserBlockStateQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.VerifyUserBlockStateQueryResultSetDataContract>();

                foreach (VerifyUserBlockStateQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for a null model.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// A null contract returns the model argument as given, which may be null. A non-null model
        /// is updated in place and returned, which is what the merge overload relies on.
        /// </summary>
        public static VerifyUserBlockStateQueryResultSetModel Transform(VerifyUserBlockStateQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.VerifyUserBlockStateQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new VerifyUserBlockStateQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                            // When the contract's value is null the field is skipped, so during a
                            // merge an existing model keeps its earlier IsBlocked.
                            if (dc.IsBlocked.HasValue)
                            {
                                model.IsBlocked.Value = (dc.IsBlocked);
                                // Setting OriginalValue to the new Value makes the loaded data the
                                // unchanged baseline for the model.
                                model.IsBlocked.OriginalValue = model.IsBlocked.Value;
                            }
            

                            if (dc.BlockingReason.HasValue)
                            {
                                model.BlockingReason.Value = (dc.BlockingReason);
                                model.BlockingReason.OriginalValue = model.BlockingReason.Value;
                            }
            
            }

            return model;
        }

        /// <summary>
        /// Same merge as the other result sets. Existing children are keyed by InternalUID, new IDs
        /// are appended in page order, and known IDs are updated through the contract-to-model
        /// overload.
        /// </summary>
        public static NodeBase<VerifyUserBlockStateQueryResultSetModelValueNode> Transform(NodeBase<VerifyUserBlockStateQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.VerifyUserBlockStateQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<VerifyUserBlockStateQueryResultSetModelValueNode>();
                }

                // The flag reflects the latest merged page only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the contract-to-model overload create a fresh model.
                        VerifyUserBlockStateQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new VerifyUserBlockStateQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The contract-to-model overload mutates and returns the same instance it
                        // receives, so discarding the result still updates the node's model.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
		
		#region RENVITECUserGetUserContactsQueryResultSetModel Transform code
		
        /// <summary>
        /// The four contact fields are copied only when their wrapper exists and has a value.
        /// Otherwise the contract field keeps its default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.RENVITECUserGetUserContactsQueryResultSetDataContract Transform(RENVITECUserGetUserContactsQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Users.RENVITECUserGetUserContactsQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.RENVITECUserGetUserContactsQueryResultSetDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;

                            if (model.UserDisplayName != null && model.UserDisplayName.HasValue) dc.UserDisplayName = model.UserDisplayName.Value;
            

                            if (model.EmailAddress != null && model.EmailAddress.HasValue) dc.EmailAddress = model.EmailAddress.Value;
            

                            if (model.PhoneNumber != null && model.PhoneNumber.HasValue) dc.PhoneNumber = model.PhoneNumber.Value;
            

                            if (model.MobilePhone != null && model.MobilePhone.HasValue) dc.MobilePhone = model.MobilePhone.Value;
            

            }

            return dc;
        }

        /// <summary>
        /// A null or childless tree yields null. Otherwise the contracts follow child order, with a
        /// null entry for any child whose Value is null.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.RENVITECUserGetUserContactsQueryResultSetDataContract> Transform(NodeBase<RENVITECUserGetUserContactsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.RENVITECUserGetUserContactsQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.RENVITECUserGetUserContactsQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.RENVITECUserGetUserContactsQueryResultSetDataContract>();

                foreach (RENVITECUserGetUserContactsQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Unlike VerifyUserBlockState, every field is assigned without a value check. A null in
        /// the contract therefore overwrites an existing value: merging a contract with a null
        /// PhoneNumber into a model holding a number leaves PhoneNumber null.
        /// </summary>
        public static RENVITECUserGetUserContactsQueryResultSetModel Transform(RENVITECUserGetUserContactsQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.RENVITECUserGetUserContactsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new RENVITECUserGetUserContactsQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                            model.UserDisplayName.Value = (dc.UserDisplayName);
                            // Each OriginalValue is set straight after its Value, so a freshly
                            // loaded contact reports no pending change.
                            model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
            

                            model.EmailAddress.Value = (dc.EmailAddress);
                            model.EmailAddress.OriginalValue = model.EmailAddress.Value;
            

                            model.PhoneNumber.Value = (dc.PhoneNumber);
                            model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
            

                            model.MobilePhone.Value = (dc.MobilePhone);
                            model.MobilePhone.OriginalValue = model.MobilePhone.Value;
            
            }

            return model;
        }

        /// <summary>
        /// Merges contact contracts by InternalUID, as in the other merge overloads. Because this
        /// type's contract-to-model overload assigns every field, an updated contact is fully
        /// replaced by the incoming values.
        /// </summary>
        public static NodeBase<RENVITECUserGetUserContactsQueryResultSetModelValueNode> Transform(NodeBase<RENVITECUserGetUserContactsQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.RENVITECUserGetUserContactsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RENVITECUserGetUserContactsQueryResultSetModelValueNode>();
                }

                // Set before the loop, so it changes only when the page holds at least one item.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        RENVITECUserGetUserContactsQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new RENVITECUserGetUserContactsQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
		
		#region PasswordRecoveryActiveTypesQueryResultSetModel Transform code
		
        /// <summary>
        /// Null model gives null. Otherwise InternalUID is copied and ActivePasswordRecoveryTypes
        /// is copied only when present.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.PasswordRecoveryActiveTypesQueryResultSetDataContract Transform(PasswordRecoveryActiveTypesQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Users.PasswordRecoveryActiveTypesQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.PasswordRecoveryActiveTypesQueryResultSetDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;

                            // The double Value reads the value stored inside the wrapper's Value,
                            // as with BlockingReason.
                            if (model.ActivePasswordRecoveryTypes != null && model.ActivePasswordRecoveryTypes.HasValue) dc.ActivePasswordRecoveryTypes = model.ActivePasswordRecoveryTypes.Value.Value;
            

            }

            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree, and one contract per child otherwise.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordRecoveryActiveTypesQueryResultSetDataContract> Transform(NodeBase<PasswordRecoveryActiveTypesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordRecoveryActiveTypesQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordRecoveryActiveTypesQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.PasswordRecoveryActiveTypesQueryResultSetDataContract>();

                foreach (PasswordRecoveryActiveTypesQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// ActivePasswordRecoveryTypes is assigned unconditionally, so a null in the contract
        /// replaces any existing value, unlike the guarded copy in the opposite direction.
        /// </summary>
        public static PasswordRecoveryActiveTypesQueryResultSetModel Transform(PasswordRecoveryActiveTypesQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.PasswordRecoveryActiveTypesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PasswordRecoveryActiveTypesQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                            model.ActivePasswordRecoveryTypes.Value = (dc.ActivePasswordRecoveryTypes);
                            model.ActivePasswordRecoveryTypes.OriginalValue = model.ActivePasswordRecoveryTypes.Value;
            
            }

            return model;
        }

        /// <summary>
        /// Merges password-recovery contracts by InternalUID. Unknown IDs are appended as new nodes
        /// and known ones are overwritten through the contract-to-model overload.
        /// </summary>
        public static NodeBase<PasswordRecoveryActiveTypesQueryResultSetModelValueNode> Transform(NodeBase<PasswordRecoveryActiveTypesQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordRecoveryActiveTypesQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PasswordRecoveryActiveTypesQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (var dc in dcs.Items)
                {
                    // ContainsKey guards the later Add, so an ID repeated in the page cannot make
                    // the dictionary throw.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        PasswordRecoveryActiveTypesQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new PasswordRecoveryActiveTypesQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place. Its node stays at its current
                        // position in the tree.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
    }
}
