// Stand-in for the maker's framework: the place where the steps of a step manager show their fields: a box per step, the current
// step's shown (PlaceHolderDisplay) and the others hidden (PlaceHolderHidden); the step manager is the controller's view element
// of the name AssociatedStepManagerId.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewStepsPlaceHolder : MVCViewContainerElement
    {
        public string AssociatedStepManagerId { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            MVCViewElement element = null;
            if (Controller != null && AssociatedStepManagerId != null)
                Controller.ViewElementInstances.TryGetValue(AssociatedStepManagerId, out element);
            var manager = element as MVCViewStepManager;
            if (manager == null)
                return;
            MVCViewStep current = manager.CurrentStep;
            foreach (MVCViewStep step in manager.Steps)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientId + "_" + step.ClientId);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, step == current ? "PlaceHolderDisplay" : "PlaceHolderHidden");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                step.Render(writer);
                writer.RenderEndTag();
            }
        }
    }
}
