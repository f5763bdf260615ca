// The time-stamp modes of a service response put into the models adapter's value nodes, which the TSA provider display's init calls:
// the transform stands in the enumeration lists' piece (TsaproxyModelsAdapter.35.cs), which also transforms the timestamp balance
// objects' and the search order enumerations with their models and contracts (some 14 pieces), so it is out of the build; written as
// that piece writes its other lists.
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TsaproxyModelsAdapter
    {
        public static NodeBase<TimeStampModesValueNode> Transform(NodeBase<TimeStampModesValueNode> list, CustomListDataContract<TimeStampModesDataContract> enumDcList)
        {
            return ModelsAdapterHelper.TransformEnumList(list, enumDcList, dc => new TimeStampModesValueNode(dc));
        }
    }
}
