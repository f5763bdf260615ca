/*
 * Merges a batch of recognized-certificate data contracts into a tree of model nodes, matching
 * items by InternalUID. Contracts with an unseen ID become new child nodes built by the
 * single-item Transform overload, and contracts with a known ID are passed to that overload with
 * the existing model.
 */
using AlneDex.Services.Community.Contracts.Certificatekb;

using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MVC;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ReferenceData.Mvc.Client;
using Newtonsoft.Json;
using System.Linq;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
		#region RecognizedCertificateModel - When adding new attributes add to transform method!

        public static NodeBase<RecognizedCertificateModelValueNode> Transform(NodeBase<RecognizedCertificateModelValueNode> list, CustomListDataContract<RecognizedCertificateDataContract> dcs)
        {
            // When dcs is null or empty, list comes back as passed, even null, and
            // HasMoreChildNodes is left as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RecognizedCertificateModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID.
                Dictionary<Guid, RecognizedCertificateModel> internalUIDMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RecognizedCertificateModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!internalUIDMap.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        RecognizedCertificateModelValueNode node = new RecognizedCertificateModelValueNode(model);
                        list.AddChildNode(node);
                        // Recording the new model lets a later contract with the same ID in this
                        // batch update it instead of adding a second node.
                        internalUIDMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(internalUIDMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
	}
}
