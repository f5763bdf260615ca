/*
 * The concrete validator type for the management model. The generated model's constructor assigns
 * an instance of this class, so an OnValidate override added here runs for every
 * PageRedirectionManagementModel. As written it adds nothing, and validation passes for any node.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using System.Web;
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
    using Fenlalio.CommonLibrary.MvcLib.View;
    using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
    using Fenlalio.CommonLibrary.MvcLib;
    using ValueNodes=Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    /// <summary>
    /// Marked serializable like the model that holds it as its Validator.
    /// </summary>
    [Serializable()]
    public class PageRedirectionManagementModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.PageRedirectionManagementModelValidatorGenerated {
    }
}
