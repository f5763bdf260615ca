/*
 * Provides the validator base for WidgetAnnouncementsModel; OnValidate checks no field and returns
 * true for every node it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class WidgetAnnouncementsModelValidatorGenerated : NodeValidator<WidgetAnnouncementsModel>
    {
        protected override bool OnValidate(WidgetAnnouncementsModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
