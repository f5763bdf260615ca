/*
 * Value node that wraps one EventSubscriptionCommunityManagementModel so the model can sit in a
 * node tree or in a node collection. Its behaviour comes from the generated
 * MVCModelValueNodeBase<EventSubscriptionCommunityManagementModel> base; this class only exposes
 * two constructors, one empty and one that takes the model to wrap.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Operations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Lookups;
    
    
    /// <summary>
    /// Value node for model class EventSubscriptionCommunityManagementModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public class EventSubscriptionCommunityManagementModelValueNode : AlneDex.Mvc.Community.Events.Models.Generated.EventSubscriptionCommunityManagementModelValueNodeGenerated {
        
        /// <summary>
        /// Creates the node without a model; what it wraps is left to the base class until a value
        /// is assigned.
        /// </summary>
        public EventSubscriptionCommunityManagementModelValueNode() {
        }
        
        /// <summary>
        /// Hands the given model unchanged to the generated base constructor, which passes it on to
        /// MVCModelValueNodeBase.
        /// </summary>
        public EventSubscriptionCommunityManagementModelValueNode(EventSubscriptionCommunityManagementModel value) : 
                base(value) {
        }
    }
}
