/*
 * Wraps a PageRedirectionManagementModel as a value node so it can sit inside another node tree.
 * Both constructors pass straight to the library base class, one without a model and one with it.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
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
    using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [SerializableAttribute()]
    public abstract class PageRedirectionManagementModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<PageRedirectionManagementModel> {
        /// <summary>
        /// Adds no setup of its own: whatever the base parameterless constructor does is the whole
        /// initialisation.
        /// </summary>
        public PageRedirectionManagementModelValueNodeGenerated() {
        }
        /// <summary>
        /// Hands the given model to the base class unchanged.
        /// </summary>
        public PageRedirectionManagementModelValueNodeGenerated(PageRedirectionManagementModel value) : 
                base(value) {
        }
    }
}
