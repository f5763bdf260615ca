/*
 * Wraps a WidgetAnnouncementsModel as a value node. One constructor makes an empty node and the
 * other holds a given model; both only call the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class WidgetAnnouncementsModelValueNodeGenerated : MVCModelValueNodeBase<WidgetAnnouncementsModel>
    {
        public WidgetAnnouncementsModelValueNodeGenerated() : base()
        { }
        public WidgetAnnouncementsModelValueNodeGenerated(WidgetAnnouncementsModel value) : base(value) { }
    }
}
