// Stand-in for the product's own code (the business-line screens' triggers, in no file of the first commit): a step's click first has
// the page's step manager verify its steps, by clicking its validation link (which calls the screen's StepManagerValidate), when the
// page holds one (part 024's opportunity dossier creation puts it on its process configuration step).
namespace AlneDex.BLTemplate.Mvc.ViewElements.Triggers
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class MVCViewElementCalculateAndVerifyDossierStepValidationsTrigger : MVCViewElementTrigger
    {
        public override string GetScript(MVCViewElement element)
        {
            return "var v=document.getElementById('stpmStepManager_Validate'); if(v){v.click();}";
        }
    }
}
