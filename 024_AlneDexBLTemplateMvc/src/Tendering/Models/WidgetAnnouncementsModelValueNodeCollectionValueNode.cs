/*
 * Concrete collection value node for WidgetAnnouncementsModelValueNode items. Its parameterless
 * constructor only calls the generated base and adds no state or behaviour.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class WidgetAnnouncementsModelValueNodeCollectionValueNode : WidgetAnnouncementsModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public WidgetAnnouncementsModelValueNodeCollectionValueNode() : base()
        {
        }
        #endregion, Constructors
    }
}
