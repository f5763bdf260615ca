/*
 * Concrete model for the event subscription community management screen; all state, child nodes
 * and the validator come from the generated base, and this class only forwards its constructor.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Model class EventSubscriptionCommunityManagementModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public class EventSubscriptionCommunityManagementModel : AlneDex.Mvc.Community.Events.Models.Generated.EventSubscriptionCommunityManagementModelGenerated {
        
        /// <summary>
        /// Either argument may be null; the base then reports Index as the init action and Default
        /// as the perspective when they are read.
        /// </summary>
        public EventSubscriptionCommunityManagementModel(System.Nullable<EventSubscriptionCommunityManagementInitActionEnum> initAction, System.Nullable<EventSubscriptionCommunityManagementPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective) {
        }
    }
}
