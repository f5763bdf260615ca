/*
 * Converts user-query view models, held in NodeBase trees, to and from the service data contracts,
 * for several query shapes and in both directions. The model-to-contract methods build a new
 * contract and copy across only the fields whose wrapper holds a value; their list versions run
 * that per child node into a fresh custom list. The contract-to-model methods fill a given model
 * or create one, setting each field's Value and OriginalValue together. Their list versions merge
 * a batch of contracts into an existing node list, matched by InternalUID: matches are updated in
 * place and unknown ids are appended. Every method answers null input by returning null or the
 * untouched list rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#region Fenlalio Imports
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
#endregion

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Class provides the Model-DataContract transformation methods.
    /// </summary>   
    public static partial class UsersModelsAdapter
    {
        #region GetUsersByIdListQueryResultSetDataContract

        /// <summary>
        /// Transform DataContract to Model
        /// </summary>
        /// <param name="list">List of Nodes<MVC Model></param>
        /// <param name="dcs">Custom List of Result DataContracts<Result Data Contract></param>        
        /// <returns>List of Nodes<MVC Model></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByIdListQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByIdListQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUsersByIdListQueryResultSetDataContract> dcs)
        {
            // Null or empty (Count zero) input skips all work, so the caller's list comes back as
            // given, which may still be null; a new list is only created when there is at least
            // one contract to merge.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByIdListQueryResultSetModelValueNode>();

                // The flag is overwritten on each call, so after merging several batches it
                // reflects only the most recent batch's HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the list by their model's InternalUID so incoming
                // contracts can be matched in constant time; ToDictionary requires those ids to be
                // distinct and each node to have a Value.
                Dictionary<Guid, GetUsersByIdListQueryResultSetModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetUsersByIdListQueryResultSetModel model;

                foreach (AlneDex.Services.Community.Contracts.Users.GetUsersByIdListQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and B and the batch is B, C, C. B updates the
                    // existing model, the first C is appended, and the second C finds the new
                    // entry and updates it, leaving A, B, C.
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the per-item overload, chosen by dc's type, create a
                        // fresh model.
                        model = Transform(null, dc);

                        list.AddChildNode(new GetUsersByIdListQueryResultSetModelValueNode(model));
                        // Recording the new model here is what makes a repeated InternalUID later
                        // in the same batch update this node instead of appending a second one.
                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so the node already in the tree
                        // reflects the new data without being replaced or moved.
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }

            // The same instance that was passed in is returned when it was non-null, so callers
            // may ignore the return value in that case.
            return list;
        }

        #endregion
        #region GetUsersByCompanyIdQueryParametersDataContract

        /// <summary>
        /// Transform Model to DataContract
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Request Data Contract</returns>
        public static AlneDex.Services.Community.Contracts.Users.GetUsersByCompanyIdQueryParametersDataContract Transform(GetUsersByCompanyIdQueryParametersModel model)
        {
            // Stays null when model is null, so a null model yields a null contract rather than an
            // empty one.
            AlneDex.Services.Community.Contracts.Users.GetUsersByCompanyIdQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.GetUsersByCompanyIdQueryParametersDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // A field is copied only when its wrapper exists and HasValue is true; otherwise
                // the contract keeps its default for that field.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value;

                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;

                // OrderParam's wrapper Value is unwrapped once more before assignment, unlike Id,
                // StartIdx and EndIdx, which are assigned directly.
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;

            }
            // Returns a contract carrying the model's InternalUID so results can later be matched
            // back to this model.
            return dc;
        }

        /// <summary>
        /// Transform Models to DataContracts
        /// </summary>
        /// <param name="models">List of Nodes<MVC Model></param>
        /// <returns>Custom List of DataContracts<Request Data Contract></returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUsersByCompanyIdQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByCompanyIdQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUsersByCompanyIdQueryParametersDataContract> dcs = null;
            // A null tree or one without child nodes gives null, not an empty list, so callers
            // must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUsersByCompanyIdQueryParametersDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.GetUsersByCompanyIdQueryParametersDataContract>();
                // Contracts are added in ChildNodes order, one per node, so positions line up with
                // the tree's children.
                foreach (GetUsersByCompanyIdQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null adds a null entry, because the single-model
                    // overload returns null for null input.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            // Holds either null or a list whose Items has one entry per child node.
            return dcs;
        }

        /// <summary>
        /// Transform DataContract to Model
        /// </summary>
        /// <param name="model">Model</param>
        /// <param name="dc">Result Data Contract</param>
        /// <returns>Model</returns>
        public static GetUsersByCompanyIdQueryParametersModel Transform(GetUsersByCompanyIdQueryParametersModel model, AlneDex.Services.Community.Contracts.Users.GetUsersByCompanyIdQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                // A null model is replaced by a new one, so a null dc is the only input that
                // returns null.
                if (model == null)
                    model = new GetUsersByCompanyIdQueryParametersModel();

                model.InternalUID = dc.InternalUID;


                // Each field is guarded before being written, unlike the member-search transform
                // below, which copies all fields unconditionally.
                if (dc.Id != null)
                {
                    model.Id.Value = dc.Id;
                    // Setting OriginalValue equal to Value makes the freshly loaded value the
                    // baseline that later edits to Value can be compared against.
                    model.Id.OriginalValue = model.Id.Value;
                }

                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }

            }
            // Returns the model that was filled, either the one passed in or the new instance.
            return model;

        }

        /// <summary>
        /// Transform DataContract to Model
        /// </summary>
        /// <param name="list">List of Nodes<MVC Model></param>
        /// <param name="dcs">Custom List of Result DataContracts<Result Data Contract></param>        
        /// <returns>List of Nodes<MVC Model></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByCompanyIdQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByCompanyIdQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUsersByCompanyIdQueryParametersDataContract> dcs)
        {
            // Same merge as the id-list version: nothing happens when dcs is null or its Count is
            // zero.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByCompanyIdQueryParametersModelValueNode>();

                // Taken from the current batch only, replacing any earlier value on the list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing models keyed by InternalUID; a duplicate id among existing nodes makes
                // ToDictionary throw before any merge happens.
                Dictionary<Guid, GetUsersByCompanyIdQueryParametersModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetUsersByCompanyIdQueryParametersModel model;

                foreach (AlneDex.Services.Community.Contracts.Users.GetUsersByCompanyIdQueryParametersDataContract dc in dcs.Items)
                {
                    // Unknown ids are appended in batch order after existing nodes; known ids keep
                    // their current position.
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new GetUsersByCompanyIdQueryParametersModelValueNode(model));
                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The update goes through the model's own field wrappers, so both Value
                        // and OriginalValue are replaced by the incoming values.
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion
        #region AccountCompanyMemberSearchQueryResultSetDataContract

        /// <summary>
        /// Transform Model to DataContract
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Result Data Contract</returns>
        public static AlneDex.Services.Community.Contracts.Users.AccountCompanyMemberSearchQueryResultSetDataContract Transform(AccountCompanyMemberSearchQueryResultSetModel model)
        {
            // Builds a result contract from a model, returning null when there is no model.
            AlneDex.Services.Community.Contracts.Users.AccountCompanyMemberSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.AccountCompanyMemberSearchQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Code and UserName are copied as the wrapper's Value directly, while
                // MembershipState and MembershipRequestDate are unwrapped once more.
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                if (model.UserName != null && model.UserName.HasValue)
                    dc.UserName = model.UserName.Value;

                // Fields whose wrapper is missing or empty are left at the contract's default
                // rather than cleared.
                if (model.MembershipState != null && model.MembershipState.HasValue)
                    dc.MembershipState = model.MembershipState.Value.Value;

                if (model.MembershipRequestDate != null && model.MembershipRequestDate.HasValue)
                    dc.MembershipRequestDate = model.MembershipRequestDate.Value.Value;

            }
            // The returned contract keeps the model's InternalUID, which the merge methods use to
            // find the matching node again.
            return dc;
        }

        /// <summary>
        /// Transform Models to DataContracts
        /// </summary>
        /// <param name="models">List of Nodes<MVC Model></param>
        /// <returns>Custom List of DataContracts<Result Data Contract></returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.AccountCompanyMemberSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AccountCompanyMemberSearchQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.AccountCompanyMemberSearchQueryResultSetDataContract> dcs = null;
            // No child nodes means a null result, so an empty tree cannot be told apart from a
            // null one by the return value.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.AccountCompanyMemberSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.AccountCompanyMemberSearchQueryResultSetDataContract>();
                foreach (AccountCompanyMemberSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each child is converted independently, so the output count equals the number
                    // of child nodes.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform DataContract to Model
        /// </summary>
        /// <param name="model">Model</param>
        /// <param name="dc">Result Data Contract</param>
        /// <returns>Model</returns>
        public static AccountCompanyMemberSearchQueryResultSetModel Transform(AccountCompanyMemberSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.AccountCompanyMemberSearchQueryResultSetDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as given, possibly null.
            if (dc != null)
            {
                if (model == null)
                    model = new AccountCompanyMemberSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;


                // Every field is written without a null check, so incoming values, including
                // nulls, overwrite whatever the model held.
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;

                model.MembershipState.Value = dc.MembershipState;
                // Value and OriginalValue are set together for each field, so after loading no
                // field differs from its baseline.
                model.MembershipState.OriginalValue = model.MembershipState.Value;

                model.MembershipRequestDate.Value = dc.MembershipRequestDate;
                model.MembershipRequestDate.OriginalValue = model.MembershipRequestDate.Value;

            }
            return model;

        }

        /// <summary>
        /// Transform DataContract to Model
        /// </summary>
        /// <param name="list">List of Nodes<MVC Model></param>
        /// <param name="dcs">Custom List of Result DataContracts<Result Data Contract></param>        
        /// <returns>List of Nodes<MVC Model></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AccountCompanyMemberSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AccountCompanyMemberSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.AccountCompanyMemberSearchQueryResultSetDataContract> dcs)
        {
            // Merges member-search results into the tree; an empty or null batch returns the list
            // unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AccountCompanyMemberSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Lookup is built once from the nodes present before this batch and then extended
                // as new nodes are added.
                Dictionary<Guid, AccountCompanyMemberSearchQueryResultSetModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AccountCompanyMemberSearchQueryResultSetModel model;

                foreach (AlneDex.Services.Community.Contracts.Users.AccountCompanyMemberSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: with existing ids X and Y and incoming Y and Z, Y's model is
                    // refreshed and one new node for Z is appended.
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new AccountCompanyMemberSearchQueryResultSetModelValueNode(model));
                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated through the per-item overload, whose
                        // unconditional copy replaces every field.
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion
        #region RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract

        /// <summary>
        /// Transform Model to DataContract
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Result Data Contract</returns>
        public static AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract Transform(RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel model)
        {
            // Creates the contract only when a model is supplied; the null check below it inside
            // the block always passes.
            AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // CompanyId, IsBuyer, IsSupplier and LoginDate are unwrapped twice, while
                // CompanyCode and CompanyName are taken from Value directly.
                if (model.CompanyId != null && model.CompanyId.HasValue)
                    dc.CompanyId = model.CompanyId.Value.Value;

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;

                if (model.CompanyName != null && model.CompanyName.HasValue)
                    dc.CompanyName = model.CompanyName.Value;

                // Only fields holding a value are copied, so a model with no flags set yields a
                // contract whose IsBuyer and IsSupplier keep their defaults.
                if (model.IsBuyer != null && model.IsBuyer.HasValue)
                    dc.IsBuyer = model.IsBuyer.Value.Value;

                if (model.IsSupplier != null && model.IsSupplier.HasValue)
                    dc.IsSupplier = model.IsSupplier.Value.Value;

                if (model.LoginDate != null && model.LoginDate.HasValue)
                    dc.LoginDate = model.LoginDate.Value.Value;

            }
            // Returns null for a null model, otherwise the new contract filled from the populated
            // fields.
            return dc;
        }

        #endregion
    }
}
