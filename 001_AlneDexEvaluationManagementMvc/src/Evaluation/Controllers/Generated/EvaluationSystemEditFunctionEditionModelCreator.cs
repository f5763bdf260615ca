/*
 * Supplies the include model creator that the edit page for an evaluation system uses to embed
 * function editing. It subclasses EvaluationSystemEditFunctionEditionModelCreatorGenerated, adds
 * no members of its own and takes all of its loading behaviour from that base class.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.ReferenceData.Models;
    using Fenlalio.CommonLibrary.Common.Exception;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Util;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Render;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Models.Render;
    using Fenlalio.CommonLibrary.MvcLib.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Info;
    using Fenlalio.CommonLibrary.MvcLib.Models.Resolvers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.CrossControllerRequest;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControllerViewActionRequest;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.DynamicAction;
    using AlneDex.EvaluationManagement.Mvc;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Both LoadModel and InitIncludeModel are virtual in the base class, so overriding them here
    /// is how the include's behaviour can be changed for this page.
    /// </summary>
    public class EvaluationSystemEditFunctionEditionModelCreator : Generated.EvaluationSystemEditFunctionEditionModelCreatorGenerated
    {
        /// <summary>
        /// The parent model goes straight to the base constructor, which stores it in ParentModel
        /// for later use by LoadModel.
        /// </summary>
        public EvaluationSystemEditFunctionEditionModelCreator(EvaluationSystemEditModel parentModel) : base(parentModel) 
        {
        }

	}
}
