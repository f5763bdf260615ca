// Stand-in for the product's own code: a node of the model tree holding the application that edits a user task (part 024's tendering
// management makes the task's link after it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EditorTypeValueNode : EnumValueNodeBase<EditorTypeDataContract>
    {
    }
}
