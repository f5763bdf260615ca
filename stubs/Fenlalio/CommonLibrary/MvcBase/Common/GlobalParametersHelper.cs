// Stand-in for the maker's framework: the application's global display parameters of its summary widgets (whether a widget shows its
// title, whether its content scrolls, where its content opens). The application settings "SummaryWidgetShowTitle",
// "SummaryWidgetUseElevator" and "SummaryWidgetOpenContentPosition" set them; without them, what the widgets of the first commit fix
// for themselves: the title shown, no scrolling, the content opening below.
namespace Fenlalio.CommonLibrary.MvcBase.Common
{
    using System;
    using System.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public static class GlobalParametersHelper
    {
        public static BooleanValueWrapper SummaryWidgetShowTitle => new BooleanValueWrapper(Setting("SummaryWidgetShowTitle", true));

        public static BooleanValueWrapper SummaryWidgetUseElevator => new BooleanValueWrapper(Setting("SummaryWidgetUseElevator", false));

        public static SummaryWidgetOpenContentPosition SummaryWidgetOpenContentPosition
        {
            get
            {
                SummaryWidgetOpenContentPosition position;
                return Enum.TryParse(ConfigurationManager.AppSettings["SummaryWidgetOpenContentPosition"], true, out position) ? position : SummaryWidgetOpenContentPosition.Bottom;
            }
        }

        private static bool Setting(string name, bool otherwise)
        {
            bool value;
            return bool.TryParse(ConfigurationManager.AppSettings[name], out value) ? value : otherwise;
        }
    }
}
