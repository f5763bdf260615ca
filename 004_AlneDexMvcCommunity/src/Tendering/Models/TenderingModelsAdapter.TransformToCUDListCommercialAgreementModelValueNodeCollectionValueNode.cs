/*
 * Converts edited tree-model collections for three tendering entity kinds (commercial agreements,
 * amendment notices and contract document roles) into create/update/delete lists for the service
 * contracts. It also maps such a list, together with a node list, back to a node tree. For each
 * kind, TransformToCUDList sorts the model's items by Id into new or existing entities and copies
 * its removed ids into deleted entities. Transform hands a CUD list and the current node list to
 * ModelsAdapterHelper.TransformLists. Per-item conversion goes through this class's
 * TransformToCreate, TransformToUpdate and Transform overloads. The three regions differ only in
 * their types, so a change to one usually belongs in all three.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  public static partial class TenderingModelsAdapter
  {
    #region CommercialAgreement
    public static CommercialAgreementCUDListDataContract TransformToCUDList(CommercialAgreementModelValueNodeCollectionValueNode model)
    {
      // The result stays null until an item or a removed id needs a container. A null model, or
      // one with no values and no removed ids, therefore returns null rather than an empty list,
      // and callers must handle null.
      CommercialAgreementCUDListDataContract cudList = null;

      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (var item in model.Value)
          {
            // A missing, zero or negative Id is treated as new and becomes a create, and any
            // positive Id becomes an update. For example, items with Ids null, 0 and 42 give two
            // creates and one update. item.Value is read without a null check, so every item must
            // carry a value.
            if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
            {
              if (cudList == null)
              {
                cudList = new CommercialAgreementCUDListDataContract();
              }

              // Each sub-list is created together with its Items on first use, so Add only runs
              // once Items exists. NewEntities stays null when every item has a positive Id.
              if (cudList.NewEntities == null)
              {
                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CommercialAgreementCreateDataContract>();
                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CommercialAgreementCreateDataContract>();
              }

              cudList.NewEntities.Add(TransformToCreate(item.Value));
            }
            else
            {
              if (cudList == null)
              {
                cudList = new CommercialAgreementCUDListDataContract();
              }

              if (cudList.ExistingEntities == null)
              {
                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CommercialAgreementUpdateDataContract>();
                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CommercialAgreementUpdateDataContract>();
              }

              cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
            }
          }
        }

        // Removed ids are handled even when HasValue is false, so a model with no values but some
        // removed ids still yields a list with only DeletedEntities set. Continuing the example,
        // RemovedIds {7, 9} adds two deleted ids beside the two creates and one update.
        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {
          if (cudList == null)
          {
            cudList = new CommercialAgreementCUDListDataContract();
          }

          if (cudList.DeletedEntities == null)
          {
            cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
          }

          // Ids are copied in enumeration order with no de-duplication, so a repeated id appears
          // twice in DeletedEntities.
          foreach (var item in model.RemovedIds)
          {
            cudList.DeletedEntities.Add(item);
          }
        }
      }

      return cudList;
    }

    public static NodeBase<CommercialAgreementModelValueNode> Transform(NodeBase<CommercialAgreementModelValueNode> list, CommercialAgreementCUDListDataContract dc)
    {
      // The generic arguments fix the CUD, create, update, node and model types. C# overload
      // resolution binds the two Transform method groups against TransformLists' delegate
      // parameters, so renaming or retyping those overloads changes which ones are passed. A fresh
      // empty NodeBase is supplied as the third argument on every call.
      return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<CommercialAgreementCUDListDataContract, CommercialAgreementCreateDataContract, CommercialAgreementUpdateDataContract, CommercialAgreementModelValueNode, CommercialAgreementModel>(dc, list, new NodeBase<CommercialAgreementModelValueNode>(), Transform, Transform);
    }
    #endregion

    #region AmendmentNotice
    /// <summary>
    /// Applies the same partition as for commercial agreements: a missing or non-positive Id goes
    /// to NewEntities, a positive Id goes to ExistingEntities, and RemovedIds goes to
    /// DeletedEntities.
    /// </summary>
    public static AmendmentNoticeCUDListDataContract TransformToCUDList(AmendmentNoticeModelValueNodeCollectionValueNode model)
    {
      AmendmentNoticeCUDListDataContract cudList = null;

      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (var item in model.Value)
          {
            // An amendment notice with Id -1 is still a create, because only values above zero
            // count as existing.
            if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
            {
              if (cudList == null)
              {
                cudList = new AmendmentNoticeCUDListDataContract();
              }

              if (cudList.NewEntities == null)
              {
                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AmendmentNoticeCreateDataContract>();
                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AmendmentNoticeCreateDataContract>();
              }

              cudList.NewEntities.Add(TransformToCreate(item.Value));
            }
            else
            {
              if (cudList == null)
              {
                cudList = new AmendmentNoticeCUDListDataContract();
              }

              if (cudList.ExistingEntities == null)
              {
                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AmendmentNoticeUpdateDataContract>();
                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AmendmentNoticeUpdateDataContract>();
              }

              cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
            }
          }
        }

        // The null check comes before Count is read, so a model whose RemovedIds was never set is
        // accepted and simply produces no deletions.
        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {
          if (cudList == null)
          {
            cudList = new AmendmentNoticeCUDListDataContract();
          }

          if (cudList.DeletedEntities == null)
          {
            cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
          }

          foreach (var item in model.RemovedIds)
          {
            cudList.DeletedEntities.Add(item);
          }
        }
      }

      return cudList;
    }

    public static NodeBase<AmendmentNoticeModelValueNode> Transform(NodeBase<AmendmentNoticeModelValueNode> list, AmendmentNoticeCUDListDataContract dc)
    {
      // This call mirrors the commercial agreement Transform with the amendment notice types,
      // including a new empty NodeBase per call.
      return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AmendmentNoticeCUDListDataContract, AmendmentNoticeCreateDataContract, AmendmentNoticeUpdateDataContract, AmendmentNoticeModelValueNode, AmendmentNoticeModel>(dc, list, new NodeBase<AmendmentNoticeModelValueNode>(), Transform, Transform);
    }
    #endregion

    #region ContractDocumentRole
    /// <summary>
    /// Contract document roles follow the same rules, so a model holding only items with Ids 3 and
    /// 8 returns a list whose NewEntities and DeletedEntities stay null and whose ExistingEntities
    /// holds two updates.
    /// </summary>
    public static ContractDocumentRoleCUDListDataContract TransformToCUDList(ContractDocumentRoleModelValueNodeCollectionValueNode model)
    {
      ContractDocumentRoleCUDListDataContract cudList = null;

      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (var item in model.Value)
          {
            if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
            {
              if (cudList == null)
              {
                cudList = new ContractDocumentRoleCUDListDataContract();
              }

              if (cudList.NewEntities == null)
              {
                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractDocumentRoleCreateDataContract>();
                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRoleCreateDataContract>();
              }

              cudList.NewEntities.Add(TransformToCreate(item.Value));
            }
            else
            {
              if (cudList == null)
              {
                cudList = new ContractDocumentRoleCUDListDataContract();
              }

              if (cudList.ExistingEntities == null)
              {
                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractDocumentRoleUpdateDataContract>();
                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRoleUpdateDataContract>();
              }

              cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
            }
          }
        }

        // DeletedEntities is created only when at least one removed id exists, which keeps it null
        // rather than empty in every other case.
        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {
          if (cudList == null)
          {
            cudList = new ContractDocumentRoleCUDListDataContract();
          }

          if (cudList.DeletedEntities == null)
          {
            cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
          }

          foreach (var item in model.RemovedIds)
          {
            cudList.DeletedEntities.Add(item);
          }
        }
      }

      return cudList;
    }

    public static NodeBase<ContractDocumentRoleModelValueNode> Transform(NodeBase<ContractDocumentRoleModelValueNode> list, ContractDocumentRoleCUDListDataContract dc)
    {
      // The contract document role types are passed in the same order as in the other regions: CUD
      // list, create, update, value node, then model.
      return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<ContractDocumentRoleCUDListDataContract, ContractDocumentRoleCreateDataContract, ContractDocumentRoleUpdateDataContract, ContractDocumentRoleModelValueNode, ContractDocumentRoleModel>(dc, list, new NodeBase<ContractDocumentRoleModelValueNode>(), Transform, Transform);
    }
    #endregion
  }
}
