/*
 * Merges a batch of request external integration data contracts into a tree node's children. A
 * contract whose InternalUID is not yet present becomes a new child node, built by the single-item
 * Transform overload. A contract whose UID is already present is passed with its existing model to
 * that same overload instead.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region RequestExternalIntegrationDataModel

        public static NodeBase<RequestExternalIntegrationDataModelValueNode> Transform(NodeBase<RequestExternalIntegrationDataModelValueNode> list, CustomListDataContract<RequestExternalIntegrationDataCreateDataContract> dcs)
        {
            // For a null or empty batch, nothing is changed and list is returned as passed, which
            // may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RequestExternalIntegrationDataModelValueNode>();
                }

                // This flag is only overwritten when the batch has items.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // If list already holds two children with the same InternalUID, ToDictionary
                // throws.
                Dictionary<Guid, RequestExternalIntegrationDataModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!dict.ContainsKey(item.InternalUID))
                    {
                        RequestExternalIntegrationDataModel newValue = TenderingModelsAdapter.Transform((RequestExternalIntegrationDataModel)null, item);

                        list.AddChildNode(new RequestExternalIntegrationDataModelValueNode(newValue));
                        // Registering the new model here means a repeated UID later in the same
                        // batch goes to the update branch rather than adding a second node.
                        dict.Add(item.InternalUID, newValue);
                    }
                    else
                    {
                        // The existing node is kept and the call's return value is discarded.
                        TenderingModelsAdapter.Transform(dict[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        #endregion RequestExternalIntegrationDataModel
    }
}
