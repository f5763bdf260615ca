// Stand-in for the maker's framework: a step of a screen in steps as the page shows it: its fields (child elements), the label
// its step manager lists it by, and the model's step (RealStep) whose nodes those fields show.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewStep : MVCViewContainerElement
    {
        // A step holds its fields from the start (its initialization adds them).
        public MVCViewStep()
        {
            ChildElements = new MVCViewElementCollection<MVCViewElement>();
        }

        public MVCViewStep(string sentenceCode)
            : base(sentenceCode)
        {
            ChildElements = new MVCViewElementCollection<MVCViewElement>();
        }

        // A locked step shows no fields.
        public bool IsLocked { get; set; }

        public bool Printable { get; set; }

        // Set by the configuration of the services' actions when the user may not use the step.
        public bool? DisableByResource { get; set; }

        public bool? InvisibleByResource { get; set; }

        // The label the step manager lists the step by.
        public MVCViewLabel AssociatedLabel { get; set; }

        // The step manager the step was added to.
        public MVCViewStepManager StepManager { get; set; }

        // The model's step of the same id.
        public MVCStep RealStep
        {
            get
            {
                MVCStepManager manager = StepManager == null ? null : StepManager.RealManager;
                return manager == null ? null : manager.GetStepById(Id);
            }
        }

        protected override string TagName => "div";
    }
}
