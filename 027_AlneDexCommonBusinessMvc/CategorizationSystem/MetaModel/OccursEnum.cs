// Product stand-in: how many times an item of a categorization system may occur.
namespace AlneDex.CategorizationSystem.MetaModel
{
    public enum OccursEnum
    {
        Occurs0,
        Occurs1,
        Multiple,
        Unbounded,
        UNBOUNDED = Unbounded
    }
}
