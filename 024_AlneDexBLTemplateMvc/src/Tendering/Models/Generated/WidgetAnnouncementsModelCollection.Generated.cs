/*
 * Declares an empty serializable base for a collection node holding WidgetAnnouncementsModel
 * items.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class WidgetAnnouncementsModelCollectionGenerated : NodeBase<WidgetAnnouncementsModel>
    {
    }
}
