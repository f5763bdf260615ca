/*
 * Concrete value node wrapping a HolidayModel. Both constructors only forward to the base, and the
 * second seeds the node with an existing model.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.Mvc.Community.Plugins.ReferenceData.Model;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.Translator.Services.Contracts;

    [Serializable]
    public class HolidayModelValueNode : HolidayModelValueNodeGenerated
    {
        public HolidayModelValueNode() : base()
        {
        }

        public HolidayModelValueNode(HolidayModel value) : base(value)
        {
        }
    }
}
