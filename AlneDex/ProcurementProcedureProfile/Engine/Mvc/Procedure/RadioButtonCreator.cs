// Stand-in for the procedure profile engine's view elements (no part holds them): the engine's creator of a yes-or-no choice's two
// radio buttons, as part 024's amendment settings dialog gives its advance payments' group (its node, texts and sentence codes):
// the framework's yes-or-no creator.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Procedure
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class RadioButtonCreator : MVCViewRadioButtonBooleanCreator
    {
        public RadioButtonCreator(MVCViewRadioButtonGroup group, BooleanValueNode node, IValueWrapper<string> trueText, IValueWrapper<string> falseText, string trueSentenceCode, string falseSentenceCode)
            : base(group, node, trueText, falseText, trueSentenceCode, falseSentenceCode)
        {
        }
    }
}
