/*
 * Converts between tree-shaped UI models and service data contracts for three record kinds:
 * active-member query parameters, marketplace user-access results and user-culture results. For
 * each kind, one overload copies a single contract into a model, and a merge overload folds a
 * contract list into an existing tree node. The merge matches items to child nodes by InternalUID
 * and calls the single-item overload for each. A list overload flattens a node's children into a
 * list contract through a per-item model-to-contract overload, and for the two result-set kinds
 * that per-item overload is defined here.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children, so callers must
        /// handle a null result. Otherwise each child's Value is converted by the single-model
        /// Transform overload and appended in child order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersDataContract>();

                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersDataContract>();
                foreach (UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNode listValueNode in models.ChildNodes)
                {
                    list.Items.Add(Transform(listValueNode.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// When dc is null the model is returned untouched, which may be null. Otherwise a missing
        /// model is created. After each copy, OriginalValue is set to the same value, so the loaded
        /// value becomes the baseline for that field. The field wrappers are dereferenced without
        /// null checks, so the model must arrive with them initialized.
        /// </summary>
        public static UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel Transform(UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel model, AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                // CompanyCode and UserCode are always overwritten, even with null. The optional
                // fields below are copied only when the contract carries a value.
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

                // A null SearchText in the contract leaves the model's current value and baseline
                // in place, so reusing a model can keep an older search text.
                if (dc.SearchText != null)
                {
                    model.SearchText.Value = dc.SearchText;
                    model.SearchText.OriginalValue = model.SearchText.Value;
                }

                // StartIdx and EndIdx are nullable and handled separately. For example,
                // dc.StartIdx = 20 with dc.EndIdx = null updates only StartIdx and keeps the
                // model's previous EndIdx.
                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Returns list as passed, possibly null, when dcs is null or empty. An empty page
        /// therefore neither creates a node nor clears HasMoreChildNodes. Otherwise it creates the
        /// node if needed and copies the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNode> list,  
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Enumerating the node yields its value nodes, keyed here by their model's
                // InternalUID. ToDictionary throws if two existing children share an InternalUID,
                // and a child whose Value is null throws as well.
                var originalListDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersDataContract dc2 in dcs.Items)
                {
                    // Contract items with an unknown InternalUID become new child nodes appended
                    // at the end. Known ones update the existing model, so a node keeps its
                    // position.
                    if (!originalListDict.ContainsKey(dc2.InternalUID))
                    {
                        var model = Transform(null, dc2);
                        list.AddChildNode(new UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNode(model));
                        // Registering the new model lets a later contract with the same
                        // InternalUID in this batch update it instead of adding a duplicate. For
                        // example, children {A} merged with [B, A, B] yields children A, B, where
                        // B was added once and then updated.
                        originalListDict.Add(dc2.InternalUID, model);
                    }
                    else
                    {
                        // The overload mutates the passed model in place, so its return value is
                        // not needed here.
                        Transform(originalListDict[dc2.InternalUID], dc2);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Code and UserName are copied only when their wrapper
        /// exists and HasValue is true. Otherwise the contract keeps its default for that field.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryResultSetDataContract Transform(GetUserAccessByCodeInMarketplaceQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryResultSetDataContract dc = null;

            if(model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryResultSetDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if(model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if(model.UserName != null && model.UserName.HasValue)
                {
                    dc.UserName = model.UserName.Value;
                }


            }

            return dc;
        }

        /// <summary>
        /// Same flattening as the query-parameter overload. It returns null for a null or childless
        /// node, and each child goes through the model-to-contract overload above.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryResultSetDataContract> Transform(
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryResultSetDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryResultSetDataContract>();

                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryResultSetDataContract>();
                foreach (GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode listValueNode in models.ChildNodes)
                {
                    list.Items.Add(Transform(listValueNode.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Code is always overwritten, even with null, and becomes the new baseline. UserName is
        /// copied only when the contract has one, so a null keeps the model's previous name.
        /// </summary>
        public static GetUserAccessByCodeInMarketplaceQueryResultSetModel Transform(GetUserAccessByCodeInMarketplaceQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetUserAccessByCodeInMarketplaceQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                if (dc.UserName != null)
                {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the query-parameter overload: a null or empty dcs returns list unchanged.
        /// Otherwise HasMoreChildNodes follows HasMoreEntities, and items are added or updated by
        /// InternalUID.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode> list,  
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among the existing children make ToDictionary throw
                // before any item is merged.
                var originalListDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryResultSetDataContract dc2 in dcs.Items)
                {
                    // The dictionary grows as new models are added, so repeated InternalUIDs
                    // within dcs update the first added model instead of creating a second node.
                    if (!originalListDict.ContainsKey(dc2.InternalUID))
                    {
                        var model = Transform(null, dc2);
                        list.AddChildNode(new GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode(model));
                        originalListDict.Add(dc2.InternalUID, model);
                    }
                    else
                    {
                        Transform(originalListDict[dc2.InternalUID], dc2);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. CultureCode is copied only when its wrapper exists and
        /// has a value.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.GetUserCultureQueryResultSetDataContract Transform(GetUserCultureQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Users.GetUserCultureQueryResultSetDataContract dc = null;

            if(model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.GetUserCultureQueryResultSetDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if(model.CultureCode != null && model.CultureCode.HasValue)
                {
                    dc.CultureCode = model.CultureCode.Value;
                }


            }

            return dc;
        }

        /// <summary>
        /// Flattens a culture node's children into a list contract. It returns null when there is
        /// no node or no children, so a null result means nothing to send.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserCultureQueryResultSetDataContract> Transform(
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserCultureQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserCultureQueryResultSetDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserCultureQueryResultSetDataContract>();

                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetUserCultureQueryResultSetDataContract>();
                foreach (GetUserCultureQueryResultSetModelValueNode listValueNode in models.ChildNodes)
                {
                    list.Items.Add(Transform(listValueNode.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// CultureCode is always overwritten, including with null, and recorded as its own
        /// baseline. It is the only field besides InternalUID that this overload copies.
        /// </summary>
        public static GetUserCultureQueryResultSetModel Transform(GetUserCultureQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetUserCultureQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetUserCultureQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                model.CultureCode.Value = dc.CultureCode;
                model.CultureCode.OriginalValue = model.CultureCode.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges culture results by InternalUID. A null or empty dcs leaves list and its paging
        /// flag untouched, and a new node is created only when there is something to merge.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserCultureQueryResultSetModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserCultureQueryResultSetModelValueNode> list,  
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserCultureQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserCultureQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children must have distinct InternalUIDs and non-null values, or
                // building this index throws.
                var originalListDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Users.GetUserCultureQueryResultSetDataContract dc2 in dcs.Items)
                {
                    if (!originalListDict.ContainsKey(dc2.InternalUID))
                    {
                        var model = Transform(null, dc2);
                        list.AddChildNode(new GetUserCultureQueryResultSetModelValueNode(model));
                        originalListDict.Add(dc2.InternalUID, model);
                    }
                    else
                    {
                        // Existing culture models are refreshed in place, keeping both the node
                        // and its position in the tree.
                        Transform(originalListDict[dc2.InternalUID], dc2);
                    }
                }
            }
            return list;
        }
    }
}
