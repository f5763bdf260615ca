/*
 * Declares an empty serializable base for a collection value node of
 * WidgetAnnouncementsModelValueNode items wrapping WidgetAnnouncementsModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class WidgetAnnouncementsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WidgetAnnouncementsModelValueNode, WidgetAnnouncementsModel>
    {
    }
}
