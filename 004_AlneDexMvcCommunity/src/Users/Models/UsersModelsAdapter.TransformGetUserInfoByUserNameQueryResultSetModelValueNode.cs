/*
 * Converts between MVC tree-model nodes and service data contracts for two shapes: user-info query
 * result rows and password-policy query parameters. For each shape, one overload turns a node's
 * children into a CustomListDataContract through a single-argument Transform. A second overload
 * copies one contract into a model, creating the model when none is passed. A third merges a
 * contract list into a node, matching items by InternalUID so that existing models are refreshed
 * in place and unknown ones are appended.
 */
using System.Linq;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Query.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Data.Helpers;
using ServiceContracts = AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
	#region Base Models Adapter
	
	public static partial class UsersModelsAdapter
	{
		#region GetUserInfoByUserNameQueryResultSet
		
        public static CustomListDataContract<ServiceContracts.GetUserInfoByUserNameQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserInfoByUserNameQueryResultSetModelValueNode> models)
        {
            // Stays null when models is null or has no children, so callers receive null rather
            // than an empty list.
            CustomListDataContract<ServiceContracts.GetUserInfoByUserNameQueryResultSetDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ServiceContracts.GetUserInfoByUserNameQueryResultSetDataContract>();
                result.Items = new CustomList<ServiceContracts.GetUserInfoByUserNameQueryResultSetDataContract>();

                foreach (GetUserInfoByUserNameQueryResultSetModelValueNode model in models.ChildNodes)
                    result.Items.Add(Transform(model.Value));
            }

            return result;
        }
        
		/// <summary>
		/// A null dc returns model untouched, which may itself be null. After each field is copied,
		/// its OriginalValue is set to the new Value, so every loaded field starts with Value equal
		/// to OriginalValue.
		/// </summary>
		public static GetUserInfoByUserNameQueryResultSetModel Transform(GetUserInfoByUserNameQueryResultSetModel model, ServiceContracts.GetUserInfoByUserNameQueryResultSetDataContract dc)
		{
            if (dc != null)
            {
                if (model == null)
                    model = new GetUserInfoByUserNameQueryResultSetModel();

                // InternalUID is the key the merge overload uses to pair incoming contracts with
                // models already in the node.
                model.InternalUID = dc.InternalUID;

                model.UserAccessId.Value = dc.UserAccessId;
                model.UserAccessId.OriginalValue = model.UserAccessId.Value;

                model.UserAccessCode.Value = dc.UserAccessCode;
                model.UserAccessCode.OriginalValue = model.UserAccessCode.Value;

                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;

                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;

                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;

                model.UserId.Value = dc.UserId;
                model.UserId.OriginalValue = model.UserId.Value;

                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

            }

			return model;
		}

		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserInfoByUserNameQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserInfoByUserNameQueryResultSetModelValueNode> list, CustomListDataContract<ServiceContracts.GetUserInfoByUserNameQueryResultSetDataContract> dcs)
        {
            // A null or empty dcs returns list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserInfoByUserNameQueryResultSetModelValueNode>();

                // Carries the service's paging flag onto the node, replacing whatever it held
                // before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the node's current models by InternalUID. Enumerable.ToDictionary throws
                // if two existing children share a key.
                var instanceDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetUserInfoByUserNameQueryResultSetModel item_model;

                foreach (ServiceContracts.GetUserInfoByUserNameQueryResultSetDataContract dc in dcs.Items)
                {
                    // For example, if list holds UIDs A and B and dcs holds B and C, then B's
                    // model is overwritten, C is appended, and A stays. If C appears twice in dcs,
                    // the second copy updates the model added for the first, because that model is
                    // recorded below.
                    if (!instanceDictionary.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the two-argument overload with no existing model, so a
                        // fresh model is built from dc.
                        item_model = Transform((GetUserInfoByUserNameQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetUserInfoByUserNameQueryResultSetModelValueNode(item_model));
                        instanceDictionary.Add(dc.InternalUID, item_model);
                    }
                    else
						Transform(instanceDictionary[dc.InternalUID], dc);
                }
            }

            return list;
        }
		
		#endregion
		#region GetPasswordPolicyByCodeInMarketplaceQueryParameters
		
		/// <summary>
		/// A null model yields a null contract. Codes is copied only when it is present and has a
		/// value; otherwise dc.Codes keeps its default.
		/// </summary>
		public static ServiceContracts.GetPasswordPolicyByCodeInMarketplaceQueryParametersDataContract Transform(GetPasswordPolicyByCodeInMarketplaceQueryParametersModel model)
		{
			ServiceContracts.GetPasswordPolicyByCodeInMarketplaceQueryParametersDataContract dc = null;
			
			if (model != null)
			{
				dc = new ServiceContracts.GetPasswordPolicyByCodeInMarketplaceQueryParametersDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;

                // Flattens the string child nodes into a plain value list for the contract's
                // StringListDataRecord.
                if (model.Codes != null && model.Codes.HasValue)
					dc.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.Codes.ToValueList());
            }

			return dc;
		}

		public static CustomListDataContract<ServiceContracts.GetPasswordPolicyByCodeInMarketplaceQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ServiceContracts.GetPasswordPolicyByCodeInMarketplaceQueryParametersDataContract> result = null;

            // As with the user-info list, a null or childless node produces null instead of an
            // empty contract list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ServiceContracts.GetPasswordPolicyByCodeInMarketplaceQueryParametersDataContract>();
                result.Items = new CustomList<ServiceContracts.GetPasswordPolicyByCodeInMarketplaceQueryParametersDataContract>();

                foreach (GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode model in models.ChildNodes)
                    result.Items.Add(Transform(model.Value));
            }

            return result;
        }
        
		public static GetPasswordPolicyByCodeInMarketplaceQueryParametersModel Transform(GetPasswordPolicyByCodeInMarketplaceQueryParametersModel model, ServiceContracts.GetPasswordPolicyByCodeInMarketplaceQueryParametersDataContract dc)
		{
            if (dc != null)
            {
                if (model == null)
                    model = new GetPasswordPolicyByCodeInMarketplaceQueryParametersModel();

                model.InternalUID = dc.InternalUID;

                // When dc.Codes is null or empty, model.Codes is not touched, so a reused model
                // keeps the codes it had before.
                if (dc.Codes != null && dc.Codes.Count > 0)
                {
                    // A new node replaces any earlier codes, and OriginalValue is assigned before
                    // the strings are added to Value.
                    model.Codes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();
                    model.Codes.OriginalValue = model.Codes.Value;
					foreach (var item in dc.Codes)
						model.Codes.Value.AddChildNode(new StringValueNode(item));
                }
            }

			return model;
		}

		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode> list, CustomListDataContract<ServiceContracts.GetPasswordPolicyByCodeInMarketplaceQueryParametersDataContract> dcs)
        {
            // The merge follows the same rules as the user-info overload: null or empty input
            // returns list unchanged, and matches by InternalUID update existing models in place.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var instanceDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetPasswordPolicyByCodeInMarketplaceQueryParametersModel item_model;

                foreach (ServiceContracts.GetPasswordPolicyByCodeInMarketplaceQueryParametersDataContract dc in dcs.Items)
                {
                    if (!instanceDictionary.ContainsKey(dc.InternalUID))
                    {
                        // A null model makes the overload create a new parameters model and fill
                        // its InternalUID and Codes from dc.
                        item_model = Transform((GetPasswordPolicyByCodeInMarketplaceQueryParametersModel)null, dc);
                        list.AddChildNode(new GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode(item_model));
                        instanceDictionary.Add(dc.InternalUID, item_model);
                    }
                    else
						Transform(instanceDictionary[dc.InternalUID], dc);
                }
            }

            return list;
        }
		
		#endregion
	}
	
	#endregion
}
