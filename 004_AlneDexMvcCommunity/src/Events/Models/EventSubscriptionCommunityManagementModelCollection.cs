/*
 * Concrete collection type for EventSubscriptionCommunityManagementModel, built on the generated
 * NodeBase-derived class and adding nothing of its own.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Model collection for EventSubscriptionCommunityManagementModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public class EventSubscriptionCommunityManagementModelCollection : AlneDex.Mvc.Community.Events.Models.Generated.EventSubscriptionCommunityManagementModelCollectionGenerated {
        
        /// <summary>
        /// Public and parameterless, so callers can create the collection directly while the
        /// generated base constructor stays protected.
        /// </summary>
        public EventSubscriptionCommunityManagementModelCollection() {
        }
    }
}
