namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public partial class EventSubscriptionAttachmentPropertyModelValueNode : EventSubscriptionAttachmentPropertyModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public EventSubscriptionAttachmentPropertyModelValueNode() { }

        /// <summary>
        /// Specific constructor.
        /// </summary>
        /// <param name="value">
        /// <para>Value used to initialize this instance.</para>
        /// </param>
        public EventSubscriptionAttachmentPropertyModelValueNode(EventSubscriptionAttachmentPropertyModel value) : base(value) {}

    }
}
