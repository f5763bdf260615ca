/*
 * Maps tendering data between service contracts and MVC models. Update and create contracts for a
 * payment-authorization responsible are copied into a model, with each field's Value and
 * OriginalValue set together. The list overloads merge a batch of contracts into a node tree keyed
 * by InternalUID, reusing existing nodes and appending new ones. In the other direction, a
 * bidders-reply query result model is copied into its contract field by field, and a node tree of
 * such models becomes a list contract. Each list overload calls its single-item overload for every
 * entry.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System.Linq;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.SOA;
  using AlneDex.Services.Community.Contracts.Tendering;

  /// <summary>
  /// Provides functions to tranform MVC- <-> AS-Models
  /// </summary>
  public static partial class TenderingModelsAdapter
  {
    /// <summary>
    /// Transforms DataContract to MVCModel
    /// </summary>
    /// <param name="model"><see cref="ResponsibleForPaymentAuthorizationModel"/> to MVCModel</param>
    /// <param name="dc"><see cref="ResponsibleForPaymentAuthorizationUpdateDataContract"/> to be transformed</param>
    /// <returns>Transformed <see cref="ResponsibleForPaymentAuthorizationModel"/></returns>
    public static ResponsibleForPaymentAuthorizationModel Transform(ResponsibleForPaymentAuthorizationModel model, ResponsibleForPaymentAuthorizationUpdateDataContract dc)
    {
      // A null contract returns the model argument untouched, which may itself be null. A non-null
      // model is overwritten in place rather than copied, and the list overload relies on this
      // when it refreshes an existing node.
      if (dc != null)
      {
        if (model == null)
        {
          model = new ResponsibleForPaymentAuthorizationModel();
        }
        // InternalUID is a plain property, not a Value/OriginalValue pair. It is the key the list
        // overload uses to match contracts to existing nodes.
        model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
        // Copying the just-assigned Value into OriginalValue makes current and original agree
        // right after loading. The same pairing is repeated for every tracked field below.
        model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code;
        model.Code.OriginalValue = model.Code.Value;
                model.TypeOfDocument.Value = dc.TypeOfDocument;
        model.TypeOfDocument.OriginalValue = model.TypeOfDocument.Value;
                model.DocumentNumber.Value = dc.DocumentNumber;
        model.DocumentNumber.OriginalValue = model.DocumentNumber.Value;
                model.WasNotified.Value = dc.WasNotified;
        model.WasNotified.OriginalValue = model.WasNotified.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
        model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // When the contract's id is null, nothing is assigned. An existing model therefore
                // keeps its previous id and original id, and a new model keeps its constructor
                // default.
                if (dc.ContractDetailResponsiblesForPaymentAuthorizationId.HasValue)
        {
                    model.ContractDetailResponsiblesForPaymentAuthorizationId.Value = dc.ContractDetailResponsiblesForPaymentAuthorizationId;
          model.ContractDetailResponsiblesForPaymentAuthorizationId.OriginalValue = model.ContractDetailResponsiblesForPaymentAuthorizationId.Value;
        }
                // Only the update contract carries VersionNumber; the create overload has no
                // equivalent step.
                model.VersionNumber.Value = dc.VersionNumber;
        model.VersionNumber.OriginalValue = model.VersionNumber.Value;
        
      }

      return model;
    }

    /// <summary>
    /// Transforms NodeDataContract to NodeModel
    /// </summary>
    /// <param name="list"><see cref="NodeBase<ResponsibleForPaymentAuthorizationModelValueNode>"/> to MVCModel</param>
    ///   <param name="dcs"><see cref="CustomListDataContract<ResponsibleForPaymentAuthorizationUpdateDataContract>"/> to be transformed</param>
    /// <returns>Transformed <see cref="NodeBase<ResponsibleForPaymentAuthorizationModelValueNode>"/></returns>
    public static NodeBase<ResponsibleForPaymentAuthorizationModelValueNode> Transform(NodeBase<ResponsibleForPaymentAuthorizationModelValueNode> list, CustomListDataContract<ResponsibleForPaymentAuthorizationUpdateDataContract> dcs)
    {
      // A null or empty batch returns the list argument as passed. No tree is created and
      // HasMoreChildNodes is not touched, so a caller passing null gets null back.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<ResponsibleForPaymentAuthorizationModelValueNode>();
        }

        // The paging flag is copied from the contract list before any items are merged.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Indexes the nodes already in the tree by InternalUID. The existing child nodes must have
        // distinct InternalUIDs, or ToDictionary throws.
        var modelList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        ResponsibleForPaymentAuthorizationModel model;
        foreach (ResponsibleForPaymentAuthorizationUpdateDataContract dc in dcs.Items)
        {
          if (!modelList.ContainsKey(dc.InternalUID))
          {
            model = Transform((ResponsibleForPaymentAuthorizationModel)null, dc);
            list.AddChildNode(new ResponsibleForPaymentAuthorizationModelValueNode(model));
            // Registering the new model lets a later contract in the same batch with the same
            // InternalUID update this node instead of adding a second one. For example, items A,
            // B, A yield two nodes, and node A holds the values of the last A.
            modelList.Add(dc.InternalUID, model);
          }
          else
          {
            // The return value is ignored because the single-item overload fills the same instance
            // that the tree already holds.
            Transform(modelList[dc.InternalUID], dc);
          }
        }
      }

      return list;
    }
    
    /// <summary>
    /// Transforms DataContract to MVCModel
    /// </summary>
    /// <param name="model"><see cref="ResponsibleForPaymentAuthorizationModel"/> to MVCModel</param>
    /// <param name="dc"><see cref="ResponsibleForPaymentAuthorizationCreateDataContract"/> to be transformed</param>
    /// <returns>Transformed <see cref="ResponsibleForPaymentAuthorizationModel"/></returns>
    public static ResponsibleForPaymentAuthorizationModel Transform(ResponsibleForPaymentAuthorizationModel model, ResponsibleForPaymentAuthorizationCreateDataContract dc)
    {
      // Mirrors the update overload field for field, except that VersionNumber is not copied.
      if (dc != null)
      {
        if (model == null)
        {
          model = new ResponsibleForPaymentAuthorizationModel();
        }
        model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code;
        model.Code.OriginalValue = model.Code.Value;
                model.TypeOfDocument.Value = dc.TypeOfDocument;
        model.TypeOfDocument.OriginalValue = model.TypeOfDocument.Value;
                model.DocumentNumber.Value = dc.DocumentNumber;
        model.DocumentNumber.OriginalValue = model.DocumentNumber.Value;
                model.WasNotified.Value = dc.WasNotified;
        model.WasNotified.OriginalValue = model.WasNotified.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
        model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.ContractDetailResponsiblesForPaymentAuthorizationId.HasValue)
        {
                    model.ContractDetailResponsiblesForPaymentAuthorizationId.Value = dc.ContractDetailResponsiblesForPaymentAuthorizationId;
          model.ContractDetailResponsiblesForPaymentAuthorizationId.OriginalValue = model.ContractDetailResponsiblesForPaymentAuthorizationId.Value;
        }
        
      }

      return model;
    }

    /// <summary>
    /// Transforms NodeDataContract to NodeModel
    /// </summary>
    /// <param name="list"><see cref="NodeBase<ResponsibleForPaymentAuthorizationModelValueNode>"/> to MVCModel</param>
    ///   <param name="dcs"><see cref="CustomListDataContract<ResponsibleForPaymentAuthorizationCreateDataContract>"/> to be transformed</param>
    /// <returns>Transformed <see cref="NodeBase<ResponsibleForPaymentAuthorizationModelValueNode>"/></returns>
    public static NodeBase<ResponsibleForPaymentAuthorizationModelValueNode> Transform(NodeBase<ResponsibleForPaymentAuthorizationModelValueNode> list, CustomListDataContract<ResponsibleForPaymentAuthorizationCreateDataContract> dcs)
    {
      // Same merge as the update-contract list overload: empty or null input returns the list
      // unchanged, and otherwise matching InternalUIDs are refreshed and new ones appended.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<ResponsibleForPaymentAuthorizationModelValueNode>();
        }

        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Requires distinct InternalUIDs among the existing nodes, as ToDictionary throws on a
        // duplicate key.
        var modelList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        ResponsibleForPaymentAuthorizationModel model;
        foreach (ResponsibleForPaymentAuthorizationCreateDataContract dc in dcs.Items)
        {
          if (!modelList.ContainsKey(dc.InternalUID))
          {
            model = Transform((ResponsibleForPaymentAuthorizationModel)null, dc);
            list.AddChildNode(new ResponsibleForPaymentAuthorizationModelValueNode(model));
            modelList.Add(dc.InternalUID, model);
          }
          else
          {
            Transform(modelList[dc.InternalUID], dc);
          }
        }
      }

      return list;
    }
    
    
    /// <summary>
    /// Transforms MVCModel to DataContract
    /// </summary>
    /// <param name="model">GetProcedureBiddersRepliesListItemByIdQueryResultSetModel to be transformed</param>
    /// <returns>Transformed GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract</returns>
    public static GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract Transform(GetProcedureBiddersRepliesListItemByIdQueryResultSetModel model)
    {
      // A null model yields a null contract, not an empty one.
      GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract dc = null;
      if (model != null)
      {
        dc = new GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract();
        if (model != null)
        {
          dc.InternalUID = model.InternalUID;
        }
                // Each field is copied only when its wrapper exists and reports HasValue.
                // Otherwise the contract field keeps its default, so an absent model value is
                // never sent as an explicit null.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
        {
                    dc.CompanyCode = model.CompanyCode.Value;
        }
                if (model.ArrivalDateTime != null && model.ArrivalDateTime.HasValue)
        {
                    dc.ArrivalDateTime = model.ArrivalDateTime.Value;
        }
                if (model.SubmissionType != null && model.SubmissionType.HasValue)
        {
                    // Unlike the other fields, Value is read twice here, so the contract receives
                    // the inner value of the wrapped one.
                    dc.SubmissionType = model.SubmissionType.Value.Value;
        }
                if (model.ReplyReference != null && model.ReplyReference.HasValue)
        {
                    dc.ReplyReference = model.ReplyReference.Value;
        }
                if (model.SubmissionReceiptId != null && model.SubmissionReceiptId.HasValue)
        {
                    dc.SubmissionReceiptId = model.SubmissionReceiptId.Value;
        }
                if (model.ContractNoticeReference != null && model.ContractNoticeReference.HasValue)
        {
                    dc.ContractNoticeReference = model.ContractNoticeReference.Value;
        }
                if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
        {
                    dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
        }
                if (model.BuyerPPI != null && model.BuyerPPI.HasValue)
        {
                    // BuyerPPI is the last field copied; any contract field not listed above keeps
                    // the value set by the contract's constructor.
                    dc.BuyerPPI = model.BuyerPPI.Value;
        }
        
      }

      return dc;
    }

    /// <summary>
    /// Transforms MVCModel to DataContract
    /// </summary>
    /// <param name="models">CollectionBase of GetProcedureBiddersRepliesListItemByIdQueryResultSetModel to be transformed</param>
    /// <returns>Transformed GetProcedureBiddersRepliesListItemByIdQueryResultSetCustomDataContracts</returns>
    public static CustomListDataContract<GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract> Transform(NodeBase<GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode> models)
    {
      // A null tree, or one without child nodes, yields null rather than an empty list contract,
      // so callers must check for null.
      CustomListDataContract<GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract> dcs = null;
      if (models != null && models.HasChildNodes == true)
      {
        dcs = new CustomListDataContract<GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract>();
        // Items is created explicitly here because the new list contract is filled through it.
        dcs.Items = new CustomList<GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract>();
        foreach (GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode o in models.ChildNodes)
        {
          // Items keep the child-node order. A child whose Value is null adds a null entry, and
          // HasMoreEntities is never set from the tree.
          dcs.Items.Add(Transform(o.Value));
        }
      }

      return dcs;
    }
  }
}
