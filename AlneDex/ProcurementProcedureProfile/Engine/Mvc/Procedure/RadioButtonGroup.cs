// Stand-in for the procedure profile engine's view elements (no part holds them): the engine's radio button group, as part 024's
// amendment settings dialog builds its advance payments' choice (by its sentence code): the framework's radio button group.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Procedure
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class RadioButtonGroup : MVCViewRadioButtonGroup
    {
        public RadioButtonGroup(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
