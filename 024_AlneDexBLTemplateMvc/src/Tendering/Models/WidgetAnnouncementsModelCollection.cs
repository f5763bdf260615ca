/*
 * Concrete collection of WidgetAnnouncementsModel nodes; its constructor adds nothing to the
 * generated base.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class WidgetAnnouncementsModelCollection : WidgetAnnouncementsModelCollectionGenerated
    {
        public WidgetAnnouncementsModelCollection()
        {
        }
    }
}
