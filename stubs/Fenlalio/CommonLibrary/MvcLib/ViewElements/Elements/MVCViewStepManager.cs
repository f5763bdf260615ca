// Stand-in for the maker's framework: the element that shows the steps of a screen in steps: its label, a link per step the wizard
// does not pass over (numbered, the current one marked), and the link that validates the current step; the steps' fields show in
// its PostElement (a steps place holder).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewStepManager : MVCViewContainerElement
    {
        private readonly List<MVCViewStep> steps = new List<MVCViewStep>();

        public MVCViewStepManager()
        {
        }

        public MVCViewStepManager(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The model's step manager: which step is current and which are passed over.
        public MVCStepManager RealManager { get; set; }

        public MVCInstanceModelBase Model { get; set; }

        public bool ShowProgress { get; set; }

        public bool ShowValidation { get; set; }

        public bool ShowStepNumber { get; set; }

        public MVCViewLink ValidatorButton { get; set; }

        // The element the steps' fields show in.
        public MVCViewElement PostElement { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        public IList<MVCViewStep> Steps => steps;

        // The view step of the model's current step.
        public MVCViewStep CurrentStep
        {
            get
            {
                MVCStep current = RealManager == null ? null : RealManager.CurrentStep;
                return current == null ? null : steps.FirstOrDefault(s => s.Id == current.Id);
            }
        }

        public void AddStep(MVCViewStep step)
        {
            step.StepManager = this;
            steps.Add(step);
        }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (AssociatedLabel != null)
                AssociatedLabel.Render(writer);
            MVCViewStep current = CurrentStep;
            writer.RenderBeginTag(HtmlTextWriterTag.Ol);
            int number = 0;
            foreach (MVCViewStep step in steps)
            {
                MVCStep real = step.RealStep;
                if (real != null && real.StepOver)
                    continue;
                number++;
                if (step == current)
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "CurrentStep");
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, "#");
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientId + "_" + step.ClientId);
                if (step.OnClick.Count > 0)
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, Triggers.MVCViewElementTrigger.Script(step.OnClick, step));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                string label = step.AssociatedLabel == null ? step.Id : TextOf(step.AssociatedLabel.Text) ?? step.Id;
                writer.WriteEncodedText(ShowStepNumber ? number + ". " + label : label);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            if (ShowProgress && current != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "StepProgress");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText((steps.Where(s => s.RealStep == null || !s.RealStep.StepOver).ToList().IndexOf(current) + 1) + " / " + number);
                writer.RenderEndTag();
            }
            if (ShowValidation && ValidatorButton != null)
                ValidatorButton.Render(writer);
        }
    }
}
