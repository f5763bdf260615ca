/*
 * Converts rows of the result set of reply documents looked up by request reference from the MVC
 * model to the service data contract, one row at a time or for a whole node list. The list
 * overload delegates to the single-row overload for each child node, so the null and unset-field
 * rules of the single-row conversion apply to every element.
 */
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
    /// Returns null for a null model. InternalUID is copied unconditionally. TagId, TagDocId and
    /// DocumentId take the inner Value once HasValue holds, while TagName and Description are
    /// assigned as wrapped, and any field without a value is left at the contract's initial value.
    /// </summary>
    public static GetReplyDocumentsByRequestReferenceQueryResultSetDataContract Transform(GetReplyDocumentsByRequestReferenceQueryResultSetModel model)
    {
      GetReplyDocumentsByRequestReferenceQueryResultSetDataContract dataContract = null;
      if (model != null)
      {
        dataContract = new GetReplyDocumentsByRequestReferenceQueryResultSetDataContract();
        if (model != null)
        {
          dataContract.InternalUID = model.InternalUID;
        }
        if (model.TagId != null && model.TagId.HasValue)
        {
          dataContract.TagId = model.TagId.Value.Value;
        }
        if (model.TagName != null && model.TagName.HasValue)
        {
          dataContract.TagName = model.TagName.Value;
        }
        if (model.TagDocId != null && model.TagDocId.HasValue)
        {
          dataContract.TagDocId = model.TagDocId.Value.Value;
        }
        if (model.DocumentId != null && model.DocumentId.HasValue)
        {
          dataContract.DocumentId = model.DocumentId.Value.Value;
        }
        if (model.Description != null && model.Description.HasValue)
        {
          dataContract.Description = model.Description.Value;
        }
      }
      return dataContract;
    }
    
    /// <summary>
    /// A null node or one without children gives null instead of an empty list. Otherwise the
    /// result holds one contract per child, in child order, including null for a child whose Value
    /// is null.
    /// </summary>
    public static CustomListDataContract<GetReplyDocumentsByRequestReferenceQueryResultSetDataContract> Transform(NodeBase<GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<GetReplyDocumentsByRequestReferenceQueryResultSetDataContract> dataContracts = null;      
      if (models != null && models.HasChildNodes)
      {
        dataContracts = new CustomListDataContract<GetReplyDocumentsByRequestReferenceQueryResultSetDataContract>();
        dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetReplyDocumentsByRequestReferenceQueryResultSetDataContract>();
        foreach (GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode node in models.ChildNodes)
        {          
          dataContracts.Items.Add(Transform(node.Value));
        }
      }
      return dataContracts;
    }
#endregion
  }
}
