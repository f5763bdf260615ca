// Stand-in for the product's own namespace AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Tasks.Task, which an alias of part 027 names; nothing reads the alias.
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Tasks.Task
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
