/*
 * Converts user query results between service data contracts and MVC tree models, in both
 * directions, for three result shapes. Model-to-contract conversions copy only the wrappers that
 * exist and report a value, leaving the other contract fields at their defaults. Contract-to-model
 * conversions set each wrapper's Value and OriginalValue together, so a freshly loaded model
 * starts out matching what the service sent. The list merges match nodes to contracts by
 * InternalUID: they update matching models in place, append new ones, and copy the paging flag.
 * The list-to-contract methods hand each child node's model to the single-item overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
  public static partial class UsersModelsAdapter
  {
    /// <summary>
    /// Merges a page of contracts into an existing tree, so later pages can extend earlier ones.
    /// Example: the list holds A and B, and dcs holds B and C. B's model is refreshed in place, C
    /// is appended, and the result is A, B, C. If dcs is null or empty, the list comes back
    /// untouched, which can be null.
    /// </summary>
    public static NodeBase<GetUserNamesByCodesQueryParametersModelValueNode> Transform(NodeBase<GetUserNamesByCodesQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<GetUserNamesByCodesQueryParametersModelValueNode>();
        }
        // Overwritten by every non-empty page, so the flag always reflects the latest page, even
        // if that page added no new node.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Enumerable.ToDictionary throws if two existing nodes share an InternalUID, so the list
        // must already hold unique keys.
        Dictionary<Guid, GetUserNamesByCodesQueryParametersModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract dc in dcs.Items)
        {
          if (!existing.ContainsKey(dc.InternalUID))
          {
            GetUserNamesByCodesQueryParametersModel model = UsersModelsAdapter.Transform(null, dc);
            list.AddChildNode(new GetUserNamesByCodesQueryParametersModelValueNode(model));
            // Recording the new model lets a repeated InternalUID later in the same page update
            // that model instead of adding a second node.
            existing.Add(dc.InternalUID, model);
          } else
          {
            UsersModelsAdapter.Transform(existing[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }
    /// <summary>
    /// Returns null for a null model. A field whose wrapper is null or has no value stays at the
    /// contract's default rather than being cleared.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Users.UserAccessGetByUserCodeQueryResultSetDataContract Transform(UserAccessGetByUserCodeQueryResultSetModel model)
    {
      AlneDex.Services.Community.Contracts.Users.UserAccessGetByUserCodeQueryResultSetDataContract dataContract = null;
      if (model != null)
      {
        dataContract = new AlneDex.Services.Community.Contracts.Users.UserAccessGetByUserCodeQueryResultSetDataContract();
        if (model != null)
        {
          dataContract.InternalUID = model.InternalUID;
        }
        if (model.Id != null && model.Id.HasValue)
        {
          // Id.Value is nullable here, so the second Value unwraps it to the plain contract type.
          dataContract.Id = model.Id.Value.Value;
        }
        if (model.UserDisplayName != null && model.UserDisplayName.HasValue)
        {
          dataContract.UserDisplayName = model.UserDisplayName.Value;
        }
        if (model.Username != null && model.Username.HasValue)
        {
          dataContract.Username = model.Username.Value;
        }
        if (model.AccessType != null && model.AccessType.HasValue)
        {
          dataContract.AccessType = model.AccessType.Value.Value;
        }
        if (model.StartDate != null && model.StartDate.HasValue)
        {
          dataContract.StartDate = model.StartDate.Value;
        }
        if (model.EndDate != null && model.EndDate.HasValue)
        {
          dataContract.EndDate = model.EndDate.Value;
        }
      }
      return dataContract;
    }

    /// <summary>
    /// Returns null, not an empty list, when there are no models or no child nodes. Items keep the
    /// child-node order.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessGetByUserCodeQueryResultSetDataContract> Transform(NodeBase<UserAccessGetByUserCodeQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessGetByUserCodeQueryResultSetDataContract> dataContracts = null;
      if (models != null && models.HasChildNodes)
      {
        dataContracts = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessGetByUserCodeQueryResultSetDataContract>();
        dataContracts.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.UserAccessGetByUserCodeQueryResultSetDataContract>();
        foreach (var modelValueNode in models.ChildNodes)
        {
          // Each node's model goes through the single-model overload, so a node holding a null
          // model adds a null item.
          dataContracts.Items.Add(UsersModelsAdapter.Transform(modelValueNode.Value));
        }
      }
      return dataContracts;
    }
    /// <summary>
    /// Fills a model from one contract, creating the model when none is passed. Id, UserDisplayName
    /// and AccessType are always overwritten. Username, StartDate and EndDate are copied only when
    /// the contract supplies them, so an existing model keeps its earlier values for these.
    /// Example: a model holding a username, refreshed with a contract whose Username is null, keeps
    /// that username and its original value.
    /// </summary>
    public static UserAccessGetByUserCodeQueryResultSetModel Transform(UserAccessGetByUserCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.UserAccessGetByUserCodeQueryResultSetDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
        {
          model = new UserAccessGetByUserCodeQueryResultSetModel();
        }
        model.InternalUID = dc.InternalUID;
        model.Id.Value = ( (long?)dc.Id );
        // Setting OriginalValue to the value just loaded makes the field read as unchanged until
        // the user edits it.
        model.Id.OriginalValue = model.Id.Value;
        model.UserDisplayName.Value = dc.UserDisplayName;
        model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
        if (dc.Username != null)
        {
          model.Username.Value = dc.Username;
          model.Username.OriginalValue = model.Username.Value;
        }
        model.AccessType.Value = ( (AlneDex.Services.Community.Contracts.Users.AccessTypesDataContract?)dc.AccessType );
        model.AccessType.OriginalValue = model.AccessType.Value;
        // The date is copied only when present, so a missing start date never wipes a start date
        // already loaded.
        DateTime? StartDate = dc.StartDate;
        if (StartDate.HasValue)
        {
          model.StartDate.Value = ( dc.StartDate );
          model.StartDate.OriginalValue = model.StartDate.Value;
        }
        if (dc.EndDate.HasValue)
        {
          model.EndDate.Value = dc.EndDate;
          model.EndDate.OriginalValue = model.EndDate.Value;
        }
      }
      return model;
    }
    /// <summary>
    /// Same merge as the user-names overload, for access rows: the paging flag is copied, matching
    /// InternalUIDs are refreshed in place, unseen ones are appended, and a null or empty dcs
    /// returns the list as given.
    /// </summary>
    public static NodeBase<UserAccessGetByUserCodeQueryResultSetModelValueNode> Transform(NodeBase<UserAccessGetByUserCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessGetByUserCodeQueryResultSetDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<UserAccessGetByUserCodeQueryResultSetModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        Dictionary<Guid, UserAccessGetByUserCodeQueryResultSetModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (AlneDex.Services.Community.Contracts.Users.UserAccessGetByUserCodeQueryResultSetDataContract dc in dcs.Items)
        {
          if (!existing.ContainsKey(dc.InternalUID))
          {
            UserAccessGetByUserCodeQueryResultSetModel model = UsersModelsAdapter.Transform(null, dc);
            list.AddChildNode(new UserAccessGetByUserCodeQueryResultSetModelValueNode(model));
            existing.Add(dc.InternalUID, model);
          } else
          {
            UsersModelsAdapter.Transform(existing[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }
    /// <summary>
    /// Converts a marketplace search row back to a contract. As with the access row, the result is
    /// null for a null model, and fields without a value stay at their defaults.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Users.UserMarketplaceSearchQueryResultSetDataContract Transform(UserMarketplaceSearchQueryResultSetModel model)
    {
      AlneDex.Services.Community.Contracts.Users.UserMarketplaceSearchQueryResultSetDataContract dataContract = null;
      if (model != null)
      {
        dataContract = new AlneDex.Services.Community.Contracts.Users.UserMarketplaceSearchQueryResultSetDataContract();
        if (model != null)
        {
          dataContract.InternalUID = model.InternalUID;
        }
        if (model.Id != null && model.Id.HasValue)
        {
          dataContract.Id = model.Id.Value.Value;
        }
        if (model.Code != null && model.Code.HasValue)
        {
          dataContract.Code = model.Code.Value;
        }
        if (model.DisplayName != null && model.DisplayName.HasValue)
        {
          dataContract.DisplayName = model.DisplayName.Value;
        }
        if (model.UserName != null && model.UserName.HasValue)
        {
          dataContract.UserName = model.UserName.Value;
        }
        if (model.UserType != null && model.UserType.HasValue)
        {
          dataContract.UserType = model.UserType.Value.Value;
        }
        if (model.UserMembershipState != null && model.UserMembershipState.HasValue)
        {
          dataContract.UserMembershipState = model.UserMembershipState.Value.Value;
        }
        // The wrapper holds a nullable date, so Value.Value yields the plain date the contract
        // expects.
        if (model.UserMembershipDate != null && model.UserMembershipDate.HasValue)
        {
          dataContract.UserMembershipDate = model.UserMembershipDate.Value.Value;
        }
        if (model.MembershipId != null && model.MembershipId.HasValue)
        {
          dataContract.MembershipId = model.MembershipId.Value.Value;
        }
        if (model.Email != null && model.Email.HasValue)
        {
          dataContract.Email = model.Email.Value;
        }
        if (model.State != null && model.State.HasValue)
        {
          dataContract.State = model.State.Value.Value;
        }
        if (model.MembershipState != null && model.MembershipState.HasValue)
        {
          dataContract.MembershipState = model.MembershipState.Value.Value;
        }
      }
      return dataContract;
    }

    /// <summary>
    /// Mirrors the access-row list conversion: null when there is nothing to convert, otherwise one
    /// item per child node, in order.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserMarketplaceSearchQueryResultSetDataContract> Transform(NodeBase<UserMarketplaceSearchQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserMarketplaceSearchQueryResultSetDataContract> dataContracts = null;
      if (models != null && models.HasChildNodes)
      {
        dataContracts = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserMarketplaceSearchQueryResultSetDataContract>();
        dataContracts.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.UserMarketplaceSearchQueryResultSetDataContract>();
        foreach (var modelValueNode in models.ChildNodes)
        {
          dataContracts.Items.Add(UsersModelsAdapter.Transform(modelValueNode.Value));
        }
      }
      return dataContracts;
    }
  }
}
