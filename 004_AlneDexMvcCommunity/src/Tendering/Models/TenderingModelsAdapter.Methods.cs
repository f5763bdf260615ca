/*
 * Converts the query parameters for reading a public contract notice between the MVC model, whose
 * fields are value wrappers, and the service data contract. It works in both directions, for
 * single items or for node lists. The list overloads call the single-item overloads for each
 * element. The model-to-contract path copies only wrapper fields that report a value. The
 * contract-to-model path writes each value and its original value together, and the list merge
 * matches existing nodes by InternalUID, so repeated service results update models in place
 * instead of duplicating them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Web;

using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
namespace AlneDex.Mvc.Community.Tendering.Models
{
  public static partial class TenderingModelsAdapter
  {
    #region Methods
    /// <summary>
    /// Returns null for a null model. InternalUID is always copied, while ContractNoticeId and
    /// GetAuditFields are copied only when their wrapper exists and reports a value, so an unset
    /// field leaves the data contract's initial value in place.
    /// </summary>
    public static GetPublicContractNoticeQueryParametersDataContract Transform(GetPublicContractNoticeQueryParametersModel model)
    {
      GetPublicContractNoticeQueryParametersDataContract dataContract = null;
      if (model != null)
      {
        dataContract = new GetPublicContractNoticeQueryParametersDataContract();
        if (model != null)
        {
          dataContract.InternalUID = model.InternalUID;
        }
        if (model.ContractNoticeId != null && model.ContractNoticeId.HasValue)
        {
          dataContract.ContractNoticeId = model.ContractNoticeId.Value.Value;
        }
        if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
        {
          dataContract.GetAuditFields = model.GetAuditFields.Value;
        }
      }
      return dataContract;
    }
    
    /// <summary>
    /// Returns null, not an empty list, when the node is null or has no children. Otherwise each
    /// child's Value goes through the single-item Transform in child order, so a child with a null
    /// Value contributes a null item.
    /// </summary>
    public static CustomListDataContract<GetPublicContractNoticeQueryParametersDataContract> Transform(NodeBase<GetPublicContractNoticeQueryParametersModelValueNode> models)
    {
      CustomListDataContract<GetPublicContractNoticeQueryParametersDataContract> dataContracts = null;      
      if (models != null && models.HasChildNodes)
      {
        dataContracts = new CustomListDataContract<GetPublicContractNoticeQueryParametersDataContract>();
        dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPublicContractNoticeQueryParametersDataContract>();
        foreach (GetPublicContractNoticeQueryParametersModelValueNode node in models.ChildNodes)
        {          
          dataContracts.Items.Add(Transform(node.Value));
        }
      }
      return dataContracts;
    }

    /// <summary>
    /// With a null dc the model passed in is returned as is, possibly null, and a null model is
    /// created otherwise. GetAuditFields is only overwritten when dc carries a value; otherwise the
    /// model keeps its previous one.
    /// </summary>
    public static GetPublicContractNoticeQueryParametersModel Transform(GetPublicContractNoticeQueryParametersModel model, GetPublicContractNoticeQueryParametersDataContract dc)
    {
      if (dc != null)
      {  
        if (model == null)
        {
         model = new GetPublicContractNoticeQueryParametersModel();
        }

        model.InternalUID = dc.InternalUID;
        model.ContractNoticeId.Value = dc.ContractNoticeId;  
        // Writing OriginalValue from the value just set leaves the two equal after loading.
        model.ContractNoticeId.OriginalValue = model.ContractNoticeId.Value;
        if (dc.GetAuditFields != null && dc.GetAuditFields.HasValue)
        {
          model.GetAuditFields.Value = dc.GetAuditFields;  
          model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
        }
      }
      return model;
    }

    /// <summary>
    /// When dcs is null or empty, nothing changes and list is returned as is, possibly null;
    /// HasMoreChildNodes is only refreshed when items arrive.
    /// </summary>
    public static NodeBase<GetPublicContractNoticeQueryParametersModelValueNode> Transform(NodeBase<GetPublicContractNoticeQueryParametersModelValueNode> list, CustomListDataContract<GetPublicContractNoticeQueryParametersDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<GetPublicContractNoticeQueryParametersModelValueNode>();
        }

        list.HasMoreChildNodes = dcs.HasMoreEntities;
        
        // Building the lookup throws if two existing nodes share an InternalUID. For example,
        // nodes A and B merged with contracts B and C update B in place, append C and keep A,
        // giving A, B, C.
        Dictionary<Guid, GetPublicContractNoticeQueryParametersModel> existingModels = list.ToDictionary((GetPublicContractNoticeQueryParametersModelValueNode o) => o.Value.InternalUID, o => o.Value);
        
        foreach (GetPublicContractNoticeQueryParametersDataContract dataContract in dcs.Items)
        {
          // New models are added to the dictionary, so a repeated InternalUID later in dcs updates
          // the model just created instead of adding a second node.
          if (!existingModels.ContainsKey(dataContract.InternalUID))
          {
            GetPublicContractNoticeQueryParametersModel model = Transform((GetPublicContractNoticeQueryParametersModel)null, dataContract);
            list.AddChildNode(new GetPublicContractNoticeQueryParametersModelValueNode(model));
            existingModels.Add(dataContract.InternalUID, model);
          }
          else
          {
            Transform(existingModels[dataContract.InternalUID], dataContract);
          }
        }
      }
      return list;
    }
#endregion
  }
}
