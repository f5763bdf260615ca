// Stand-in for the product's own namespace AlneDex.Services.Marketplace.Contracts.Models.Component.Forum.ForumAnswerDataModel, which the parts import; its types are added as the parts use them.
namespace AlneDex.Services.Marketplace.Contracts.Models.Component.Forum.ForumAnswerDataModel
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
