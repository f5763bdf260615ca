namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract partial class EventSubscriptionAttachmentPropertyModelValueNodeGenerated : MVCEntityModelValueNodeBase<EventSubscriptionAttachmentPropertyModel>
    {
        /// <summary>
        /// Specific constructor.
        /// </summary>
        public EventSubscriptionAttachmentPropertyModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Specific constructor.
        /// </summary>
        /// <param name="value">
        /// <para>Value used to initialize this instance.</para>
        /// </param>
        public EventSubscriptionAttachmentPropertyModelValueNodeGenerated(EventSubscriptionAttachmentPropertyModel value) : base(value) { }

    
    }
}
