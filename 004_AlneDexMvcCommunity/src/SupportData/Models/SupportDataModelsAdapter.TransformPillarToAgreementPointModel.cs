/*
 * Maps pillar-to-agreement-point entities both ways between MVC models and service data contracts,
 * in three forms: full, create and update contracts. Model-to-contract methods copy only the
 * wrapper fields that hold a value, and their list forms walk a NodeBase's child nodes and call
 * the single-item method for each node. Contract-to-model methods fill a given model or create
 * one, setting each wrapper's Value and OriginalValue together. Their list forms merge contracts
 * into a node tree keyed by InternalUID. Only the full-contract pair carries audit data; the
 * update pair also carries VersionNumber.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;    
    using Fenlalio.CommonLibrary.Collections;    
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.SupportData;
  
  
  /// <summary>
  /// Adapter's to transform MVC models to DataContracts and vice-versa for entity <see cref="PillarToAgreementPointModel" />.
  /// </summary>
  public static partial class SupportDataModelsAdapter
  {
    // transforms to PillarToAgreementPointDataContract
    #region Methods -> Transform(PillarToAgreementPointModel)
    /// <summary>
    /// Transforms PillarToAgreementPointModel to PillarToAgreementPointDataContract
    /// </summary>
    /// <param name="model">Model entity of type PillarToAgreementPointModel</param>
    /// <returns>PillarToAgreementPointDataContract</returns>
    public static PillarToAgreementPointDataContract Transform(PillarToAgreementPointModel model)
    {
      // Starts as null so a null model yields a null contract rather than an empty one; callers
      // must handle a null result.
      PillarToAgreementPointDataContract dc = null;
      if (model != null)
      {
        dc = new PillarToAgreementPointDataContract();
  if (model != null)
  {
    dc.InternalUID = model.InternalUID;
  }
  // Each optional field is copied only when its wrapper exists and holds a value; otherwise the
  // contract keeps whatever default its constructor gives that property.
  if (model.PillarExternalID != null && model.PillarExternalID.HasValue)
  {
    dc.PillarExternalID = model.PillarExternalID.Value;
  }
  if (model.Id != null && model.Id.HasValue)
  {
    // Id's Value is itself nullable, so a second Value unwraps it to the plain identifier; the
    // HasValue test above is what keeps this from throwing.
    dc.Id = model.Id.Value.Value;
  }
  if (model.ParentId != null && model.ParentId.HasValue)
  {
    dc.ParentId = model.ParentId.Value;
  }
        // Audit fields are copied here only for the full contract; the create and update forms
        // below never call FillAuditData.
        ModelHelper.FillAuditData(dc, model);
      }
      return dc;
    }
    #endregion
    
    #region Methods -> Transform(NodeBase<PillarToAgreementPointModelValueNode>)
    /// <summary>
    /// Transforms NodeBase<PillarToAgreementPointModelValueNode> to CustomListDataContract<PillarToAgreementPointDataContract>
    /// </summary>
    /// <param name="models">Model entities of type PillarToAgreementPointModel</param>
    /// <returns>CustomListDataContract<PillarToAgreementPointDataContract></returns>
    public static CustomListDataContract<PillarToAgreementPointDataContract> Transform(NodeBase<PillarToAgreementPointModelValueNode> models)
    {
      // A null node, or one with no child nodes, gives back null rather than an empty list, so an
      // empty tree and a missing tree look the same to the caller.
      CustomListDataContract<PillarToAgreementPointDataContract> dcs = null;
      if ((models != null) && (models.HasChildNodes))
      {
        dcs = new CustomListDataContract<PillarToAgreementPointDataContract>();
        dcs.Items = new CustomList<PillarToAgreementPointDataContract>();
        // Items follow the order in which ChildNodes enumerates. A node whose Value is null adds a
        // null entry, because the single-item Transform returns null for a null model.
        foreach (PillarToAgreementPointModelValueNode node in models.ChildNodes)
        {
          dcs.Items.Add(Transform(node.Value));
        }
      }
      return dcs;
    }
    #endregion
    
    #region Methods -> TransformToCreate(PillarToAgreementPointModel)
    /// <summary>
    /// Transforms PillarToAgreementPointModel to PillarToAgreementPointCreateDataContract
    /// </summary>
    /// <param name="model">Model entity of type PillarToAgreementPointModel</param>
    /// <returns>PillarToAgreementPointCreateDataContract</returns>
    public static PillarToAgreementPointCreateDataContract TransformToCreate(PillarToAgreementPointModel model)
    {
      // Same field mapping as Transform, minus the audit step, producing the contract used for
      // creation; returns null for a null model.
      PillarToAgreementPointCreateDataContract dc = null;
      if (model != null)
      {
        dc = new PillarToAgreementPointCreateDataContract();
  if (model != null)
  {
    dc.InternalUID = model.InternalUID;
  }
  if (model.PillarExternalID != null && model.PillarExternalID.HasValue)
  {
    dc.PillarExternalID = model.PillarExternalID.Value;
  }
  if (model.Id != null && model.Id.HasValue)
  {
    dc.Id = model.Id.Value.Value;
  }
  if (model.ParentId != null && model.ParentId.HasValue)
  {
    dc.ParentId = model.ParentId.Value;
  }
      }
      // Null only when the model was null; otherwise a contract carrying InternalUID plus
      // whichever identifiers were set.
      return dc;
    }
    #endregion
    
    #region Methods -> TransformToCreate(NodeBase<PillarToAgreementPointModelValueNode>)
    /// <summary>
    /// Transforms NodeBase<PillarToAgreementPointModelValueNode> to CustomListDataContract<PillarToAgreementPointCreateDataContract>
    /// </summary>
    /// <param name="models">Model entities of type PillarToAgreementPointModel</param>
    /// <returns>CustomListDataContract<PillarToAgreementPointCreateDataContract></returns>
    public static CustomListDataContract<PillarToAgreementPointCreateDataContract> TransformToCreate(NodeBase<PillarToAgreementPointModelValueNode> models)
    {
      CustomListDataContract<PillarToAgreementPointCreateDataContract> dcs = null;
      if ((models != null) && (models.HasChildNodes))
      {
        dcs = new CustomListDataContract<PillarToAgreementPointCreateDataContract>();
        dcs.Items = new CustomList<PillarToAgreementPointCreateDataContract>();
        foreach (PillarToAgreementPointModelValueNode node in models.ChildNodes)
        {
          dcs.Items.Add(TransformToCreate(node.Value));
        }
      }
      return dcs;
    }
    #endregion
    
    #region Methods -> TransformToUpdate(PillarToAgreementPointModels)
    /// <summary>
    /// Transforms PillarToAgreementPointModel to PillarToAgreementPointUpdateDataContract
    /// </summary>
    /// <param name="model">Model entity of type PillarToAgreementPointModel</param>
    /// <returns>PillarToAgreementPointUpdateDataContract</returns>
    public static PillarToAgreementPointUpdateDataContract TransformToUpdate(PillarToAgreementPointModel model)
    {
      // Same mapping as the create form, with VersionNumber added; audit data is not copied here
      // either.
      PillarToAgreementPointUpdateDataContract dc = null;
      if (model != null)
      {
        dc = new PillarToAgreementPointUpdateDataContract();
  if (model != null)
  {
    dc.InternalUID = model.InternalUID;
  }
  if (model.PillarExternalID != null && model.PillarExternalID.HasValue)
  {
    dc.PillarExternalID = model.PillarExternalID.Value;
  }
  if (model.Id != null && model.Id.HasValue)
  {
    dc.Id = model.Id.Value.Value;
  }
  if (model.ParentId != null && model.ParentId.HasValue)
  {
    dc.ParentId = model.ParentId.Value;
  }
  if (model.VersionNumber != null && model.VersionNumber.HasValue)
  {
    // VersionNumber is unwrapped twice like Id. It is copied only when present, so a model without
    // one leaves the contract at its default.
    dc.VersionNumber = model.VersionNumber.Value.Value;
  }
      }
      return dc;
    }
    #endregion
    
    #region Methods -> TransformToUpdate(NodeBase<PillarToAgreementPointModelValueNode>)
    /// <summary>
    /// Transforms NodeBase<PillarToAgreementPointModelValueNode> to CustomListDataContract<PillarToAgreementPointUpdateDataContract>
    /// </summary>
    /// <param name="models">Model entities of type PillarToAgreementPointModel</param>
    /// <returns>CustomListDataContract<PillarToAgreementPointUpdateDataContract></returns>
    public static CustomListDataContract<PillarToAgreementPointUpdateDataContract> TransformToUpdate(NodeBase<PillarToAgreementPointModelValueNode> models)
    {
      CustomListDataContract<PillarToAgreementPointUpdateDataContract> dcs = null;
      // As with the other list forms, a null or childless node gives null, and each child is run
      // through the single-item TransformToUpdate in enumeration order.
      if ((models != null) && (models.HasChildNodes))
      {
        dcs = new CustomListDataContract<PillarToAgreementPointUpdateDataContract>();
        dcs.Items = new CustomList<PillarToAgreementPointUpdateDataContract>();
        foreach (PillarToAgreementPointModelValueNode node in models.ChildNodes)
        {
          dcs.Items.Add(TransformToUpdate(node.Value));
        }
      }
      return dcs;
    }
    #endregion
    
    #region Methods -> Transform(model, PillarToAgreementPointDataContract)
    /// <summary>
    /// Transforms PillarToAgreementPointDataContract into a PillarToAgreementPointModel
    /// </summary>
    /// <param name="model">Entity model to update</param>
    /// <param name="dc">Data contract to use for the update - PillarToAgreementPointDataContract.</param>
    /// <returns>PillarToAgreementPointModel.</returns>
    public static PillarToAgreementPointModel Transform(PillarToAgreementPointModel model, PillarToAgreementPointDataContract dc)
    {
      // A null contract leaves the model untouched and returns it as passed, which may itself be
      // null.
      if (dc != null)
      {
        // Passing null asks for a fresh model; the list merge below relies on this to build models
        // for unseen entries.
        if (model == null)
        {
          model = new PillarToAgreementPointModel();
        }
  // InternalUID, Id and PillarExternalID are always overwritten, so loading into an existing model
  // replaces these even when the contract carries defaults.
  model.InternalUID = dc.InternalUID;
  model.Id.Value = dc.Id;
  // Setting OriginalValue to the newly loaded Value makes the loaded data the baseline, so value
  // and original match right after loading.
  model.Id.OriginalValue = model.Id.Value;
  model.PillarExternalID.Value = dc.PillarExternalID;
  model.PillarExternalID.OriginalValue = model.PillarExternalID.Value;
  // ParentId is set only when the contract has one; a contract with no ParentId leaves an existing
  // model's ParentId and its original value as they were.
  if (dc.ParentId.HasValue)
  {
    model.ParentId.Value = dc.ParentId;
    model.ParentId.OriginalValue = model.ParentId.Value;
  }
        // Audit fields flow back into the model only in this full-contract overload.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }
      return model;
    }
    #endregion
    
    #region Methods -> Transform(NodeBase<PillarToAgreementPointModelValueNode>, CustomListDataContract<PillarToAgreementPointDataContract>)
    /// <summary>
    /// Transforms a CustomListDataContract<PillarToAgreementPointDataContract> into a NodeBase<PillarToAgreementPointModelValueNode>
    /// </summary>
    /// <param name="dcs">Data contracts to use for the update - CustomList<PillarToAgreementPointDataContract>.</param>
    /// <param name="list">List Model to update</param>
    /// <returns>NodeBase<PillarToAgreementPointModelValueNode>.</returns>
    public static NodeBase<PillarToAgreementPointModelValueNode> Transform(NodeBase<PillarToAgreementPointModelValueNode> list, CustomListDataContract<PillarToAgreementPointDataContract> dcs)
    {
      // A null or empty contract list returns the node list unchanged, possibly null, and leaves
      // its HasMoreChildNodes flag alone.
      if ((dcs != null) && (dcs.Count > 0))
      {
        if (list == null)
        {
          list = new NodeBase<PillarToAgreementPointModelValueNode>();
        }
        // Copies the contract's HasMoreEntities flag onto the node list before merging.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Indexes the models already in the tree by InternalUID. ToDictionary throws
        // ArgumentException if two existing nodes share an InternalUID, so the tree must hold each
        // one at most once.
        Dictionary<Guid, PillarToAgreementPointModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach(PillarToAgreementPointDataContract entry in dcs.Items)
        {
          // Entries must be non-null; a null entry throws when its InternalUID is read. Nodes
          // whose InternalUID is absent from the contracts are kept, never removed.
          if (!existingModels.ContainsKey(entry.InternalUID))
          {
            // The cast selects the single-model overload rather than the node-list one, and null
            // makes it build a new model.
            PillarToAgreementPointModel model = Transform((PillarToAgreementPointModel)null, entry);
            list.AddChildNode(new PillarToAgreementPointModelValueNode(model));
            // Recording the new model means a later entry with the same InternalUID updates it
            // instead of adding a second node. Example: entries A, B, A give two new nodes, and
            // the second A overwrites the first A's fields.
            existingModels.Add(entry.InternalUID, model);
          }
          else
          {
            // A match is updated in place, so the node keeps its position in the tree and only its
            // model's fields change.
            Transform(existingModels[entry.InternalUID], entry);
          }
        }
      }
      // Returns the same instance that was passed, or the new one created above, so callers should
      // use the result when they passed null.
      return list;
    }
    #endregion
    
    #region Methods -> Transform(model, PillarToAgreementPointCreateDataContract)
    /// <summary>
    /// Transforms PillarToAgreementPointCreateDataContract into a PillarToAgreementPointModel
    /// </summary>
    /// <param name="model">Entity model to update</param>
    /// <param name="dc">Data contract to use for the update - PillarToAgreementPointCreateDataContract.</param>
    /// <returns>PillarToAgreementPointModel.</returns>
    public static PillarToAgreementPointModel Transform(PillarToAgreementPointModel model, PillarToAgreementPointCreateDataContract dc)
    {
      // Same loading rules as the full-contract overload: a null contract returns the model as
      // passed, and a null model is replaced by a new one.
      if (dc != null)
      {
        if (model == null)
        {
          model = new PillarToAgreementPointModel();
        }
  model.InternalUID = dc.InternalUID;
  model.Id.Value = dc.Id;
  model.Id.OriginalValue = model.Id.Value;
  model.PillarExternalID.Value = dc.PillarExternalID;
  model.PillarExternalID.OriginalValue = model.PillarExternalID.Value;
  // As in the full form, a missing ParentId leaves the model's existing parent untouched, and no
  // audit data is read from a create contract.
  if (dc.ParentId.HasValue)
  {
    model.ParentId.Value = dc.ParentId;
    model.ParentId.OriginalValue = model.ParentId.Value;
  }
      }
      // The model, new or updated; null only when both arguments were null.
      return model;
    }
    #endregion
    
    #region Methods -> Transform(NodeBase<PillarToAgreementPointModelValueNode>, CustomListDataContract<PillarToAgreementPointCreateDataContract>)
    /// <summary>
    /// Transforms a CustomListDataContract<PillarToAgreementPointCreateDataContract> into a NodeBase<PillarToAgreementPointModelValueNode>
    /// </summary>
    /// <param name="dcs">Data contracts to use for the update - CustomList<PillarToAgreementPointCreateDataContract>.</param>
    /// <param name="list">List Model to update</param>
    /// <returns>NodeBase<PillarToAgreementPointModelValueNode>.</returns>
    public static NodeBase<PillarToAgreementPointModelValueNode> Transform(NodeBase<PillarToAgreementPointModelValueNode> list, CustomListDataContract<PillarToAgreementPointCreateDataContract> dcs)
    {
      // Merge for create contracts: same early return, flag copy and InternalUID-keyed
      // update-or-append as the full-contract list overload.
      if ((dcs != null) && (dcs.Count > 0))
      {
        if (list == null)
        {
          list = new NodeBase<PillarToAgreementPointModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Throws on duplicate InternalUIDs already in the tree, as in the other merges.
        Dictionary<Guid, PillarToAgreementPointModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach(PillarToAgreementPointCreateDataContract entry in dcs.Items)
        {
          // New InternalUIDs get a fresh node and are recorded so repeats in the same batch update
          // that node; known ones are updated in place.
          if (!existingModels.ContainsKey(entry.InternalUID))
          {
            PillarToAgreementPointModel model = Transform((PillarToAgreementPointModel)null, entry);
            list.AddChildNode(new PillarToAgreementPointModelValueNode(model));
            existingModels.Add(entry.InternalUID, model);
          }
          else
          {
            Transform(existingModels[entry.InternalUID], entry);
          }
        }
      }
      return list;
    }
    #endregion
    
    #region Methods -> Transform(model, PillarToAgreementPointUpdateDataContract)
    /// <summary>
    /// Transforms PillarToAgreementPointUpdateDataContract into a PillarToAgreementPointModel
    /// </summary>
    /// <param name="model">Entity model to update</param>
    /// <param name="dc">Data contract to use for the update - PillarToAgreementPointUpdateDataContract.</param>
    /// <returns>PillarToAgreementPointModel.</returns>
    public static PillarToAgreementPointModel Transform(PillarToAgreementPointModel model, PillarToAgreementPointUpdateDataContract dc)
    {
      // Same loading as the create overload, plus VersionNumber; no audit data is read.
      if (dc != null)
      {
        if (model == null)
        {
          model = new PillarToAgreementPointModel();
        }
  model.InternalUID = dc.InternalUID;
  model.Id.Value = dc.Id;
  model.Id.OriginalValue = model.Id.Value;
  model.PillarExternalID.Value = dc.PillarExternalID;
  model.PillarExternalID.OriginalValue = model.PillarExternalID.Value;
  if (dc.ParentId.HasValue)
  {
    model.ParentId.Value = dc.ParentId;
    model.ParentId.OriginalValue = model.ParentId.Value;
  }
  // VersionNumber is always overwritten and becomes the new original, unlike ParentId, which is
  // skipped when the contract has none.
  model.VersionNumber.Value = dc.VersionNumber;
  model.VersionNumber.OriginalValue = model.VersionNumber.Value;
      }
      return model;
    }
    #endregion
    
    #region Methods -> Transform(NodeBase<PillarToAgreementPointModelValueNode>, CustomListDataContract<PillarToAgreementPointUpdateDataContract>)
    /// <summary>
    /// Transforms a CustomListDataContract<PillarToAgreementPointUpdateDataContract> into a NodeBase<PillarToAgreementPointModelValueNode>
    /// </summary>
    /// <param name="dcs">Data contracts to use for the update - CustomList<PillarToAgreementPointUpdateDataContract>.</param>
    /// <param name="list">List Model to update</param>
    /// <returns>NodeBase<PillarToAgreementPointModelValueNode>.</returns>
    public static NodeBase<PillarToAgreementPointModelValueNode> Transform(NodeBase<PillarToAgreementPointModelValueNode> list, CustomListDataContract<PillarToAgreementPointUpdateDataContract> dcs)
    {
      // Merge for update contracts: a null or empty batch returns the list untouched; otherwise
      // HasMoreEntities is copied and entries are merged by InternalUID.
      if ((dcs != null) && (dcs.Count > 0))
      {
        if (list == null)
        {
          list = new NodeBase<PillarToAgreementPointModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Existing nodes are indexed by InternalUID; duplicates among them make ToDictionary throw
        // before any entry is applied.
        Dictionary<Guid, PillarToAgreementPointModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach(PillarToAgreementPointUpdateDataContract entry in dcs.Items)
        {
          if (!existingModels.ContainsKey(entry.InternalUID))
          {
            PillarToAgreementPointModel model = Transform((PillarToAgreementPointModel)null, entry);
            list.AddChildNode(new PillarToAgreementPointModelValueNode(model));
            existingModels.Add(entry.InternalUID, model);
          }
          else
          {
            // Applying an update contract to a matched model also replaces its VersionNumber and
            // original VersionNumber.
            Transform(existingModels[entry.InternalUID], entry);
          }
        }
      }
      // Existing nodes absent from the batch remain, so the result holds the union of prior nodes
      // and batch entries.
      return list;
    }
    #endregion
  }
}
