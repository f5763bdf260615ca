// Stand-in for the part's own generated resources (not in the first commit): the global resources' words true and false, which the
// amendment settings dialog's generated controller (its ViewElementConstructors piece: its samples
// submission's choice) reads. The resource files are not in the first commit, so no text is known: as in the part's other
// resource stand-ins, each member answers its own name.
namespace AlneDex.BLTemplate.Mvc.Tendering.Resources.Global
{
    internal static class Common
    {
        internal const string True = nameof(True);

        internal const string False = nameof(False);
    }
}
