/*
 * Translates tendering view-model trees to service data contracts and back. Each
 * TransformToCUDList splits an edited collection into create, update and delete lists, calling
 * TransformToCreate or TransformToUpdate per item and copying RemovedIds into DeletedEntities. The
 * matching Transform hands the reverse step, applying a CUD contract to an existing node tree, to
 * ModelsAdapterHelper.TransformLists. The enum-list Transform pairs wrap each data contract in a
 * value node under a fresh NodeBase, or collect node values back into a CustomListDataContract,
 * carrying the more-items flag across in both directions.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  public static partial class TenderingModelsAdapter
  {
    /// <summary>
    /// Returns null when model is null, or when it holds no values and no removed ids. The contract
    /// and each of its three lists are created only when the first item that needs them appears, so
    /// any list the caller gets back is either null or has at least one entry.
    /// </summary>
    public static ContractNoticeCUDListDataContract TransformToCUDList(ContractNoticeModelValueNodeCollectionValueNode model)
    {

      ContractNoticeCUDListDataContract dc = null;
      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (var m in model.Value)
          {
            // A missing or non-positive Id marks an item that is not yet stored: Id null or 0 goes
            // to NewEntities through TransformToCreate, while Id 42 goes to ExistingEntities
            // through TransformToUpdate.
            if (m.Value.Id.HasValue == false || m.Value.Id.Value <= 0)
            {
              if (dc == null)
                  dc = new ContractNoticeCUDListDataContract();
              // Items is assigned together with the wrapper, before any Add call on it, so the
              // wrapper always has a backing list once it exists.
              if (dc.NewEntities == null)
              {
                dc.NewEntities = new CustomListDataContract<ContractNoticeCreateDataContract>();
                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeCreateDataContract>();
              }
              dc.NewEntities.Add(TransformToCreate(m.Value));
            }
            else
            {
              if (dc == null)
                  dc = new ContractNoticeCUDListDataContract();
              if (dc.ExistingEntities == null)
              {
                dc.ExistingEntities = new CustomListDataContract<ContractNoticeUpdateDataContract>();
                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeUpdateDataContract>();
              }
              dc.ExistingEntities.Add(TransformToUpdate(m.Value));
            }
          }
        }

        // Deletions are read even when HasValue is false, so a collection whose items were all
        // removed still yields a contract with only DeletedEntities set.
        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {
          if (dc == null)
            dc = new ContractNoticeCUDListDataContract();
          if (dc.DeletedEntities == null)
          {
            dc.DeletedEntities = new CustomListDataContract<long>();
            dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
          }
          // Ids are copied as given, with no check for duplicates or for ids that also appear
          // among the updated items.
          foreach (var id in model.RemovedIds)
            dc.DeletedEntities.Add(id);
        }
      }

      return dc;
    }

    /// <summary>
    /// Takes the existing node tree and the CUD contract, and the result comes from
    /// ModelsAdapterHelper.TransformLists with a new empty NodeBase as the target. The two
    /// Transform arguments are method groups, and the delegate types that TransformLists declares
    /// decide which overloads they bind to.
    /// </summary>
    public static NodeBase<ContractNoticeModelValueNode> Transform(NodeBase<ContractNoticeModelValueNode> list, ContractNoticeCUDListDataContract dc)
    {

      return ModelsAdapterHelper.TransformLists<ContractNoticeCUDListDataContract, ContractNoticeCreateDataContract, ContractNoticeUpdateDataContract, ContractNoticeModelValueNode, ContractNoticeModel>(dc, list, new NodeBase<ContractNoticeModelValueNode>(),
         Transform,
         Transform);
    }

    /// <summary>
    /// Same splitting as the contract-notice version above, applied to bidder-reply envelope items.
    /// A missing or non-positive Id means create and any other Id means update. Removed ids become
    /// deletions, and null comes back when there is nothing to send.
    /// </summary>
    public static ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract TransformToCUDList(ProcedureBiddersRepliesListItemEnvelopeModelValueNodeCollectionValueNode model)
    {

      ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract dc = null;
      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (var m in model.Value)
          {
            if (m.Value.Id.HasValue == false || m.Value.Id.Value <= 0)
            {
              if (dc == null)
                  dc = new ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract();
              if (dc.NewEntities == null)
              {
                dc.NewEntities = new CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeCreateDataContract>();
                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureBiddersRepliesListItemEnvelopeCreateDataContract>();
              }
              dc.NewEntities.Add(TransformToCreate(m.Value));
            }
            else
            {
              if (dc == null)
                  dc = new ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract();
              if (dc.ExistingEntities == null)
              {
                dc.ExistingEntities = new CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract>();
                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract>();
              }
              dc.ExistingEntities.Add(TransformToUpdate(m.Value));
            }
          }
        }

        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {
          if (dc == null)
            dc = new ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract();
          if (dc.DeletedEntities == null)
          {
            dc.DeletedEntities = new CustomListDataContract<long>();
            dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
          }
          foreach (var id in model.RemovedIds)
            dc.DeletedEntities.Add(id);
        }
      }

      return dc;
    }

    /// <summary>
    /// Reverse mapping for envelope lists, built the same way as the contract-notice one through
    /// TransformLists.
    /// </summary>
    public static NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode> list, ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract dc)
    {

      return ModelsAdapterHelper.TransformLists<ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract, ProcedureBiddersRepliesListItemEnvelopeCreateDataContract, ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract, ProcedureBiddersRepliesListItemEnvelopeModelValueNode, ProcedureBiddersRepliesListItemEnvelopeModel>(dc, list, new NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode>(),
         Transform,
         Transform);
    }

    /// <summary>
    /// When the source is null or empty, a null list is replaced by an empty node and any other
    /// list is returned unchanged, so the method never returns null. When enumDcList has items, a
    /// new NodeBase is built from them and the child nodes of the passed list are not carried over.
    /// HasMoreEntities is copied into HasMoreChildNodes so the more-items flag is kept.
    /// </summary>
    public static NodeBase<ContractNoticeTypeValueNode> Transform(NodeBase<ContractNoticeTypeValueNode> list, CustomListDataContract<ContractNoticeTypeDataContract> enumDcList)
    {
      if (list == null)
        list = new NodeBase<ContractNoticeTypeValueNode>();
      if (enumDcList != null && enumDcList.Count > 0)
      {
        list = new NodeBase<ContractNoticeTypeValueNode>();
        list.HasMoreChildNodes = enumDcList.HasMoreEntities;
        foreach (var itemDc in enumDcList.Items)
        {
          list.AddChildNode(new ContractNoticeTypeValueNode(itemDc));
        }
      }
      return list;
    }

    /// <summary>
    /// Always returns a non-null contract. Items and HasMoreEntities are set here only when node
    /// has children; for a null or childless node the freshly constructed contract is returned as
    /// is.
    /// </summary>
    public static CustomListDataContract<ContractNoticeTypeDataContract> Transform(NodeBase<ContractNoticeTypeValueNode> node)
    {
      CustomListDataContract<ContractNoticeTypeDataContract> result = new CustomListDataContract<ContractNoticeTypeDataContract>();
      if (node != null && node.ChildNodesCount > 0)
      {
        result = new CustomListDataContract<ContractNoticeTypeDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeTypeDataContract>();
        result.HasMoreEntities = node.HasMoreChildNodes;
        foreach (var m in node.ChildNodes)
        {
          // Children with no value, or whose value node has no value, are skipped, so the result
          // can hold fewer items than ChildNodesCount: three children with one empty give two
          // items.
          if (m.HasValue && m.Value.HasValue)
            result.Items.Add(m.Value.Value);
        }
      }
      return result;
    }

    /// <summary>
    /// Same build as the contract-notice type version. A non-null node is always returned, and a
    /// non-empty source replaces the incoming list with new
    /// ReplyEnvelopeConfidentialStatusValueNode children.
    /// </summary>
    public static NodeBase<ReplyEnvelopeConfidentialStatusValueNode> Transform(NodeBase<ReplyEnvelopeConfidentialStatusValueNode> list, CustomListDataContract<ReplyEnvelopeConfidentialStatusDataContract> enumDcList)
    {
      if (list == null)
        list = new NodeBase<ReplyEnvelopeConfidentialStatusValueNode>();
      if (enumDcList != null && enumDcList.Count > 0)
      {
        list = new NodeBase<ReplyEnvelopeConfidentialStatusValueNode>();
        list.HasMoreChildNodes = enumDcList.HasMoreEntities;
        foreach (var itemDc in enumDcList.Items)
        {
          list.AddChildNode(new ReplyEnvelopeConfidentialStatusValueNode(itemDc));
        }
      }
      return list;
    }

    /// <summary>
    /// Collects confidential-status values back out of the node. Empty child values are dropped,
    /// and HasMoreChildNodes is copied to HasMoreEntities.
    /// </summary>
    public static CustomListDataContract<ReplyEnvelopeConfidentialStatusDataContract> Transform(NodeBase<ReplyEnvelopeConfidentialStatusValueNode> node)
    {
      CustomListDataContract<ReplyEnvelopeConfidentialStatusDataContract> result = new CustomListDataContract<ReplyEnvelopeConfidentialStatusDataContract>();
      if (node != null && node.ChildNodesCount > 0)
      {
        result = new CustomListDataContract<ReplyEnvelopeConfidentialStatusDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReplyEnvelopeConfidentialStatusDataContract>();
        result.HasMoreEntities = node.HasMoreChildNodes;
        foreach (var m in node.ChildNodes)
        {
          if (m.HasValue && m.Value.HasValue)
            result.Items.Add(m.Value.Value);
        }
      }
      return result;
    }

    /// <summary>
    /// Wraps each change-type contract in its own value node under a new node when the source has
    /// entries. Otherwise it returns the incoming list, or a new empty one when that list is null.
    /// </summary>
    public static NodeBase<AmendmentNoticeDetailChangeTypeValueNode> Transform(NodeBase<AmendmentNoticeDetailChangeTypeValueNode> list, CustomListDataContract<AmendmentNoticeDetailChangeTypeDataContract> enumDcList)
    {
      if (list == null)
        list = new NodeBase<AmendmentNoticeDetailChangeTypeValueNode>();
      if (enumDcList != null && enumDcList.Count > 0)
      {
        list = new NodeBase<AmendmentNoticeDetailChangeTypeValueNode>();
        list.HasMoreChildNodes = enumDcList.HasMoreEntities;
        foreach (var itemDc in enumDcList.Items)
        {
          list.AddChildNode(new AmendmentNoticeDetailChangeTypeValueNode(itemDc));
        }
      }
      return list;
    }

    /// <summary>
    /// Reverse of the method above; because empty children are skipped, the item count can be below
    /// ChildNodesCount.
    /// </summary>
    public static CustomListDataContract<AmendmentNoticeDetailChangeTypeDataContract> Transform(NodeBase<AmendmentNoticeDetailChangeTypeValueNode> node)
    {
      CustomListDataContract<AmendmentNoticeDetailChangeTypeDataContract> result = new CustomListDataContract<AmendmentNoticeDetailChangeTypeDataContract>();
      if (node != null && node.ChildNodesCount > 0)
      {
        result = new CustomListDataContract<AmendmentNoticeDetailChangeTypeDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AmendmentNoticeDetailChangeTypeDataContract>();
        result.HasMoreEntities = node.HasMoreChildNodes;
        foreach (var m in node.ChildNodes)
        {
          if (m.HasValue && m.Value.HasValue)
            result.Items.Add(m.Value.Value);
        }
      }
      return result;
    }

    /// <summary>
    /// Order-parameter version of the same mapping. A null or empty source leaves list as given, or
    /// creates it when null; otherwise a new node holds one child per item, with the more-items
    /// flag copied.
    /// </summary>
    public static NodeBase<ContractNoticeGetByVersionDateOrderParamValueNode> Transform(NodeBase<ContractNoticeGetByVersionDateOrderParamValueNode> list, CustomListDataContract<ContractNoticeGetByVersionDateOrderParamDataContract> enumDcList)
    {
      if (list == null)
        list = new NodeBase<ContractNoticeGetByVersionDateOrderParamValueNode>();
      if (enumDcList != null && enumDcList.Count > 0)
      {
        list = new NodeBase<ContractNoticeGetByVersionDateOrderParamValueNode>();
        list.HasMoreChildNodes = enumDcList.HasMoreEntities;
        foreach (var itemDc in enumDcList.Items)
        {
          list.AddChildNode(new ContractNoticeGetByVersionDateOrderParamValueNode(itemDc));
        }
      }
      return list;
    }
  }
}
