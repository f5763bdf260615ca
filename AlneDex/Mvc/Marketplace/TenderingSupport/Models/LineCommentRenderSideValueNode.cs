// Stand-in for the product's own code: a node of the model tree holding the side a questionnaire line's comments are shown on.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    [Serializable]
    public class LineCommentRenderSideValueNode : EnumValueNodeBase<LineCommentRenderSideDataContract>
    {
    }
}
