/*
 * Concrete value node wrapping a WidgetAnnouncementsModel. Both constructors, empty or with a
 * model, only call the generated base and do no further setup.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class WidgetAnnouncementsModelValueNode : WidgetAnnouncementsModelValueNodeGenerated
    {
        #region Constructors
        public WidgetAnnouncementsModelValueNode() : base()
        { }
        public WidgetAnnouncementsModelValueNode(WidgetAnnouncementsModel value) : base(value) { }
        #endregion, Constructors
    }
}
