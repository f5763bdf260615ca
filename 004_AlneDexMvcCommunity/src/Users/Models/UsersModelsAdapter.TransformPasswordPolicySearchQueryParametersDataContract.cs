/*
 * Converts password-policy search parameters, market-responsible result rows and blocking policies
 * between service data contracts and MVC models. The contract-to-model overloads fill a model or
 * create one, copying each value into both Value and OriginalValue. The list overloads merge
 * incoming contract items into a node tree keyed by InternalUID, calling the single-item overload
 * for each item. The model-to-contract overloads work the other way: they copy a field only when
 * its wrapper exists, and usually only when it reports HasValue. Their list forms build a new
 * CustomListDataContract by converting each child node in turn.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Users.Generated;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {

        /// <summary>
        /// A null dc returns model untouched, which may itself be null. A null model with a
        /// non-null dc gets a new instance. Any field that is null in dc leaves the model's
        /// existing Value and OriginalValue unchanged, so a partial contract refreshes only the
        /// fields it carries.
        /// </summary>
        public static PasswordPolicySearchQueryParametersModel Transform(PasswordPolicySearchQueryParametersModel model, PasswordPolicySearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PasswordPolicySearchQueryParametersModel();
                }
                // InternalUID is copied without a check because the list overload uses it as the
                // matching key for every node.
                model.InternalUID = dc.InternalUID;
                if (dc.PolicyName != null)
                {
                    model.PolicyName.Value = dc.PolicyName;
                    // OriginalValue is set from Value just after the assignment, so a freshly
                    // loaded field has a baseline equal to its current value. The same pair of
                    // steps repeats for each field below.
                    model.PolicyName.OriginalValue = model.PolicyName.Value;
                }
                if (dc.Portal != null)
                {
                    model.Portal.Value = dc.Portal;
                    model.Portal.OriginalValue = model.Portal.Value;
                }
                if (dc.Marketplace != null)
                {
                    model.Marketplace.Value = dc.Marketplace;
                    model.Marketplace.OriginalValue = model.Marketplace.Value;
                }
                if (dc.Company != null)
                {
                    model.Company.Value = dc.Company;
                    model.Company.OriginalValue = model.Company.Value;
                }
                if (dc.DefaultPolicy != null)
                {
                    model.DefaultPolicy.Value = dc.DefaultPolicy;
                    model.DefaultPolicy.OriginalValue = model.DefaultPolicy.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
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
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }


        /// <summary>
        /// Merges contract items into an existing node tree rather than replacing it. If dcs is
        /// null or empty, list is returned as given (possibly null) and HasMoreChildNodes is not
        /// touched. Example: list holds UIDs A and B and dcs holds B and C. B's existing model is
        /// updated in place, C gets a new node appended, and A stays, because nothing is ever
        /// removed.
        /// </summary>
        public static NodeBase<PasswordPolicySearchQueryParametersModelValueNode> Transform(NodeBase<PasswordPolicySearchQueryParametersModelValueNode> list, CustomListDataContract<PasswordPolicySearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PasswordPolicySearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already present. ToDictionary throws if two
                // existing nodes share an InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!dic.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new PasswordPolicySearchQueryParametersModelValueNode(model));
                        // Recording the new model here means a later item in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        dic.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because a non-null model is filled in place
                        // and handed back.
                        Transform(dic[item.InternalUID], item);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract whose fields are
        /// copied only where the model's wrapper is present and has a value. Skipped fields are
        /// left as the contract's constructor set them.
        /// </summary>
        public static GetAllMarketResponsiblesQueryResultSetDataContract Transform(GetAllMarketResponsiblesQueryResultSetModel model)
        {
            GetAllMarketResponsiblesQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetAllMarketResponsiblesQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.UserId) != null && model.UserId.HasValue)
                {
                    dc.UserId = model.UserId.Value.Value;
                }
                if ((model.FullName) != null && model.FullName.HasValue)
                {
                    dc.FullName = model.FullName.Value;
                }
            }
            return dc;
        }


        /// <summary>
        /// A null tree, or one with no child nodes, yields null rather than an empty list.
        /// Otherwise each child's Value is converted in child order, one contract per node.
        /// HasMoreEntities on the result is not set here.
        /// </summary>
        public static CustomListDataContract<GetAllMarketResponsiblesQueryResultSetDataContract> Transform(NodeBase<GetAllMarketResponsiblesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAllMarketResponsiblesQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetAllMarketResponsiblesQueryResultSetDataContract>();
                result.Items = new CustomList<GetAllMarketResponsiblesQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }


        /// <summary>
        /// Unlike the search-parameter overload, UserId and FullName are assigned with no null
        /// check. An incoming null therefore overwrites whatever the model held, and the baseline
        /// is reset to match.
        /// </summary>
        public static GetAllMarketResponsiblesQueryResultSetModel Transform(GetAllMarketResponsiblesQueryResultSetModel model, GetAllMarketResponsiblesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllMarketResponsiblesQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.UserId.Value = dc.UserId;
                model.UserId.OriginalValue = model.UserId.Value;
                model.FullName.Value = dc.FullName;
                model.FullName.OriginalValue = model.FullName.Value;
            }
            return model;
        }


        /// <summary>
        /// Same merge as the search-parameter list overload: items are matched by InternalUID,
        /// matching models are updated in place, and new ones are appended as nodes. An empty or
        /// null dcs returns list unchanged.
        /// </summary>
        public static NodeBase<GetAllMarketResponsiblesQueryResultSetModelValueNode> Transform(NodeBase<GetAllMarketResponsiblesQueryResultSetModelValueNode> list, CustomListDataContract<GetAllMarketResponsiblesQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllMarketResponsiblesQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!dic.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new GetAllMarketResponsiblesQueryResultSetModelValueNode(model));
                        dic.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(dic[item.InternalUID], item);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Returns null for a null model. Each optional field is copied only when its wrapper
        /// exists and has a value. BlockingPeriod, BlockingPeriodType, Id and ActivationState are
        /// unwrapped one level deeper than the string and date fields.
        /// </summary>
        public static BlockingPolicyDataContract Transform(BlockingPolicyModel model)
        {
            BlockingPolicyDataContract dc = null;
            if (model != null)
            {
                dc = new BlockingPolicyDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.Name) != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if ((model.BlockingPeriod) != null && model.BlockingPeriod.HasValue)
                {
                    dc.BlockingPeriod = model.BlockingPeriod.Value.Value;
                }
                if ((model.BlockingPeriodType) != null && model.BlockingPeriodType.HasValue)
                {
                    dc.BlockingPeriodType = model.BlockingPeriodType.Value.Value;
                }
                // CompaniesIds is checked only for null, not HasValue, and its conversion is
                // delegated to SOAAdapter.Transform.
                if ((model.CompaniesIds) != null)
                {
                    dc.CompaniesIds = SOAAdapter.Transform(model.CompaniesIds);
                }
                if ((model.EmailToUnblockUser) != null && model.EmailToUnblockUser.HasValue)
                {
                    dc.EmailToUnblockUser = model.EmailToUnblockUser.Value;
                }
                if ((model.ActivationDate) != null && model.ActivationDate.HasValue)
                {
                    dc.ActivationDate = model.ActivationDate.Value;
                }
                if ((model.DeactivationDate) != null && model.DeactivationDate.HasValue)
                {
                    dc.DeactivationDate = model.DeactivationDate.Value;
                }
                if ((model.Id) != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if ((model.ActivationState) != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if ((model.Code) != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                // Runs after all explicit field copies and receives both the new contract and the
                // source model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }


        /// <summary>
        /// Null or childless input gives null, not an empty list. Each child node's model is
        /// converted by the single-item overload above, in child order.
        /// </summary>
        public static CustomListDataContract<BlockingPolicyDataContract> Transform(NodeBase<BlockingPolicyModelValueNode> models)
        {
            CustomListDataContract<BlockingPolicyDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<BlockingPolicyDataContract>();
                result.Items = new CustomList<BlockingPolicyDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }
    
    }
}
