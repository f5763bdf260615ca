/*
 * Turns a tree of request external integration data nodes into a list contract of create
 * contracts, converting each child node's model with the single-model TransformToCreate overload
 * and keeping child order.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  public static partial class TenderingModelsAdapter
  {
    public static CustomListDataContract<RequestExternalIntegrationDataCreateDataContract> TransformToCreate(NodeBase<RequestExternalIntegrationDataModelValueNode> models)
    {
      CustomListDataContract<RequestExternalIntegrationDataCreateDataContract> results = null;

      // A null tree or one without children yields null rather than an empty list, so callers must
      // check for null.
      if (models != null && models.HasChildNodes)
      {
        results = new CustomListDataContract<RequestExternalIntegrationDataCreateDataContract>();
        results.Items = new CustomList<RequestExternalIntegrationDataCreateDataContract>();

        foreach (RequestExternalIntegrationDataModelValueNode value in models.ChildNodes)
        {
          // The cast exposes the node's wrapped model; a child of another node type would throw
          // InvalidCastException.
          results.Items.Add(TransformToCreate(((ValueNodeBase<RequestExternalIntegrationDataModel, INode>)value).Value));
        }
      }

      return results;
    }
  }
}
