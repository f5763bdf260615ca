namespace AlneDex.Mvc.Community.Users.Models {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Class containing methods for transforming Users models.
    /// </summary>
    public static partial class UsersModelsAdapter {

		#region BlockingPolicySearchQueryParameters

		/// <summary>
		/// Transforms source <see cref="BlockingPolicySearchQueryParametersModel"/> instance to <see cref="BlockingPolicySearchQueryParametersDataContract"/> instance.
		/// </summary>
		/// <param name="model">Source model.</param>
		/// <returns>Instance of <see cref="BlockingPolicySearchQueryParametersDataContract"/> type.</returns>
		public static BlockingPolicySearchQueryParametersDataContract Transform(BlockingPolicySearchQueryParametersModel model)
		{
			// Stays null when the model is null, so the caller receives null instead of an empty
			// contract.
			BlockingPolicySearchQueryParametersDataContract dc = null;

			if (model != null)
			{
				dc = new BlockingPolicySearchQueryParametersDataContract();

				if (model != null) dc.InternalUID = model.InternalUID;
				// Only fields that hold a value are copied, so unset search criteria stay at the
				// contract's defaults rather than being sent as empty values.
				if (model.PolicyName != null && model.PolicyName.HasValue) dc.PolicyName = model.PolicyName.Value;
				if (model.Company != null && model.Company.HasValue) dc.Company = model.Company.Value;
				// State is read through two Value levels: the wrapper's Value, then the nullable
				// inside it, whose HasValue guard on the wrapper comes first.
				if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
				if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value;
				if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value;
				if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value;
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue) dc.AllWords2Search = model.AllWords2Search.Value;
			}

			return dc;

		}

		/// <summary>
		/// Transforms collection of source <see cref="BlockingPolicySearchQueryParametersModelValueNode"/> instances to collection of <see cref="BlockingPolicySearchQueryParametersDataContract"/> instances.
		/// </summary>
		/// <param name="models">
		/// Collection of source <see cref="BlockingPolicySearchQueryParametersModelValueNode"/> instances .
		/// </param>
		/// <returns>
		/// Collection of <see cref="BlockingPolicySearchQueryParametersDataContract"/> instances.
		/// </returns>
		public static CustomListDataContract<BlockingPolicySearchQueryParametersDataContract> Transform(NodeBase<BlockingPolicySearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<BlockingPolicySearchQueryParametersDataContract> dcs = null;
			// A tree with no children gives null rather than an empty list, so callers must handle
			// a null result.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<BlockingPolicySearchQueryParametersDataContract>();
				dcs.Items = new CustomList<BlockingPolicySearchQueryParametersDataContract>();
				// Each child maps one-to-one in tree order; a child whose Value is null adds a
				// null item, since the single-model Transform returns null for it.
				foreach (BlockingPolicySearchQueryParametersModelValueNode node in models.ChildNodes)
					dcs.Items.Add(UsersModelsAdapter.Transform(node.Value));
			}

			return dcs;
		}
      /// <summary>
      /// Transforms source <see cref="BlockingPolicySearchQueryParametersDataContract"/> instance to <see cref="BlockingPolicySearchQueryParametersModel"/> instance.
      /// </summary>
      /// <param name="model">Instance of <see cref="BlockingPolicySearchQueryParametersModel"/> type.</param>
      /// <param name="dc">Source data contract.</param>
      /// <returns>Instance of <see cref="BlockingPolicySearchQueryParametersModel"/> type.</returns>
      public static BlockingPolicySearchQueryParametersModel Transform(BlockingPolicySearchQueryParametersModel model, BlockingPolicySearchQueryParametersDataContract dc)
      {
         if (dc != null)
         {
            // A model is created only when there is data to put in it; a null contract returns the
            // given model untouched, which may be null.
            if (model == null) model = new BlockingPolicySearchQueryParametersModel();
            model.InternalUID = dc.InternalUID;
            // Setting OriginalValue to the value just loaded marks the field as unchanged from
            // what the service returned. Only non-null contract values are copied, so a null never
            // clears a value already on a passed-in model.
            if (dc.PolicyName != null) { model.PolicyName.Value = dc.PolicyName; model.PolicyName.OriginalValue = model.PolicyName.Value; }
            if (dc.Company != null) { model.Company.Value = dc.Company; model.Company.OriginalValue = model.Company.Value; }
            if (dc.State.HasValue) { model.State.Value = dc.State; model.State.OriginalValue = model.State.Value; }
            if (dc.StartIdx.HasValue) { model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value; }
            if (dc.EndIdx.HasValue) { model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value; }
            if (dc.OrderParam.HasValue) { model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value; }
            if (dc.AllWords2Search != null) { model.AllWords2Search.Value = dc.AllWords2Search; model.AllWords2Search.OriginalValue = model.AllWords2Search.Value; }
         }

         return model;
      }

      /// <summary>
      /// Transforms source tree structured collection of <see cref="BlockingPolicySearchQueryParametersDataContract"/> instances to tree structured collection of <see cref="BlockingPolicySearchQueryParametersModel"/> instances.
      /// </summary>
      /// <param name="list">
      /// Tree structured collection of destination <see cref="BlockingPolicySearchQueryParametersModelValueNode"/> instances.
      /// </param>
      /// <param name="dcs">
      /// Collection of source <see cref="BlockingPolicySearchQueryParametersDataContract"/> instances .
      /// </param>
      /// <returns>
      /// Tree structured collection of <see cref="BlockingPolicySearchQueryParametersModelValueNode"/> instances.
      /// </returns>
      public static NodeBase<BlockingPolicySearchQueryParametersModelValueNode> Transform(NodeBase<BlockingPolicySearchQueryParametersModelValueNode> list, CustomListDataContract<BlockingPolicySearchQueryParametersDataContract> dcs)
      {
			// A null or empty contract list returns the tree unchanged (possibly null), leaving
			// the existing nodes and the HasMoreChildNodes flag as they were.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<BlockingPolicySearchQueryParametersModelValueNode>();

				// Carries the service's paging flag onto the tree so the view knows more entries
				// exist beyond this batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				//Use Dictionary for faster search
				Dictionary<Guid, BlockingPolicySearchQueryParametersModel> dicIds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				BlockingPolicySearchQueryParametersModel m;
				foreach (BlockingPolicySearchQueryParametersDataContract dc in dcs.Items)
				{
					//find for existing
					if (!dicIds.ContainsKey(dc.InternalUID))
					{
						m = Transform(null, dc);
						list.AddChildNode(new BlockingPolicySearchQueryParametersModelValueNode(m));
						// Registering the new model keeps a later contract with the same
						// InternalUID in this batch from adding a second node; that later contract
						// updates the model just added.
						dicIds.Add(dc.InternalUID, m);
					}
					else
					{
						// Updates in place: fields the contract leaves null keep the model's
						// current value, and each copied field also gets its OriginalValue reset,
						// so it no longer reads as changed.
						Transform(dicIds[dc.InternalUID], dc);
					}	
				}
			}

			return list;
      }

   #endregion

		#region GetUserByUserCodeQueryResultSet

		/// <summary>
		/// Transforms source <see cref="GetUserByUserCodeQueryResultSetModel"/> instance to <see cref="GetUserByUserCodeQueryResultSetDataContract"/> instance.
		/// </summary>
		/// <param name="model">Source model.</param>
		/// <returns>Instance of <see cref="GetUserByUserCodeQueryResultSetDataContract"/> type.</returns>
		public static GetUserByUserCodeQueryResultSetDataContract Transform(GetUserByUserCodeQueryResultSetModel model)
		{
			GetUserByUserCodeQueryResultSetDataContract dc = null;

			if (model != null)
			{
				dc = new GetUserByUserCodeQueryResultSetDataContract();

				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.DisplayName != null && model.DisplayName.HasValue) dc.DisplayName = model.DisplayName.Value;
				// UserId, isCompanyDefaultSettings and HasAccessToAllProcedures are unwrapped
				// twice, from the field wrapper and then from the nullable it holds.
				if (model.UserId != null && model.UserId.HasValue) dc.UserId = model.UserId.Value.Value;
				if (model.OldId != null && model.OldId.HasValue) dc.OldId = model.OldId.Value;
				if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue) dc.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;
				if (model.isCompanyDefaultSettings != null && model.isCompanyDefaultSettings.HasValue) dc.isCompanyDefaultSettings = model.isCompanyDefaultSettings.Value.Value;
				if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue) dc.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value;
				if (model.BlockingReason != null && model.BlockingReason.HasValue) dc.BlockingReason = model.BlockingReason.Value;
				if (model.AccessUnlockDate != null && model.AccessUnlockDate.HasValue) dc.AccessUnlockDate = model.AccessUnlockDate.Value;
				if (model.HasAccessToAllProcedures != null && model.HasAccessToAllProcedures.HasValue) dc.HasAccessToAllProcedures = model.HasAccessToAllProcedures.Value.Value;
			}

			return dc;

		}

		/// <summary>
		/// Transforms collection of source <see cref="GetUserByUserCodeQueryResultSetModelValueNode"/> instances to collection of <see cref="GetUserByUserCodeQueryResultSetDataContract"/> instances.
		/// </summary>
		/// <param name="models">
		/// Collection of source <see cref="GetUserByUserCodeQueryResultSetModelValueNode"/> instances .
		/// </param>
		/// <returns>
		/// Collection of <see cref="GetUserByUserCodeQueryResultSetDataContract"/> instances.
		/// </returns>
		public static CustomListDataContract<GetUserByUserCodeQueryResultSetDataContract> Transform(NodeBase<GetUserByUserCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetUserByUserCodeQueryResultSetDataContract> dcs = null;
			// As for blocking policies, an empty or null tree yields null, not an empty list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetUserByUserCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetUserByUserCodeQueryResultSetDataContract>();
				// Order of user items follows the tree's child order; null node values become null
				// items.
				foreach (GetUserByUserCodeQueryResultSetModelValueNode node in models.ChildNodes)
					dcs.Items.Add(UsersModelsAdapter.Transform(node.Value));
			}

			return dcs;
		}

		#endregion
    }
}
