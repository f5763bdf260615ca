/*
 * Defines the generated validation step for the management model. OnValidate returns true for any
 * node, so no rule fails at this level, and the project subclass
 * PageRedirectionManagementModelValidator is where an override can add checks.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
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
    using ValueNodes=Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
	[System.Serializable]
	public abstract class PageRedirectionManagementModelValidatorGenerated : NodeValidator<PageRedirectionManagementModel> {
		/// <summary>
		/// The node argument is never read, so even a null node yields true.
		/// </summary>
		protected override bool OnValidate(PageRedirectionManagementModel node) {
			bool result = true;
			
			return result;
		}
	}
}
