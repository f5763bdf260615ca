/*
 * Maps rows of the result set listing contract notice messages before interest between the MVC
 * model and the service data contract. The single-row overloads copy InternalUID, MessageId,
 * MessageType, ObjectReference, Subject, MessageDate and AmendmentUniqueIdentifier, and the list
 * overloads apply them to each element. Reading a contract into a model sets each field's value
 * and original value to the same thing. Merging a contract list into a node list keys models by
 * InternalUID, so a reloaded result updates the rows already held and appends only unseen ones.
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
    /// Returns null for a null model. MessageId, MessageType and MessageDate take the inner Value
    /// only after HasValue confirms one is there, while ObjectReference, Subject and
    /// AmendmentUniqueIdentifier are assigned as wrapped.
    /// </summary>
    public static GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract Transform(GetContractNoticeMessagesBeforeInterestQueryResultSetModel model)
    {
      GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract dataContract = null;
      if (model != null)
      {
        dataContract = new GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract();
        if (model != null)
        {
          dataContract.InternalUID = model.InternalUID;
        }
        // A field whose wrapper is null or has no value is skipped, leaving the data contract's
        // initial value.
        if (model.MessageId != null && model.MessageId.HasValue)
        {
          dataContract.MessageId = model.MessageId.Value.Value;
        }
        if (model.MessageType != null && model.MessageType.HasValue)
        {
          dataContract.MessageType = model.MessageType.Value.Value;
        }
        if (model.ObjectReference != null && model.ObjectReference.HasValue)
        {
          dataContract.ObjectReference = model.ObjectReference.Value;
        }
        if (model.Subject != null && model.Subject.HasValue)
        {
          dataContract.Subject = model.Subject.Value;
        }
        if (model.MessageDate != null && model.MessageDate.HasValue)
        {
          dataContract.MessageDate = model.MessageDate.Value.Value;
        }
        if (model.AmendmentUniqueIdentifier != null && model.AmendmentUniqueIdentifier.HasValue)
        {
          dataContract.AmendmentUniqueIdentifier = model.AmendmentUniqueIdentifier.Value;
        }
      }
      return dataContract;
    }
    
    /// <summary>
    /// Yields null rather than an empty list when there are no child nodes; otherwise it yields one
    /// contract per child, in child order.
    /// </summary>
    public static CustomListDataContract<GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract> Transform(NodeBase<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract> dataContracts = null;      
      if (models != null && models.HasChildNodes)
      {
        dataContracts = new CustomListDataContract<GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract>();
        dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract>();
        foreach (GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode node in models.ChildNodes)
        {          
          dataContracts.Items.Add(Transform(node.Value));
        }
      }
      return dataContracts;
    }

    /// <summary>
    /// Unlike the model-to-contract direction, every field is assigned from dc unconditionally, so
    /// a model passed in is fully overwritten. The model is returned unchanged when dc is null and
    /// created when model is null.
    /// </summary>
    public static GetContractNoticeMessagesBeforeInterestQueryResultSetModel Transform(GetContractNoticeMessagesBeforeInterestQueryResultSetModel model, GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract dc)
    {
      if (dc != null)
      {  
        if (model == null)
        {
         model = new GetContractNoticeMessagesBeforeInterestQueryResultSetModel();
        }

        model.InternalUID = dc.InternalUID;
        // Setting OriginalValue from the value just written makes each field's value and original
        // value start out equal.
        model.MessageId.Value = dc.MessageId;  
        model.MessageId.OriginalValue = model.MessageId.Value;
        model.MessageType.Value = dc.MessageType;  
        model.MessageType.OriginalValue = model.MessageType.Value;
        model.ObjectReference.Value = dc.ObjectReference;  
        model.ObjectReference.OriginalValue = model.ObjectReference.Value;
        model.Subject.Value = dc.Subject;  
        model.Subject.OriginalValue = model.Subject.Value;
        model.MessageDate.Value = dc.MessageDate;  
        model.MessageDate.OriginalValue = model.MessageDate.Value;
        model.AmendmentUniqueIdentifier.Value = dc.AmendmentUniqueIdentifier;  
        model.AmendmentUniqueIdentifier.OriginalValue = model.AmendmentUniqueIdentifier.Value;
      }
      return model;
    }

    /// <summary>
    /// Leaves list untouched, and possibly null, if dcs is null or empty. HasMoreChildNodes mirrors
    /// dcs.HasMoreEntities only when items arrive.
    /// </summary>
    public static NodeBase<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode> Transform(NodeBase<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode> list, CustomListDataContract<GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode>();
        }

        list.HasMoreChildNodes = dcs.HasMoreEntities;
        
        // Building the lookup throws if existing nodes already share an InternalUID. Nodes whose
        // InternalUID is absent from dcs are kept.
        Dictionary<Guid, GetContractNoticeMessagesBeforeInterestQueryResultSetModel> existingModels = list.ToDictionary((GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode o) => o.Value.InternalUID, o => o.Value);
        
        foreach (GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract dataContract in dcs.Items)
        {
          // For example, existing rows 1 and 2 merged with contracts 2 and 3 give row 2
          // overwritten in place and row 3 appended. Adding to existingModels makes a duplicate
          // InternalUID within dcs update the row just appended.
          if (!existingModels.ContainsKey(dataContract.InternalUID))
          {
            GetContractNoticeMessagesBeforeInterestQueryResultSetModel model = Transform((GetContractNoticeMessagesBeforeInterestQueryResultSetModel)null, dataContract);
            list.AddChildNode(new GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode(model));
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
