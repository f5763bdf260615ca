// Stand-in for the part's own generated resources (not in the first commit): the base model resource files of the part
// (BLTemplate_Mvc), whose procedure inbox members the inbox's generated controller's InitializeLotActionQualifyAllElement piece
// reads for its lot buttons. The resource files are not in the first commit, so no text is known: as in the part's other resource
// stand-ins, a member answers its own name.
namespace AlneDex.BLTemplate.Mvc
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    internal static class BaseModelResourceFiles
    {
        internal static class BLTemplate_Mvc
        {
            internal static class ProcedureInboxEdit
            {
                internal static IValueWrapper<string> btnLotActionQualifyAll_HelpText => new StringValueWrapper(nameof(btnLotActionQualifyAll_HelpText));

                internal static IValueWrapper<string> btnLotActionQualifyAll_Title => new StringValueWrapper(nameof(btnLotActionQualifyAll_Title));

                internal static IValueWrapper<string> btnLotActionQualifyAll_Text => new StringValueWrapper(nameof(btnLotActionQualifyAll_Text));

                internal static IValueWrapper<string> btnLotActionDisqualifyAll_HelpText => new StringValueWrapper(nameof(btnLotActionDisqualifyAll_HelpText));

                internal static IValueWrapper<string> btnLotActionDisqualifyAll_Title => new StringValueWrapper(nameof(btnLotActionDisqualifyAll_Title));

                internal static IValueWrapper<string> btnLotActionDisqualifyAll_Text => new StringValueWrapper(nameof(btnLotActionDisqualifyAll_Text));
            }
        }
    }
}
