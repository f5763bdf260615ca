/*
 * Merges a page of recognized-certificate update contracts into a tree of value nodes, matching
 * items by InternalUID. A lookup of the existing child models is built first; contracts with new
 * ids get new child nodes, and contracts with known ids are passed to the per-item Transform
 * overload together with their existing model.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Provides «TEntityDTO» to «TEntityMVC» adaptation for all requested models.
    /// </summary>
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Transforms «CustomListDataContract&lt;RecognizedCertificateUpdateDataContract&gt;» set of entities to «NodeBase&lt;RecognizedCertificateModelValueNode &gt;» model.
        /// </summary>
        /// <param name="list">existing model object</param>
        /// <param name="dcs">«CustomListDataContract&lt;RecognizedCertificateUpdateDataContract&gt;» object</param>
        public static NodeBase<RecognizedCertificateModelValueNode> Transform(NodeBase<RecognizedCertificateModelValueNode> list, CustomListDataContract<RecognizedCertificateUpdateDataContract> dcs)
        {
            // A null or empty page returns the list unchanged, even when it is null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RecognizedCertificateModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws on duplicate keys, so existing children must have distinct
                // InternalUIDs.
                var modelDatas = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RecognizedCertificateModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!modelDatas.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((RecognizedCertificateModel)null, dc);
                        list.AddChildNode(new RecognizedCertificateModelValueNode(model));
                        // Registering the new model means a repeated id later in the same page
                        // updates this model instead of adding a second node.
                        modelDatas.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so only changes made to the passed model
                        // take effect.
                        CertificatekbModelsAdapter.Transform(modelDatas[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
