// The logged action kinds of a service response put into the models adapter's value nodes, which the EldeDex logging management's
// init calls: the transform stands in CertificatekbModels.Adapter.cs, a piece beside the CUD list transforms of models and contracts
// that are in no file, so it is out of the build; written as the adapter's other enumeration list pieces (22) write theirs.
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class CertificatekbModelsAdapter
    {
        public static NodeBase<ActionTypeLoggingValueNode> Transform(NodeBase<ActionTypeLoggingValueNode> list, CustomListDataContract<ActionTypeLoggingDataContract> enumDcList)
        {
            list = list ?? new NodeBase<ActionTypeLoggingValueNode>();
            if (enumDcList == null || enumDcList.Count == 0)
                return list;
            list = new NodeBase<ActionTypeLoggingValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            foreach (ActionTypeLoggingDataContract dc in enumDcList.Items)
                list.AddChildNode(new ActionTypeLoggingValueNode(dc));
            return list;
        }
    }
}
