/*
 * The concrete value node for the management model, and the item type of
 * PageRedirectionManagementModelValueNodeCollectionValueNode. The generated base is abstract, so
 * this is the type that can be instantiated. Both constructors forward straight to that base and
 * add no state.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.View;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.Common.Contracts.Localization;
    using Fenlalio.CommonLibrary.Common.Contracts.Logging;
    using Fenlalio.CommonLibrary.Common.Contracts.UnitOfWork;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel.Enums;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.MetaModelDescriptor;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using DataContracts=AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering;
    
    [Serializable()]
    public class PageRedirectionManagementModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.PageRedirectionManagementModelValueNodeGenerated {
        /// <summary>
        /// Creates a node without a model, leaving the initial value to the base class.
        /// </summary>
        public PageRedirectionManagementModelValueNode() {
        }
        /// <summary>
        /// Wraps a model instance supplied by the caller. That model keeps its own child tree and
        /// its own dirty tracking.
        /// </summary>
        public PageRedirectionManagementModelValueNode(PageRedirectionManagementModel value) : 
                base(value) {
        }
    }
}
