// The logged action kinds and the certificate types of a service response put into the models adapter's value nodes, which the
// EldeDex logging and recognized certificate managements' inits call: the transforms stand in CertificatekbModels.Adapter.cs, a piece
// beside the CUD list transforms of models and contracts that are in no file, so it is out of the build; written as the adapter's
// other enumeration list pieces (22) write theirs.
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class CertificatekbModelsAdapter
    {
        public static NodeBase<ActionTypeLoggingValueNode> Transform(NodeBase<ActionTypeLoggingValueNode> list, CustomListDataContract<ActionTypeLoggingDataContract> enumDcList)
        {
            return ModelsAdapterHelper.TransformEnumList(list, enumDcList, dc => new ActionTypeLoggingValueNode(dc));
        }

        public static NodeBase<CertificateTypeValueNode> Transform(NodeBase<CertificateTypeValueNode> list, CustomListDataContract<CertificateTypeDataContract> enumDcList)
        {
            return ModelsAdapterHelper.TransformEnumList(list, enumDcList, dc => new CertificateTypeValueNode(dc));
        }
    }
}
