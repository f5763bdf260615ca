/*
 * Concrete value node wrapping a HolidayQuickPreviewModel. Both constructors only forward to the
 * base, and the second seeds the node with a model.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib;

    [Serializable]
    public class HolidayQuickPreviewModelValueNode : HolidayQuickPreviewModelValueNodeGenerated
    {
        public HolidayQuickPreviewModelValueNode() : base()
        {
        }

        public HolidayQuickPreviewModelValueNode(HolidayQuickPreviewModel value) : base(value)
        {
        }
    }
}
