/*
 * Concrete quick-preview model. Its constructor passes the optional start action and perspective
 * straight to the base, which builds the child nodes and applies defaults.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.Web;

    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class HolidayQuickPreviewModel : HolidayQuickPreviewModelGenerated
    {
        public HolidayQuickPreviewModel(HolidayQuickPreviewInitActionEnum? initAction, HolidayQuickPreviewPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
