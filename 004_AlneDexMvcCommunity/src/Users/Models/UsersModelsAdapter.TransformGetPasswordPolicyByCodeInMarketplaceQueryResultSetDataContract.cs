/*
 * Converts between users-area MVC models and service data contracts in both directions.
 * Model-to-contract methods copy a field only when its wrapper has a value, and their list forms
 * map each child node of a NodeBase tree into a new CustomListDataContract. Contract-to-model
 * methods set each wrapper's Value and OriginalValue together. Their list forms merge incoming
 * contracts into an existing node tree by InternalUID: matched models are updated in place and the
 * rest are appended. The plain, create and update UsersToMigration shapes differ in whether audit
 * data and VersionNumber are carried.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
  public static partial class UsersModelsAdapter
  {
    /// <summary>
    /// Merges a page of result-set contracts into a node tree and returns the tree. If dcs is null
    /// or empty, list comes back untouched, possibly still null, and HasMoreChildNodes is not
    /// changed.
    /// </summary>
    public static NodeBase<GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode> Transform(NodeBase<GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetPasswordPolicyByCodeInMarketplaceQueryResultSetDataContract> dcs)
    {
      if ((dcs != null) && (dcs.Count > 0))
      {
        if (list == null)
        {
          list = new NodeBase<GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode>();
        }
        // The flag is copied from the contract list on every non-empty merge, so the last page
        // merged decides it.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two
        // existing nodes share an InternalUID, so the tree must already hold unique keys.
        Dictionary<Guid, GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (var dc in dcs.Items)
        {
          // An unseen key gets a fresh model from the single-item overload, appended as a new node
          // after the existing ones.
          if (!dict.ContainsKey(dc.InternalUID))
          {
            GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel temp = Transform(null, dc);
            list.AddChildNode(new GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode(temp));
            // Registering the new model makes a repeated key later in the same batch update it
            // rather than add a second node. Example: incoming keys A, B, A give two nodes, and
            // the second A overwrites the first A's fields.
            dict.Add(temp.InternalUID, temp);
          }
          else
          {
            // A matched model is updated in place, so its node keeps its position in the tree.
            Transform(dict[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }

    /// <summary>
    /// Builds a plain contract from one model, or returns null for a null model. A field whose
    /// wrapper is null or has no value is left at the contract's default.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Users.UsersToMigrationDataContract Transform(UsersToMigrationModel model)
    {
      AlneDex.Services.Community.Contracts.Users.UsersToMigrationDataContract dc = null;
      if (model != null)
      {
        dc = new AlneDex.Services.Community.Contracts.Users.UsersToMigrationDataContract();
        if (model != null)
        {
          dc.InternalUID = model.InternalUID;
        }
        if ((model.Id != null) && model.Id.HasValue)
        {
          // Id is unwrapped twice because the wrapper's Value is itself nullable. When it is
          // empty, dc.Id keeps its default.
          dc.Id = model.Id.Value.Value;
        }

        // The plain contract is the only UsersToMigration shape here that also gets the model's
        // audit data.
        ModelHelper.FillAuditData(dc, model);
      }
      return dc;
    }


    /// <summary>
    /// Returns null, not an empty list, when models is null or has no children, so callers must
    /// check for null. A child whose Value is null yields a null item, because the single-model
    /// overload returns null.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationDataContract> Transform(NodeBase<UsersToMigrationModelValueNode> models)
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationDataContract> dcs = null;
      if ((models != null) && models.HasChildNodes)
      {
        dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationDataContract>();
        dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.UsersToMigrationDataContract>();
        foreach (UsersToMigrationModelValueNode model in models.ChildNodes)
        {
          dcs.Items.Add(Transform(model.Value));
        }
      }
      return dcs;
    }

    /// <summary>
    /// Same key mapping as Transform(UsersToMigrationModel), but without audit data.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract TransformToCreate(UsersToMigrationModel model)
    {
      AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract dc = null;
      if (model != null)
      {
        dc = new AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract();
        if (model != null)
        {
          dc.InternalUID = model.InternalUID;
        }
        if ((model.Id != null) && model.Id.HasValue)
        {
          dc.Id = model.Id.Value.Value;
        }
      }
      return dc;
    }

    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract> TransformToCreate(NodeBase<UsersToMigrationModelValueNode> models)
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract> dcs = null;
      if ((models != null) && models.HasChildNodes)
      {
        dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract>();
        dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract>();
        foreach (UsersToMigrationModelValueNode model in models.ChildNodes)
        {
          dcs.Items.Add(TransformToCreate(model.Value));
        }
      }
      return dcs;
    }

    /// <summary>
    /// Update shape: like the create shape, plus VersionNumber when the model holds one.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract TransformToUpdate(UsersToMigrationModel model)
    {
      AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract dc = null;
      if (model != null)
      {
        dc = new AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract();
        if (model != null)
        {
          dc.InternalUID = model.InternalUID;
        }
        if ((model.Id != null) && model.Id.HasValue)
        {
          dc.Id = model.Id.Value.Value;
        }
        if ((model.VersionNumber != null) && model.VersionNumber.HasValue)
        {
          dc.VersionNumber = model.VersionNumber.Value.Value;
        }
      }
      return dc;
    }

    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract> TransformToUpdate(NodeBase<UsersToMigrationModelValueNode> models)
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract> dcs = null;
      if ((models != null) && models.HasChildNodes)
      {
        dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract>();
        dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract>();
        foreach (UsersToMigrationModelValueNode model in models.ChildNodes)
        {
          dcs.Items.Add(TransformToUpdate(model.Value));
        }
      }
      return dcs;
    }

    /// <summary>
    /// Fills a model from a plain contract, creating one when model is null; a null dc returns
    /// model unchanged. Unlike the other direction, dc.Id is copied without a check, so a default
    /// Id overwrites the model's value.
    /// </summary>
    public static UsersToMigrationModel Transform(UsersToMigrationModel model, AlneDex.Services.Community.Contracts.Users.UsersToMigrationDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
        {
          model = new UsersToMigrationModel();
        }
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        // Setting OriginalValue to the value just loaded makes Value and OriginalValue match right
        // after loading.
        model.Id.OriginalValue = model.Id.Value;
        // Audit data is applied only by this plain-contract overload; the create and update
        // overloads below skip it.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }
      return model;
    }

    /// <summary>
    /// Merges plain contracts into the UsersToMigration tree, with the same steps as the result-set
    /// merge above. Matched models are refreshed through the plain-contract overload, which
    /// includes audit data.
    /// </summary>
    public static NodeBase<UsersToMigrationModelValueNode> Transform(NodeBase<UsersToMigrationModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationDataContract> dcs)
    {
      if ((dcs != null) && (dcs.Count > 0))
      {
        if (list == null)
        {
          list = new NodeBase<UsersToMigrationModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // As in the first merge, this throws if two existing nodes already share an InternalUID.
        Dictionary<Guid, UsersToMigrationModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (var dc in dcs.Items)
        {
          if (!dict.ContainsKey(dc.InternalUID))
          {
            UsersToMigrationModel temp = Transform(null, dc);
            list.AddChildNode(new UsersToMigrationModelValueNode(temp));
            dict.Add(temp.InternalUID, temp);
          }
          else
          {
            Transform(dict[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }

    public static UsersToMigrationModel Transform(UsersToMigrationModel model, AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
        {
          model = new UsersToMigrationModel();
        }
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
      }
      return model;
    }

    /// <summary>
    /// Merge for create contracts. The overload is chosen by the contract type, so items here go
    /// through the create overload and carry no audit data.
    /// </summary>
    public static NodeBase<UsersToMigrationModelValueNode> Transform(NodeBase<UsersToMigrationModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract> dcs)
    {
      if ((dcs != null) && (dcs.Count > 0))
      {
        if (list == null)
        {
          list = new NodeBase<UsersToMigrationModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        Dictionary<Guid, UsersToMigrationModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (var dc in dcs.Items)
        {
          if (!dict.ContainsKey(dc.InternalUID))
          {
            UsersToMigrationModel temp = Transform(null, dc);
            list.AddChildNode(new UsersToMigrationModelValueNode(temp));
            dict.Add(temp.InternalUID, temp);
          }
          else
          {
            // Overwrites only InternalUID and Id on the matched model. Its other fields keep their
            // current values.
            Transform(dict[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }

    /// <summary>
    /// Update-contract overload: it also loads VersionNumber and sets its OriginalValue to match.
    /// </summary>
    public static UsersToMigrationModel Transform(UsersToMigrationModel model, AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
        {
          model = new UsersToMigrationModel();
        }
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.VersionNumber.Value = dc.VersionNumber;
        model.VersionNumber.OriginalValue = model.VersionNumber.Value;
      }
      return model;
    }

    /// <summary>
    /// Merge for update contracts. A matched model has its Id and VersionNumber overwritten, and
    /// both baselines are reset to the new values.
    /// </summary>
    public static NodeBase<UsersToMigrationModelValueNode> Transform(NodeBase<UsersToMigrationModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract> dcs)
    {
      if ((dcs != null) && (dcs.Count > 0))
      {
        if (list == null)
        {
          list = new NodeBase<UsersToMigrationModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        Dictionary<Guid, UsersToMigrationModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (var dc in dcs.Items)
        {
          if (!dict.ContainsKey(dc.InternalUID))
          {
            UsersToMigrationModel temp = Transform(null, dc);
            list.AddChildNode(new UsersToMigrationModelValueNode(temp));
            dict.Add(temp.InternalUID, temp);
          }
          else
          {
            Transform(dict[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }

    /// <summary>
    /// Builds a ListToMigration contract from one model, or returns null for a null model. Each
    /// field is copied only when its wrapper exists and has a value; otherwise the contract default
    /// stays.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Users.ListToMigrationDataContract Transform(ListToMigrationModel model)
    {
      AlneDex.Services.Community.Contracts.Users.ListToMigrationDataContract dc = null;
      if (model != null)
      {
        dc = new AlneDex.Services.Community.Contracts.Users.ListToMigrationDataContract();
        if (model != null)
        {
          dc.InternalUID = model.InternalUID;
        }
        // Most wrappers here are unwrapped once. MainUser and Id are unwrapped twice, since their
        // wrapper's Value is itself nullable.
        if ((model.UserGUID != null) && model.UserGUID.HasValue)
        {
          dc.UserGUID = model.UserGUID.Value;
        }
        if ((model.EntRegGUID != null) && model.EntRegGUID.HasValue)
        {
          dc.EntRegGUID = model.EntRegGUID.Value;
        }
        if ((model.RoleId != null) && model.RoleId.HasValue)
        {
          dc.RoleId = model.RoleId.Value;
        }
        if ((model.ProductId != null) && model.ProductId.HasValue)
        {
          dc.ProductId = model.ProductId.Value;
        }
        if ((model.Role != null) && model.Role.HasValue)
        {
          dc.Role = model.Role.Value;
        }
        if ((model.CompanyId != null) && model.CompanyId.HasValue)
        {
          dc.CompanyId = model.CompanyId.Value;
        }
        if ((model.Service != null) && model.Service.HasValue)
        {
          dc.Service = model.Service.Value;
        }
        if ((model.MainUser != null) && model.MainUser.HasValue)
        {
          dc.MainUser = model.MainUser.Value.Value;
        }
        if ((model.Id != null) && model.Id.HasValue)
        {
          dc.Id = model.Id.Value.Value;
        }
        if ((model.CompanyListToMigrationId != null) && model.CompanyListToMigrationId.HasValue)
        {
          dc.CompanyListToMigrationId = model.CompanyListToMigrationId.Value;
        }
        if ((model.UserListToMigrationId != null) && model.UserListToMigrationId.HasValue)
        {
          dc.UserListToMigrationId = model.UserListToMigrationId.Value;
        }

        // Audit data is added after all the field copies.
        ModelHelper.FillAuditData(dc, model);
      }
      return dc;
    }

    /// <summary>
    /// Returns null when models is null or childless. Otherwise each child's Value is converted in
    /// tree order, and a null Value becomes a null item.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.ListToMigrationDataContract> Transform(NodeBase<ListToMigrationModelValueNode> models)
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Users.ListToMigrationDataContract> dcs = null;
      if ((models != null) && models.HasChildNodes)
      {
        dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.ListToMigrationDataContract>();
        dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.ListToMigrationDataContract>();
        foreach (ListToMigrationModelValueNode model in models.ChildNodes)
        {
          dcs.Items.Add(Transform(model.Value));
        }
      }
      return dcs;
    }

  }
}
