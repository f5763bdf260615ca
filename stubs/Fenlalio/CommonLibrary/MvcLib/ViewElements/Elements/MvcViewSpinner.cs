// Stand-in for the maker's framework: a numeric field with up and down steps (part 024's award edit ranks the replies with it): a
// numeric box whose bounds and step the page's script keeps it within.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MvcViewSpinner : MvcViewNumericBox
    {
        // How much one step up or down changes the number.
        public IValueWrapper Step { get; set; }

        public Unit Height { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute("data-spinner", "true");
            if (MinValue != null)
                writer.AddAttribute("data-min", Convert.ToString(MinValue.Value, CultureInfo.InvariantCulture));
            if (MaxValue != null)
                writer.AddAttribute("data-max", Convert.ToString(MaxValue.Value, CultureInfo.InvariantCulture));
            if (Step != null)
                writer.AddAttribute("data-step", Convert.ToString(Step.Value, CultureInfo.InvariantCulture));
            if (!Height.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.ToString());
            base.AddAttributesToRender(writer);
        }
    }
}
