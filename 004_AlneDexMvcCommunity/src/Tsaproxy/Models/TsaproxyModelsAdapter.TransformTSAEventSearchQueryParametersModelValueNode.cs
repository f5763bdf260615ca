/*
 * Converts between tree-shaped view models and service data contracts for TSA event search query
 * parameters and RFC3161 TSA records. Tree-to-list methods walk a node's children in order and
 * hand each child's Value to a single-item converter. Contract-to-model methods create the model
 * when none is passed, copy each value, and then set OriginalValue equal to it. The list merge
 * matches existing children by InternalUID. RFC3161 models leave in three forms: plain with audit
 * data, update with VersionNumber, and create with neither.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
  public static partial class TsaproxyModelsAdapter
  {
    /// <summary>
    /// Transform model (tree) to data contract
    /// </summary>
    /// <param name="models">Models list to transform</param>
    /// <returns></returns>
    public static CustomListDataContract<TSAEventSearchQueryParametersDataContract> Transform(NodeBase<TSAEventSearchQueryParametersModelValueNode> models)
    {
      // Stays null when there is nothing to convert, so callers get null rather than an empty list
      // for a null tree or one without children.
      CustomListDataContract<TSAEventSearchQueryParametersDataContract> dataContracts = null;

      if (models != null && models.HasChildNodes)
      {
        dataContracts = new CustomListDataContract<TSAEventSearchQueryParametersDataContract>();
        dataContracts.Items = new CustomList<TSAEventSearchQueryParametersDataContract>();

        // Children are converted in tree order by the single-model Transform overload, so the
        // output list keeps the same order as the nodes.
        foreach (var model in models.ChildNodes)
        {
          dataContracts.Items.Add(Transform(model.Value));
        }
      }

      return dataContracts;
    }

    /// <summary>
    /// Transforms data contract to model
    /// </summary>
    /// <param name="model"></param>
    /// <param name="dc"></param>
    /// <returns></returns>
    public static TSAEventSearchQueryParametersModel Transform(TSAEventSearchQueryParametersModel model, TSAEventSearchQueryParametersDataContract dc)
    {
      // With a null contract, the passed model comes back unchanged, which may itself be null.
      if(dc != null)
      {
        if (model == null)
        {
          model = new TSAEventSearchQueryParametersModel();
        }
      
  // InternalUID is always copied because the list merge below uses it as the key to find this
  // model again.
  model.InternalUID = dc.InternalUID;

        // A null field in the contract leaves that property's Value and OriginalValue as they
        // were, so merging a partial contract keeps earlier values. Each property wrapper on the
        // model must already exist, since it is dereferenced without a check.
        if (dc.AllWords2Search != null)
        {
          model.AllWords2Search.Value = dc.AllWords2Search;
          // OriginalValue is read back from Value after the assignment, so the two match for every
          // field loaded here.
          model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
        }
        if (dc.ExactPhrase2Search != null)
        {
          model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
          model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
        }
        if (dc.OneOrMoreWords2Search != null)
        {
          model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
          model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
        }
        if (dc.WordsToExclude2Search != null)
        {
          model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
          model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
        }
        if (dc.UniqueIdentifier != null)
        {
          model.UniqueIdentifier.Value = dc.UniqueIdentifier;
          model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
        }
        if (dc.Description != null)
        {
          model.Description.Value = dc.Description;
          model.Description.OriginalValue = model.Description.Value;
        }
        if (dc.CreateDateFrom != null)
        {
          model.CreateDateFrom.Value = dc.CreateDateFrom;
          model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
        }
        if (dc.CreateDateTo != null)
        {
          model.CreateDateTo.Value = dc.CreateDateTo;
          model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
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

      return model;
    }

    /// <summary>
    /// Transforms data contract collection
    /// </summary>
    /// <param name="list"></param>
    /// <param name="dcs"></param>
    /// <returns></returns>
    public static NodeBase<TSAEventSearchQueryParametersModelValueNode> Transform(NodeBase<TSAEventSearchQueryParametersModelValueNode> list, CustomListDataContract<TSAEventSearchQueryParametersDataContract> dcs)
    {
      // A null or empty contract list returns the list as passed, which may be null, and leaves
      // HasMoreChildNodes untouched.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<TSAEventSearchQueryParametersModelValueNode>();
        }
        
        // The contract's HasMoreEntities flag is carried onto the tree node.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // The existing children are indexed by InternalUID. ToDictionary throws if two existing
        // children share a UID, so the tree must hold unique UIDs before merging.
        Dictionary<Guid, TSAEventSearchQueryParametersModel> listToMerge = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        foreach (var dc in dcs.Items)
        {
          // An unseen UID becomes a new child node and is also added to the dictionary. That way a
          // UID repeated later in the same contract list updates this model instead of adding a
          // second node. For example, with contracts A, B, A and an empty tree, the result is two
          // nodes, and the second A overwrites the first A's non-null fields.
          if (!listToMerge.ContainsKey(dc.InternalUID))
          {
            TSAEventSearchQueryParametersModel model = Transform(null, dc);
            list.AddChildNode(new TSAEventSearchQueryParametersModelValueNode(model));
            listToMerge.Add(dc.InternalUID, model);
          }
          else
          {
            // An existing model is updated in place. The return value can be ignored because
            // Transform returns the same instance when it is given a non-null model.
            Transform(listToMerge[dc.InternalUID], dc);
          }
        }
      }

      return list;
    }

    /// <summary>
    /// Transform model (class) to data contract
    /// </summary>
    /// <param name="model">Model to transform</param>
    /// <returns></returns>
    public static RFC3161TSADataContract Transform(RFC3161TSAModel model)
    {
      // A null model gives a null contract.
      RFC3161TSADataContract dc = null;

      if (model != null)
      {
        dc = new RFC3161TSADataContract();
        if (model != null)
        {
           dc.InternalUID = model.InternalUID;
        }
        // Each wrapper is checked for null and HasValue before its inner Value is read, so an
        // unset field keeps the contract's default.
        if (model.GeneratedTime != null && model.GeneratedTime.HasValue)
        {
          dc.GeneratedTime = model.GeneratedTime.Value.Value;
        }
        if (model.TimeStampToken != null && model.TimeStampToken.HasValue)
        {
          dc.TimeStampToken = model.TimeStampToken.Value;
        }
        if (model.Id != null && model.Id.HasValue)
        {
          dc.Id = model.Id.Value.Value;
        }
        // Audit data is copied only in this plain conversion; the update and create conversions do
        // not copy it.
        ModelHelper.FillAuditData(dc, model);
      }

      return dc;
    }

    /// <summary>
    /// Transform model (tree) to data contract
    /// </summary>
    /// <param name="models">Models list to transform</param>
    /// <returns></returns>
    public static CustomListDataContract<RFC3161TSADataContract> Transform(NodeBase<RFC3161TSAModelValueNode> models)
    {
      // As with the search-parameter tree, a null or childless tree yields null rather than an
      // empty list.
      CustomListDataContract<RFC3161TSADataContract> dataContracts = null;

      if (models != null && models.HasChildNodes)
      {
        dataContracts = new CustomListDataContract<RFC3161TSADataContract>();
        dataContracts.Items = new CustomList<RFC3161TSADataContract>();

        foreach (var model in models.ChildNodes)
        {
          dataContracts.Items.Add(Transform(model.Value));
        }
      }

      return dataContracts;
    }

    /// <summary>
    /// Transform model (class) to data contract
    /// </summary>
    /// <param name="model">Model to transform</param>
    /// <returns></returns>
    public static RFC3161TSAUpdateDataContract TransformToUpdate(RFC3161TSAModel model)
    {
      // The update conversion adds VersionNumber on top of the plain fields and skips audit data.
      RFC3161TSAUpdateDataContract dc = null;

      if (model != null)
      {
        dc = new RFC3161TSAUpdateDataContract();
        if (model != null)
        {
           dc.InternalUID = model.InternalUID;
        }
        if (model.GeneratedTime != null && model.GeneratedTime.HasValue)
        {
          dc.GeneratedTime = model.GeneratedTime.Value.Value;
        }
        if (model.TimeStampToken != null && model.TimeStampToken.HasValue)
        {
          dc.TimeStampToken = model.TimeStampToken.Value;
        }
        if (model.Id != null && model.Id.HasValue)
        {
          dc.Id = model.Id.Value.Value;
        }
        // VersionNumber is copied only for updates. A wrapper with no value leaves the contract's
        // default in place.
        if (model.VersionNumber != null && model.VersionNumber.HasValue)
        {
          dc.VersionNumber = model.VersionNumber.Value.Value;
        }
      }

      return dc;
    }

    /// <summary>
    /// Transform model (tree) to data contract
    /// </summary>
    /// <param name="models">Models list to transform</param>
    /// <returns></returns>
    public static CustomListDataContract<RFC3161TSAUpdateDataContract> TransformToUpdate(NodeBase<RFC3161TSAModelValueNode> models)
    {
      // Each child is converted with TransformToUpdate, so every item carries its VersionNumber
      // when the model has one.
      CustomListDataContract<RFC3161TSAUpdateDataContract> dataContracts = null;

      if (models != null && models.HasChildNodes)
      {
        dataContracts = new CustomListDataContract<RFC3161TSAUpdateDataContract>();
        dataContracts.Items = new CustomList<RFC3161TSAUpdateDataContract>();

        foreach (var model in models.ChildNodes)
        {
          dataContracts.Items.Add(TransformToUpdate(model.Value));
        }
      }

      return dataContracts;
    }

    /// <summary>
    /// Transform model (class) to data contract
    /// </summary>
    /// <param name="model">Model to transform</param>
    /// <returns></returns>
    public static RFC3161TSACreateDataContract TransformToCreate(RFC3161TSAModel model)
    {
      // The create conversion copies only InternalUID, GeneratedTime, TimeStampToken and Id, with
      // no VersionNumber and no audit data.
      RFC3161TSACreateDataContract dc = null;

      if (model != null)
      {
        dc = new RFC3161TSACreateDataContract();
        if (model != null)
        {
           dc.InternalUID = model.InternalUID;
        }
        if (model.GeneratedTime != null && model.GeneratedTime.HasValue)
        {
          dc.GeneratedTime = model.GeneratedTime.Value.Value;
        }
        if (model.TimeStampToken != null && model.TimeStampToken.HasValue)
        {
          dc.TimeStampToken = model.TimeStampToken.Value;
        }
        if (model.Id != null && model.Id.HasValue)
        {
          dc.Id = model.Id.Value.Value;
        }
      }

      return dc;
    }

    /// <summary>
    /// Transform model (tree) to data contract
    /// </summary>
    /// <param name="models">Models list to transform</param>
    /// <returns></returns>
    public static CustomListDataContract<RFC3161TSACreateDataContract> TransformToCreate(NodeBase<RFC3161TSAModelValueNode> models)
    {
      // A null or childless tree yields null; otherwise the items are converted with
      // TransformToCreate in child order.
      CustomListDataContract<RFC3161TSACreateDataContract> dataContracts = null;

      if (models != null && models.HasChildNodes)
      {
        dataContracts = new CustomListDataContract<RFC3161TSACreateDataContract>();
        dataContracts.Items = new CustomList<RFC3161TSACreateDataContract>();

        foreach (var model in models.ChildNodes)
        {
          dataContracts.Items.Add(TransformToCreate(model.Value));
        }
      }

      return dataContracts;
    }

    /// <summary>
    /// Transforms data contract to model
    /// </summary>
    /// <param name="model"></param>
    /// <param name="dc"></param>
    /// <returns></returns>
    public static RFC3161TSAModel Transform(RFC3161TSAModel model, RFC3161TSADataContract dc)
    {
      if(dc != null)
      {
        if (model == null)
        {
          model = new RFC3161TSAModel();
        }
      
  // Unlike the search-parameter conversion, these fields are copied without null checks, so every
  // value in the contract replaces the model's, including defaults. OriginalValue is again set to
  // match each one.
  model.InternalUID = dc.InternalUID;
  model.Id.Value = dc.Id;
  model.Id.OriginalValue = model.Id.Value;
  model.GeneratedTime.Value = dc.GeneratedTime;
  model.GeneratedTime.OriginalValue = model.GeneratedTime.Value;
  model.TimeStampToken.Value = dc.TimeStampToken;
  model.TimeStampToken.OriginalValue = model.TimeStampToken.Value;
        // Audit fields are filled from the contract after the data fields, on the same model
        // instance that is returned.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }

      return model;
    }

  }
}
