// Stand-in for the product's own code: the sentences of the AlriTo entities.
namespace AlneDex.AlriTo.Mvc.Helpers
{
    /// <summary>Named by part 022 (a using alias) and none of its members is used yet.</summary>
    public static class AlriToEntitiesSentences
    {
    }
}
