/*
 * Supplies the concrete model and validator types that the generated bases refer to. The model
 * passes its init action and perspective straight to the generated constructor, and the validator
 * adds no rules.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class WidgetAnnouncementsModel : WidgetAnnouncementsModelGenerated
    {
        /// <summary>
        /// Null arguments are accepted; the base getters then yield Index and Default.
        /// </summary>
        public WidgetAnnouncementsModel(WidgetAnnouncementsInitActionEnum? initAction, WidgetAnnouncementsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class WidgetAnnouncementsModelValidator : WidgetAnnouncementsModelValidatorGenerated
    {
        public WidgetAnnouncementsModelValidator()
        {
        }
    }
}
