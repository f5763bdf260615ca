/*
 * Converts user marketplace search results and get-user-by-username results between service data
 * contracts and MVC models, in both directions. The contract-to-model methods set each field
 * wrapper's Value and then copy it into OriginalValue, so both match right after loading. The
 * search-result list overload merges incoming items into an existing node tree keyed by
 * InternalUID and calls the single-item Transform for both new and existing entries. The
 * model-to-contract methods copy only wrappers that are non-null and report HasValue, and the list
 * form calls the single-item form once per child node.
 */
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns the model untouched, even when it is null, if dc is null; otherwise it fills the
        /// given model or a new one when model is null. The wrappers such as Id and Code are used
        /// without null checks, so they must already exist on the model passed in or on one built
        /// by the constructor.
        /// </summary>
        public static UserMarketplaceSearchQueryResultSetModel Transform(UserMarketplaceSearchQueryResultSetModel model, UserMarketplaceSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new UserMarketplaceSearchQueryResultSetModel();

                // InternalUID is a plain property with no wrapper, and it is the key the list
                // overload matches on.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value after the assignment, so both hold what
                // the contract sent. Every field below follows the same pattern.
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;
                model.UserType.Value = dc.UserType;
                model.UserType.OriginalValue = model.UserType.Value;
                model.UserMembershipState.Value = dc.UserMembershipState;
                model.UserMembershipState.OriginalValue = model.UserMembershipState.Value;
                model.UserMembershipDate.Value = dc.UserMembershipDate;
                model.UserMembershipDate.OriginalValue = model.UserMembershipDate.Value;
                model.MembershipId.Value = dc.MembershipId;
                model.MembershipId.OriginalValue = model.MembershipId.Value;
                model.Email.Value = dc.Email;
                model.Email.OriginalValue = model.Email.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.MembershipState.Value = dc.MembershipState;
                model.MembershipState.OriginalValue = model.MembershipState.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges one batch of contracts into a node tree. A null or empty batch returns the list
        /// as given, even when it is null, and leaves HasMoreChildNodes alone. For example, a list
        /// holding A and B merged with a batch of B and C updates B's model in place and appends C,
        /// giving A, B, C. A is kept even though it is not in the batch.
        /// </summary>
        public static NodeBase<UserMarketplaceSearchQueryResultSetModelValueNode> Transform(NodeBase<UserMarketplaceSearchQueryResultSetModelValueNode> list, CustomListDataContract<UserMarketplaceSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<UserMarketplaceSearchQueryResultSetModelValueNode>();

                // Takes the flag from the latest batch and overwrites whatever earlier batches
                // set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The dictionary holds the same model objects the nodes hold, so a Transform on a
                // dictionary entry updates the tree in place. ToDictionary throws if two existing
                // nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if(!dict.ContainsKey(dc.InternalUID))
                    {
                        var tmp = Transform(null, dc);
                        list.AddChildNode(new UserMarketplaceSearchQueryResultSetModelValueNode(tmp));
                        // The new entry is registered right away. If the same InternalUID appears
                        // again later in this batch, it updates this model instead of adding a
                        // second node.
                        dict.Add(dc.InternalUID, tmp);
                    }
                    else
                    {
                        // Overwrites every mapped field of the existing model, including its
                        // OriginalValue, with the incoming contract's values.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a contract from a model, and a null model gives a null contract. Any field whose
        /// wrapper is null or reports no value keeps the contract's default.
        /// </summary>
        public static GetUserByUserNameQueryResultSetDataContract Transform(GetUserByUserNameQueryResultSetModel model)
        {
            GetUserByUserNameQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetUserByUserNameQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    dc.DisplayName = model.DisplayName.Value;
                }
                if (model.IsBlocked != null && model.IsBlocked.HasValue)
                {
                    // The wrapper's Value has a Value of its own here, and the same holds for
                    // UserId and BlockingReason. It is read only after the wrapper's HasValue
                    // check passes.
                    dc.IsBlocked = model.IsBlocked.Value.Value;
                }
                if (model.UserName != null && model.UserName.HasValue)
                {
                    dc.UserName = model.UserName.Value;
                }
                if (model.UserId != null && model.UserId.HasValue)
                {
                    dc.UserId = model.UserId.Value.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.Question != null && model.Question.HasValue)
                {
                    dc.Question = model.Question.Value;
                }
                if (model.Answer != null && model.Answer.HasValue)
                {
                    dc.Answer = model.Answer.Value;
                }
                if (model.DefaultMarketplaceURL != null && model.DefaultMarketplaceURL.HasValue)
                {
                    dc.DefaultMarketplaceURL = model.DefaultMarketplaceURL.Value;
                }
                if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue)
                {
                    dc.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value;
                }
                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                {
                    dc.LanguageCode = model.LanguageCode.Value;
                }
                if (model.BlockingReason != null && model.BlockingReason.HasValue)
                {
                    dc.BlockingReason = model.BlockingReason.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Items keep
        /// the order of ChildNodes, and HasMoreEntities is not set on the result.
        /// </summary>
        public static CustomListDataContract<GetUserByUserNameQueryResultSetDataContract> Transform(NodeBase<GetUserByUserNameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUserByUserNameQueryResultSetDataContract> dcs = null; ;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetUserByUserNameQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetUserByUserNameQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child's model goes through the single-item overload. A child whose
                    // Value is null therefore adds a null entry.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Works like the search-result overload for a different set of fields. Unlike the
        /// model-to-contract direction, it assigns every field with no HasValue filtering, so empty
        /// or default contract values replace the model's values.
        /// </summary>
        public static GetUserByUserNameQueryResultSetModel Transform(GetUserByUserNameQueryResultSetModel model, GetUserByUserNameQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetUserByUserNameQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                // The contract's IsBlocked is stored into a wrapper whose Value is read again with
                // a second .Value in the reverse Transform.
                model.IsBlocked.Value = dc.IsBlocked;
                model.IsBlocked.OriginalValue = model.IsBlocked.Value;
                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;
                model.UserId.Value = dc.UserId;
                model.UserId.OriginalValue = model.UserId.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.Question.Value = dc.Question;
                model.Question.OriginalValue = model.Question.Value;
                model.Answer.Value = dc.Answer;
                model.Answer.OriginalValue = model.Answer.Value;
                model.DefaultMarketplaceURL.Value = dc.DefaultMarketplaceURL;
                model.DefaultMarketplaceURL.OriginalValue = model.DefaultMarketplaceURL.Value;
                model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
                model.DefaultMarketplaceConfiguration.OriginalValue = model.DefaultMarketplaceConfiguration.Value;
                model.LanguageCode.Value = dc.LanguageCode;
                model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                model.BlockingReason.Value = dc.BlockingReason;
                model.BlockingReason.OriginalValue = model.BlockingReason.Value;
            }
            return model;
        }
    }
}
