// Stand-in for the maker's framework: the value node of an e-mail alert group's code (the Marketplace contracts' AlertGroupCodesDataContract,
// which the framework in stubs/ does not see: it stands in part 004, which the events models use).
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using global::AlneDex.Services.Marketplace.Contracts.Events;

    [Serializable]
    public class AlertGroupCodesValueNode : EnumValueNodeBase<AlertGroupCodesDataContract>
    {
    }
}
