// Stand-in for the maker's framework: a node holding a list of MailPriorityValueNode (the choices of a drop-down).
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    [Serializable]
    public class MailPriorityValueNodeCollection : PrimitiveValueNodeCollectionBase<MailPriorityValueNode, MailPriorityDataContract?>
    {
    }
}
