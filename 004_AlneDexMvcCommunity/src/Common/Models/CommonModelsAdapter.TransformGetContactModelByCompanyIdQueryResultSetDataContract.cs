using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Common.Models
{
  public static partial class CommonModelsAdapter
  {
    #region "GetContactModelByCompanyIdQueryResultSetDataContract"

    /// <summary>
    /// Transforms the specified service contracts into GetContactModelByCompanyIdQueryResultSet models
    /// Updates only null value, to not update UID
    /// </summary>
    /// <param name="list">Model GetContactModelByCompanyIdQueryResultSet List</param>
    /// <param name="dcs">Custom list of GetContactModelByCompanyIdQueryResultSet data contracts</param>
    /// <returns>The model list of GetContactModelByCompanyIdQueryResultSet objects</returns>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContactModelByCompanyIdQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContactModelByCompanyIdQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetContactModelByCompanyIdQueryResultSetDataContract> dcs)
    {
      #region "Initialize List of Models"
      // A null or empty batch returns the list untouched, which may be null, and HasMoreChildNodes
      // keeps its previous value. Only a non-empty batch creates the list or changes its paging
      // flag.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          // The list is created only when there is something to add, so callers must use the
          // returned reference rather than the argument they passed in.
          list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContactModelByCompanyIdQueryResultSetModelValueNode>();
        };

        // Recognize there are still some more models to load
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // If list items have something in them than try to get have without duplication
        Dictionary<Guid, GetContactModelByCompanyIdQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        // Move while list of data contracts is not empty
        GetContactModelByCompanyIdQueryResultSetModel model;
        // New nodes are appended in the order the service returned them. Existing nodes keep their
        // positions, because they are updated in place rather than re-added.
        foreach (AlneDex.Services.Community.Contracts.Common.GetContactModelByCompanyIdQueryResultSetDataContract dataContract in dcs.Items)
        {
          // Check if the data contract is contains in the list items already
          if (!dic.ContainsKey(dataContract.InternalUID))
          {
            // Add transformed model to a list of models
            model = Transform((GetContactModelByCompanyIdQueryResultSetModel)null, dataContract);
            // Every node needs a non-null Value with a unique InternalUID. The ToDictionary call
            // above throws on a null Value or on a repeated InternalUID already in the list.
            list.AddChildNode(new GetContactModelByCompanyIdQueryResultSetModelValueNode(model));
            // Registering the new model here means a later record in the same batch with the same
            // InternalUID updates this model instead of adding a second node.
            dic.Add(dataContract.InternalUID, model);
          }
          else
          {
            // If model is already in the list than update its properties only
            Transform(dic[dataContract.InternalUID], dataContract);
          }
        }
      }
      #endregion

      // This is either the caller's list with new rows merged in, or a new list. It is null only
      // when both the input list and the batch were empty.
      return list;
    }

    #endregion

    #region "ExternalIntegrationMessageSearchQueryResultSetDataContract"

    /// <summary>
    /// Transforms the specified model into service contract
    /// </summary>
    /// <param name="model">ExternalIntegrationMessageSearchQueryResultSet object</param>
    /// <returns>The service contract of ExternalIntegrationMessageSearchQueryResultSet object</returns>
    public static AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryResultSetDataContract Transform(ExternalIntegrationMessageSearchQueryResultSetModel model)
    {
      // A null model yields a null contract, not an empty one.
      AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryResultSetDataContract retValue = null;

      if (model != null)
      {
        retValue = new AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryResultSetDataContract();

        if (model != null) retValue.InternalUID = model.InternalUID;
        if (model.Id != null && model.Id.HasValue) retValue.Id = model.Id.Value.Value;
      }

      return retValue;
    }

    /// <summary>
    /// Transforms the specified models into service contracts
    /// </summary>
    /// <param name="models">ExternalIntegrationMessageSearchQueryResultSet list of model objects</param>
    /// <returns>The service contracts list of ExternalIntegrationMessageSearchQueryResultSet object</returns>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationMessageSearchQueryResultSetModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryResultSetDataContract> retValue = null;

      // A null tree or one with no child nodes yields null rather than an empty contract list, so
      // callers must check for null.
      if (models != null && models.HasChildNodes)
      {
        retValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryResultSetDataContract>();
        retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryResultSetDataContract>();

        foreach (ExternalIntegrationMessageSearchQueryResultSetModelValueNode item in models.ChildNodes)
        {
          // Each child node is converted through the single-model overload. A node whose Value is
          // null therefore adds a null entry.
          retValue.Items.Add(Transform(item.Value));
        }
      }

      return retValue;
    }

    /// <summary>
    /// Transforms the specified service contract into ExternalIntegrationMessageSearchQueryResultSet model
    /// </summary>
    /// <param name="model">ExternalIntegrationMessageSearchQueryResultSet object</param>
    /// <param name="dc">ExternalIntegrationMessageSearchQueryResultSet data contract object</param>
    /// <returns>The updated model of ExternalIntegrationMessageSearchQueryResultSet object</returns>
    public static ExternalIntegrationMessageSearchQueryResultSetModel Transform(ExternalIntegrationMessageSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryResultSetDataContract dc)
    {
      // A null contract leaves the model as it was, including leaving it null.
      if (dc != null)
      {
        if (model == null)
        {
          model = new ExternalIntegrationMessageSearchQueryResultSetModel();
        };

        // In the merge path the UID is the dictionary key, so reassigning it does not change which
        // entry the model belongs to.
        model.InternalUID = dc.InternalUID;
        // Copying Value into OriginalValue marks the loaded Id as unchanged, so only later edits
        // show as modifications. This line relies on the Id holder already existing on the model.
        model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
      }

      return model;
    }

    /// <summary>
    /// Transforms the specified service contracts into ExternalIntegrationMessageSearchQueryResultSet models
    /// Updates only null value, to not update UID
    /// </summary>
    /// <param name="list">Model ExternalIntegrationMessageSearchQueryResultSet List</param>
    /// <param name="dcs">Custom list of ExternalIntegrationMessageSearchQueryResultSet data contracts</param>
    /// <returns>The model list of ExternalIntegrationMessageSearchQueryResultSet objects</returns>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationMessageSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationMessageSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryResultSetDataContract> dcs)
    {
      #region "Initialize List of Models"
      // A null or empty batch is a no-op. The list comes back as passed, and its paging flag is
      // not touched.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationMessageSearchQueryResultSetModelValueNode>();
        };

        // Recognize there are still some more models to load
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // If list items have something in them than try to get have without duplication
        Dictionary<Guid, ExternalIntegrationMessageSearchQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        // Move while list of data contracts is not empty
        ExternalIntegrationMessageSearchQueryResultSetModel model;
        // Duplicate InternalUIDs are filtered across the existing list and within this batch
        // alike, because each added model is recorded in the dictionary.
        foreach (AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryResultSetDataContract dataContract in dcs.Items)
        {
          // Check if the data contract is contains in the list items already
          if (!dic.ContainsKey(dataContract.InternalUID))
          {
            // Add transformed model to a list of models
            model = Transform((ExternalIntegrationMessageSearchQueryResultSetModel)null, dataContract);
            // Each node is keyed by its model's InternalUID. A node with a null Value or a
            // repeated UID makes the next merge's ToDictionary call throw.
            list.AddChildNode(new ExternalIntegrationMessageSearchQueryResultSetModelValueNode(model));
            dic.Add(dataContract.InternalUID, model);
          }
          else
          {
            // If model is already in the list than update its properties only
            Transform(dic[dataContract.InternalUID], dataContract);
          }
        }
      }
      #endregion

      // When the input list was null and the batch was non-empty, this is a new instance that the
      // caller must keep.
      return list;
    }

    #region "ErrorMessageSearchQueryResultSetDataContract"

    /// <summary>
    /// Transforms the specified model into service contract
    /// </summary>
    /// <param name="model">ErrorMessageSearchQueryResultSet object</param>
    /// <returns>The service contract of ErrorMessageSearchQueryResultSet object</returns>
    public static AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchQueryResultSetDataContract Transform(ErrorMessageSearchQueryResultSetModel model)
    {
      // A null model gives a null contract.
      AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchQueryResultSetDataContract retValue = null;

      if (model != null)
      {
        retValue = new AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchQueryResultSetDataContract();

        if (model != null) retValue.InternalUID = model.InternalUID;
        // Only fields whose holder exists and has a value are copied. The others stay at the
        // contract's default, so an unset field and a field cleared to empty look the same to the
        // service.
        if (model.Id != null && model.Id.HasValue) retValue.Id = model.Id.Value;
        if (model.MarketplaceName != null && model.MarketplaceName.HasValue) retValue.MarketplaceName = model.MarketplaceName.Value;
        if (model.PageId != null && model.PageId.HasValue) retValue.PageId = model.PageId.Value;
        if (model.CurrentUrl != null && model.CurrentUrl.HasValue) retValue.CurrentUrl = model.CurrentUrl.Value;
        if (model.ErrorDateTime != null && model.ErrorDateTime.HasValue) retValue.ErrorDateTime = model.ErrorDateTime.Value;
        if (model.StackTrace != null && model.StackTrace.HasValue) retValue.StackTrace = model.StackTrace.Value;
        if (model.Title != null && model.Title.HasValue) retValue.Title = model.Title.Value;
        if (model.Detail != null && model.Detail.HasValue) retValue.Detail = model.Detail.Value;
        if (model.CreateCompanyCode != null && model.CreateCompanyCode.HasValue) retValue.CreateCompanyCode = model.CreateCompanyCode.Value;
        if (model.CreateAuthorCode != null && model.CreateAuthorCode.HasValue) retValue.CreateAuthorCode = model.CreateAuthorCode.Value;
        if (model.CreateAuthorName != null && model.CreateAuthorName.HasValue) retValue.CreateAuthorName = model.CreateAuthorName.Value;
        if (model.CreateAuthorEmail != null && model.CreateAuthorEmail.HasValue) retValue.CreateAuthorEmail = model.CreateAuthorEmail.Value;
      }

      return retValue;
    }

    /// <summary>
    /// Transforms the specified models into service contracts
    /// </summary>
    /// <param name="models">ErrorMessageSearchQueryResultSet list of model objects</param>
    /// <returns>The service contracts list of ErrorMessageSearchQueryResultSet object</returns>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ErrorMessageSearchQueryResultSetModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchQueryResultSetDataContract> retValue = null;

      // An empty or null tree produces null, not a contract with zero items.
      if (models != null && models.HasChildNodes)
      {
        retValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchQueryResultSetDataContract>();
        retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchQueryResultSetDataContract>();

        foreach (ErrorMessageSearchQueryResultSetModelValueNode item in models.ChildNodes)
        {
          // Each item is converted independently, and the output keeps the tree's child order.
          retValue.Items.Add(Transform(item.Value));
        }
      }

      return retValue;
    }

    /// <summary>
    /// Transforms the specified service contract into ErrorMessageSearchQueryResultSet model
    /// </summary>
    /// <param name="model">ErrorMessageSearchQueryResultSet object</param>
    /// <param name="dc">ErrorMessageSearchQueryResultSet data contract object</param>
    /// <returns>The updated model of ErrorMessageSearchQueryResultSet object</returns>
    public static ErrorMessageSearchQueryResultSetModel Transform(ErrorMessageSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchQueryResultSetDataContract dc)
    {
      // A null contract returns the model unchanged.
      if (dc != null)
      {
        if (model == null)
        {
          model = new ErrorMessageSearchQueryResultSetModel();
        };

        // On a merge this assigns the same UID the model was looked up by, so the key stays
        // stable.
        model.InternalUID = dc.InternalUID;
        // Fields that are null or have no value in the contract are skipped. On a merge, the model
        // therefore keeps its earlier value for those fields instead of being cleared.
        if (dc.Id.HasValue) { model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value; }
        // Each copied field also sets OriginalValue, so data freshly loaded from the service never
        // counts as a user edit. A field skipped here keeps both its old Value and its old
        // OriginalValue.
        if (dc.MarketplaceName != null) { model.MarketplaceName.Value = dc.MarketplaceName; model.MarketplaceName.OriginalValue = model.MarketplaceName.Value; }
        if (dc.PageId != null) { model.PageId.Value = dc.PageId; model.PageId.OriginalValue = model.PageId.Value; }
        if (dc.CurrentUrl != null) { model.CurrentUrl.Value = dc.CurrentUrl; model.CurrentUrl.OriginalValue = model.CurrentUrl.Value; }
        if (dc.ErrorDateTime.HasValue) { model.ErrorDateTime.Value = dc.ErrorDateTime; model.ErrorDateTime.OriginalValue = model.ErrorDateTime.Value; }
        if (dc.StackTrace != null) { model.StackTrace.Value = dc.StackTrace; model.StackTrace.OriginalValue = model.StackTrace.Value; }
        if (dc.Title != null) { model.Title.Value = dc.Title; model.Title.OriginalValue = model.Title.Value; }
        if (dc.Detail != null) { model.Detail.Value = dc.Detail; model.Detail.OriginalValue = model.Detail.Value; }
        if (dc.CreateCompanyCode != null) { model.CreateCompanyCode.Value = dc.CreateCompanyCode; model.CreateCompanyCode.OriginalValue = model.CreateCompanyCode.Value; }
        if (dc.CreateAuthorCode != null) { model.CreateAuthorCode.Value = dc.CreateAuthorCode; model.CreateAuthorCode.OriginalValue = model.CreateAuthorCode.Value; }
        if (dc.CreateAuthorName != null) { model.CreateAuthorName.Value = dc.CreateAuthorName; model.CreateAuthorName.OriginalValue = model.CreateAuthorName.Value; }
        // Fields are independent of each other, so their order here does not matter. Adding a
        // field means adding it to this method and to the model-to-contract overload alike.
        if (dc.CreateAuthorEmail != null) { model.CreateAuthorEmail.Value = dc.CreateAuthorEmail; model.CreateAuthorEmail.OriginalValue = model.CreateAuthorEmail.Value; }
      }

      return model;
    }
    #endregion

    #endregion
  }
}
