// Stand-in for the maker's framework: an item of a tag list (its text, and the action of its screen that removes it).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewTagItem
    {
        public MVCViewTagItem()
        {
        }

        public MVCViewTagItem(string sentenceCode)
        {
        }

        // The text shown and the value the remove action gets.
        public IValueWrapper<string> Span { get; set; }

        public IValueWrapper<string> Value { get; set; }

        public IValueWrapper<string> AreaName { get; set; }

        public IValueWrapper<string> Controller { get; set; }

        public IValueWrapper<string> Action { get; set; }

        public IValueWrapper<string> ContextUrl { get; set; }

        public IValueWrapper<string> ModelKey { get; set; }
    }
}
