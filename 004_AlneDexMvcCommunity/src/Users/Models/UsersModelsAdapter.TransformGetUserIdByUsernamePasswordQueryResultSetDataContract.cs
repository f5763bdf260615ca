/*
 * Converts user and password-policy query values between tree-node models and service data
 * contracts, in both directions. Going outward, a model becomes a new contract, and copying is
 * gated on each field's HasValue. A node tree of models becomes a CustomListDataContract by
 * converting each child node in turn. Coming back, a contract's values are written into a model,
 * which is created only when none is passed in. A contract list is merged into an existing node
 * tree keyed on InternalUID, so repeated loads update models in place instead of appending
 * duplicates. The merge also copies HasMoreEntities to HasMoreChildNodes.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Használható segédosztály Users modellek és data contractok közötti konverzióra.
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        #region «GetUserIdByUsernamePasswordQueryResultSetModel»

        /// <summary>
        /// A data contract listából átvisz minden egyes értéket model listába. Tetszőleges elemszám - akár üres - lehet az első paraméterben
        /// megadott listában. A második paraméterben megadott null értékre is véd a metódus.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserIdByUsernamePasswordQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserIdByUsernamePasswordQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserIdByUsernamePasswordQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the given list untouched, possibly null, and
            // leaves its HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                // The tree is created only when there is at least one contract to put in it.
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserIdByUsernamePasswordQueryResultSetModelValueNode>();
                }

                // The paging flag is overwritten on every non-empty merge, so it reflects the most
                // recent batch, not any earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index is keyed on InternalUID over the nodes already present, and it holds
                // references to their models. ToDictionary throws if two existing nodes share an
                // InternalUID, so the tree must keep that key unique.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Users.GetUserIdByUsernamePasswordQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and the batch is A, B, B. A is updated in place,
                    // and the first B is added and indexed. The second B then hits the else branch
                    // and updates the B just added, so the tree ends with two nodes.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // The model returned here is both wrapped in a new node and recorded in
                        // the index, so later items with the same InternalUID reach this same
                        // object.
                        GetUserIdByUsernamePasswordQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetUserIdByUsernamePasswordQueryResultSetModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded because the dictionary entry is the very
                        // model inside the existing node, so writing into it updates the tree.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            // The same list object is returned after merging, unless it was null and a batch
            // arrived, in which case a new tree is returned.
            return list;
        }

        #endregion

        #region «IsUserInCompanyQueryResultSetModel»

        /// <summary>
        /// Egy <see cref="IsUserInCompanyQueryResultSetModel" /> értékeit konvertálja át
        /// (egy <see cref="IsUserInCompanyQueryResultSetDataContract" /> típusú objektumba).
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.IsUserInCompanyQueryResultSetDataContract Transform(IsUserInCompanyQueryResultSetModel model)
        {
            // A null model yields a null contract rather than an empty one.
            AlneDex.Services.Community.Contracts.Users.IsUserInCompanyQueryResultSetDataContract dcResult = null;

            if (model != null)
            {
                dcResult = new AlneDex.Services.Community.Contracts.Users.IsUserInCompanyQueryResultSetDataContract();
                if (model != null) dcResult.InternalUID = model.InternalUID;
                // IsMember is unwrapped twice, wrapper then nullable. When it has no value, the
                // contract's IsMember stays at its default.
                if (model.IsMember != null && model.IsMember.HasValue) dcResult.IsMember = model.IsMember.Value.Value;
            }
            return dcResult;
        }

        /// <summary>
        /// A model listából átvisz minden egyes értéket adatszerződés listába. Tetszőleges elemszám - akár üres - lehet az első paraméterben
        /// megadott listában. A második paraméterben megadott null értékre is véd a metódus.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.IsUserInCompanyQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IsUserInCompanyQueryResultSetModelValueNode> models)
        {
            // Stays null unless there is at least one child node, so callers get null, not an
            // empty list, for an empty or missing tree.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.IsUserInCompanyQueryResultSetDataContract> dcResultList = null;
            if (models != null && models.HasChildNodes)
            {
                dcResultList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.IsUserInCompanyQueryResultSetDataContract>();
                dcResultList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.IsUserInCompanyQueryResultSetDataContract>();
                // Contracts are appended in child-node order, one per node, and no duplicate check
                // is made in this direction.
                foreach (IsUserInCompanyQueryResultSetModelValueNode childModel in models.ChildNodes)
                {
                    // A child node whose Value is null contributes a null entry, since the
                    // single-item overload returns null for it.
                    dcResultList.Items.Add(Transform(childModel.Value));
                }
            }
            return dcResultList;
        }

        /// <summary>
        /// Egy <see cref="IsUserInCompanyQueryResultSetDataContract" /> értékeit konvertálja bele
        /// a paraméterként átadott <see cref="IsUserInCompanyQueryResultSetModel" /> típusú objektumba.
        /// </summary>
        public static IsUserInCompanyQueryResultSetModel Transform(IsUserInCompanyQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.IsUserInCompanyQueryResultSetDataContract dc)
        {
            // A null contract leaves the model untouched, and a null model stays null.
            if (dc != null)
            {
                // A new model is made only when there is data to fill it with; otherwise the
                // caller's instance is updated and returned.
                if (model == null) model = new IsUserInCompanyQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                // IsMember is written through its existing wrapper, so the wrapper must already
                // exist on the model.
                model.IsMember.Value = dc.IsMember;
                // Copying Value into OriginalValue makes both equal right after loading, so the
                // loaded value is the starting point for later comparison.
                model.IsMember.OriginalValue = model.IsMember.Value;
            }

            return model;
        }

        /// <summary>
        /// A data contract listából átvisz minden egyes értéket model listába. Tetszőleges elemszám - akár üres - lehet az első paraméterben
        /// megadott listában. A második paraméterben megadott null értékre is véd a metódus.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IsUserInCompanyQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IsUserInCompanyQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.IsUserInCompanyQueryResultSetDataContract> dcs)
        {
            // Same merge rule as the other result sets: null or empty input returns the list as
            // given.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IsUserInCompanyQueryResultSetModelValueNode>();
                }

                // HasMoreEntities from the service batch becomes the tree's indicator that more
                // children can be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup keyed on InternalUID lets each incoming contract find its existing
                // model in constant time. Duplicate keys already in the tree make this call throw.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Users.IsUserInCompanyQueryResultSetDataContract dc in dcs.Items)
                {
                    // New InternalUIDs become new nodes appended after the existing ones, so the
                    // existing order is kept.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        IsUserInCompanyQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new IsUserInCompanyQueryResultSetModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known InternalUID overwrites that model's InternalUID and IsMember,
                        // and resets its OriginalValue to the new value.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region «PasswordPolicyGetTotalQueryResultSetModel»

        /// <summary>
        /// Egy <see cref="PasswordPolicyGetTotalQueryResultSetModel" /> értékeit konvertálja át
        /// (egy <see cref="PasswordPolicyGetTotalQueryResultSetDataContract" /> típusú objektumba).
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.PasswordPolicyGetTotalQueryResultSetDataContract Transform(PasswordPolicyGetTotalQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Users.PasswordPolicyGetTotalQueryResultSetDataContract dcResult = null;

            // A null model gives a null contract; otherwise a fresh contract is always created.
            if (model != null)
            {
                dcResult = new AlneDex.Services.Community.Contracts.Users.PasswordPolicyGetTotalQueryResultSetDataContract();
                if (model != null) dcResult.InternalUID = model.InternalUID;
                // Total is copied only when its wrapper exists and has a value, and it is
                // unwrapped through the inner nullable.
                if (model.Total != null && model.Total.HasValue) dcResult.Total = model.Total.Value.Value;
            }
            return dcResult;
        }

        /// <summary>
        /// A model listából átvisz minden egyes értéket adatszerződés listába. Tetszőleges elemszám - akár üres - lehet az első paraméterben
        /// megadott listában. A második paraméterben megadott null értékre is véd a metódus.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyGetTotalQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordPolicyGetTotalQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyGetTotalQueryResultSetDataContract> dcResultList = null;
            // An empty or null tree returns null rather than an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dcResultList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyGetTotalQueryResultSetDataContract>();
                dcResultList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.PasswordPolicyGetTotalQueryResultSetDataContract>();
                foreach (PasswordPolicyGetTotalQueryResultSetModelValueNode childModel in models.ChildNodes)
                {
                    // Each child's model goes through the single-item overload above, so a missing
                    // Total leaves that contract's default.
                    dcResultList.Items.Add(Transform(childModel.Value));
                }
            }
            return dcResultList;
        }

        /// <summary>
        /// Egy <see cref="PasswordPolicyGetTotalQueryResultSetDataContract" /> értékeit konvertálja bele
        /// a paraméterként átadott <see cref="PasswordPolicyGetTotalQueryResultSetModel" /> típusú objektumba.
        /// </summary>
        public static PasswordPolicyGetTotalQueryResultSetModel Transform(PasswordPolicyGetTotalQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.PasswordPolicyGetTotalQueryResultSetDataContract dc)
        {
            // With a null contract nothing is written, and the model passed in, even null, is
            // returned as is.
            if (dc != null)
            {
                if (model == null) model = new PasswordPolicyGetTotalQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                // Total is assigned through the model's existing wrapper, and the next line
                // records it as the original.
                model.Total.Value = dc.Total;
                model.Total.OriginalValue = model.Total.Value;
            }

            return model;
        }

        /// <summary>
        /// A data contract listából átvisz minden egyes értéket model listába. Tetszőleges elemszám - akár üres - lehet az első paraméterben
        /// megadott listában. A második paraméterben megadott null értékre is véd a metódus.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordPolicyGetTotalQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordPolicyGetTotalQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyGetTotalQueryResultSetDataContract> dcs)
        {
            // Null or zero-count input short-circuits, and the list, which may be null, is
            // returned unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordPolicyGetTotalQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Each existing node's model is indexed by InternalUID, and the index grows as new
                // contracts are added, so duplicates within the batch collapse into one node.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Users.PasswordPolicyGetTotalQueryResultSetDataContract dc in dcs.Items)
                {
                    // An unseen InternalUID produces a new model and node, and a seen one updates
                    // the indexed model in place.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        PasswordPolicyGetTotalQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new PasswordPolicyGetTotalQueryResultSetModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The result is ignored because the indexed model is the live object held
                        // by the node.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region «PasswordPolicySearchQueryParametersModel»

        /// <summary>
        /// Egy <see cref="PasswordPolicySearchQueryParametersModel" /> értékeit konvertálja át
        /// (egy <see cref="PasswordPolicySearchQueryParametersDataContract" /> típusú objektumba).
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract Transform(PasswordPolicySearchQueryParametersModel model)
        {
            // Search parameters are converted only from model to contract here; a null model gives
            // a null contract.
            AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract dcResult = null;

            if (model != null)
            {
                dcResult = new AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract();
                if (model != null) dcResult.InternalUID = model.InternalUID;
                // Each criterion is copied only when present, so unset filters keep the contract's
                // default values rather than an explicit empty value.
                if(model.PolicyName != null && model.PolicyName.HasValue) dcResult.PolicyName = model.PolicyName.Value;
                if(model.Portal != null && model.Portal.HasValue) dcResult.Portal = model.Portal.Value;
                if(model.Marketplace != null && model.Marketplace.HasValue) dcResult.Marketplace = model.Marketplace.Value;
                if(model.Company != null && model.Company.HasValue) dcResult.Company = model.Company.Value;
                if(model.DefaultPolicy != null && model.DefaultPolicy.HasValue) dcResult.DefaultPolicy = model.DefaultPolicy.Value;
                // State needs an extra unwrap, unlike PolicyName, Portal, Marketplace, Company and
                // DefaultPolicy, which are copied from Value directly.
                if(model.State != null && model.State.HasValue) dcResult.State = model.State.Value.Value;
                // StartIdx and EndIdx are copied independently, so a caller can send either bound
                // alone and the other keeps its default.
                if(model.StartIdx != null && model.StartIdx.HasValue) dcResult.StartIdx = model.StartIdx.Value;
                if(model.EndIdx != null && model.EndIdx.HasValue) dcResult.EndIdx = model.EndIdx.Value;
                // OrderParam, like State, is unwrapped through an inner nullable before
                // assignment.
                if(model.OrderParam != null && model.OrderParam.HasValue) dcResult.OrderParam = model.OrderParam.Value.Value;
                if(model.AllWords2Search != null && model.AllWords2Search.HasValue) dcResult.AllWords2Search = model.AllWords2Search.Value;
            }
            return dcResult;
        }

        /// <summary>
        /// A model listából átvisz minden egyes értéket adatszerződés listába. Tetszőleges elemszám - akár üres - lehet az első paraméterben
        /// megadott listában. A második paraméterben megadott null értékre is véd a metódus.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordPolicySearchQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract> dcResultList = null;
            // No child nodes means a null result, not an empty parameter list.
            if (models != null && models.HasChildNodes)
            {
                dcResultList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract>();
                dcResultList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract>();
                foreach (PasswordPolicySearchQueryParametersModelValueNode childModel in models.ChildNodes)
                {
                    // Each node's parameters become one contract in node order, using the
                    // single-item conversion above.
                    dcResultList.Items.Add(Transform(childModel.Value));
                }
            }
            return dcResultList;
        }

        #endregion
    }
}
