// Stand-in for the maker's framework: marks a controller action that runs from an ajax popup (the popup's name, its help's CSS class
// and id, its icon, whether the page keeps its state when the popup closes, its label and whether it is modal, as the generated
// controllers give them); data only, read by nothing here.
namespace Fenlalio.CommonLibrary.MvcBase
{
    using System;

    [AttributeUsage(AttributeTargets.Method)]
    public class AjaxPopupActionAttribute : Attribute
    {
        public string AjaxPopupName { get; set; }

        public string HelpCssClass { get; set; }

        public string HelpId { get; set; }

        public string IconId { get; set; }

        public bool KeepStateOnClose { get; set; }

        public string Label { get; set; }

        public bool IsModal { get; set; }
    }
}
