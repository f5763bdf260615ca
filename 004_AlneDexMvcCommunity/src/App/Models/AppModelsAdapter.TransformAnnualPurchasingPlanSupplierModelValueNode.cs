/*
 * Merges a page of supplier data contracts into a tree node of supplier model value nodes,
 * creating the node when none is given. Existing child models are indexed by InternalUID. A
 * contract with an unseen UID is transformed into a new model and appended as a child. A contract
 * with a known UID is passed, with its existing model, to the single-item Transform overload.
 */
using System.Linq;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.ReferenceData.Services.Contracts.Reference;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Receiver.Services.Contracts.AppEngage;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.SOA.Security;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Assets;
using AlneDex.Services.Community.Contracts.Improvements;
using AlneDex.Services.Community.Contracts.Logs;
using Fenlalio.CommonLibrary.Web.ZebraCrossing;
using Fenlalio.Proxy;
using AlneDex.Mvc.Community.Webforms.Viewer;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.StringUtil;
using AlneDex.Services.Communit.Contracts.Contact;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.SOA.Search.DataContracts;
using AlneDex.CertificateValidator.Client;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.SOA.AssetRelationship.DataContracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.DataContracts;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        public static NodeBase<AnnualPurchasingPlanSupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanSupplierModelValueNode> list, CustomListDataContract<AnnualPurchasingPlanSupplierDataContract> dcs)
        {
            // With a null or empty dcs, list is returned as passed in, possibly null, and
            // HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AnnualPurchasingPlanSupplierModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children already share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);


                foreach (AnnualPurchasingPlanSupplierDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        AnnualPurchasingPlanSupplierModel m = Transform((AnnualPurchasingPlanSupplierModel)null, dc);
                        list.AddChildNode(new AnnualPurchasingPlanSupplierModelValueNode(m));
                        // Recording the new model means a second contract with the same UID in
                        // this batch takes the else branch instead of adding a duplicate node.
                        dict.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The return value is ignored, so only changes made to the passed model
                        // itself carry over.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
