/*
 * Base controller for the evaluation system edit screen, which the partial
 * EvaluationSystemEditController derives from and extends. It pairs action-name string constants
 * with injectable web-method properties, one per list or lookup the screen loads: criteria,
 * details, evaluation system types, evaluator user groups, methodology, threshold and tie-breaking
 * types, users, weighting models, Quill attributes and a reference type tree. No property is
 * assigned in this class, so each stays null until something outside sets it.
 * GetNewViewModelForList is overridden only to carry the WebMethod(true) attribute. The work
 * itself is still done by the base class.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.UserManagement.Wizards;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.MvcLib.ActionModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Views.Directives;
using Fenlalio.CommonLibrary.MvcLib.Utils.Data;
using Fenlalio.CommonLibrary.MvcLib.Utils.Html;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Utils.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Renderer.Model;
using Fenlalio.ReferenceData.WebApiClient.Attribs;
using Fenlalio.CommonLibrary.MvcLib.Utils.Supplier;
using AutoMapper;

using AlneDex.EvaluationManagement.Services.Contracts.WebMethods;
using AlneDex.EvaluationManagement.Services.Contracts.WebMethods.Evaluation;
using AlneDex.Services.Marketplace.Contracts.UserManagement.Models;
using AlneDex.Services.Marketplace.Contracts.Linking;
using AlneDex.Services.Community.Contracts.UserProfile.Models;
using Fenlalio.ReferenceData.Services.Contracts.Reference.Models;
using AlneDex.Services.Community.Contracts.UserProfile;
using AlneDex.Services.Marketplace.Contracts.Linking.Models;
using AlneDex.Services.Marketplace.Contracts.UserManagement.Enums;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// The first type argument is the screen model, EvaluationSystemEdit. The second is the row
    /// type: a BootstrapRow built from evaluation details and evaluation criteria meta types, with
    /// object as its third argument. Code that reads Results, such as the parent lookup in the
    /// derived controller, casts entries to concrete row types, so those casts must stay compatible
    /// with this row type.
    /// </summary>
    public class EvaluationSystemEditControllerGenerated : SplitScreenControllerBase<EvaluationSystemEdit, Fenlalio.CommonLibrary.Services.Contracts.BootstrapLib.BootstrapRow<AlneDex.EvaluationManagement.Services.Contracts.MetaTypes.Evaluation.EvaluationDetailsMetaType, AlneDex.EvaluationManagement.Services.Contracts.MetaTypes.Evaluation.EvaluationCriteriaMetaType, object>>
	{
    
        /// <summary>
        /// Each action constant holds the name after its Action prefix, for example
        /// "GetListOfEvaluationByIdWithCriteria". If a value is renamed, any caller that looks up
        /// an action or route by that string must change with it.
        /// </summary>
        public const string ActionGetListOfEvaluationByIdWithCriteria = "GetListOfEvaluationByIdWithCriteria";

        /// <summary>
        /// Autowired marks the web-method properties for injection. Each property is public and
        /// settable and has no default value, so calling one before it is populated dereferences
        /// null.
        /// </summary>
        [Autowired]
        public IGetListOfEvaluationByIdWithCriteriaWebMethod GetListOfEvaluationByIdWithCriteriaWebMethod { get; set; }
        public const string ActionGetListOfCriteriaTypeChoicesByCriterionTypeId = "GetListOfCriteriaTypeChoicesByCriterionTypeId";

        [Autowired]
        public IGetListOfCriteriaTypeChoicesByCriterionTypeIdWebMethod GetListOfCriteriaTypeChoicesByCriterionTypeIdWebMethod { get; set; }
        public const string ActionGetListOfDetailsByEvaluationId = "GetListOfDetailsByEvaluationId";

        [Autowired]
        public IGetListOfDetailsByEvaluationIdWebMethod GetListOfDetailsByEvaluationIdWebMethod { get; set; }
        public const string ActionGetListOfEvaluationSystemTypes = "GetListOfEvaluationSystemTypes";

        [Autowired]
        public IGetListOfEvaluationSystemTypesWebMethod GetListOfEvaluationSystemTypesWebMethod { get; set; }
        public const string ActionGetListOfEvaluatorUsergroupUtl = "GetListOfEvaluatorUsergroupUtl";

        [Autowired]
        public IGetListOfEvaluatorUsergroupUtlWebMethod GetListOfEvaluatorUsergroupUtlWebMethod { get; set; }
        public const string ActionGetListOfMethodologyTypes = "GetListOfMethodologyTypes";

        [Autowired]
        public IGetListOfMethodologyTypesWebMethod GetListOfMethodologyTypesWebMethod { get; set; }
        public const string ActionGetListOfMinimumThresholdTypes = "GetListOfMinimumThresholdTypes";

        [Autowired]
        public IGetListOfMinimumThresholdTypesWebMethod GetListOfMinimumThresholdTypesWebMethod { get; set; }
        public const string ActionGetListOfTieBreakingRulesTypes = "GetListOfTieBreakingRulesTypes";

        [Autowired]
        public IGetListOfTieBreakingRulesTypesWebMethod GetListOfTieBreakingRulesTypesWebMethod { get; set; }
        public const string ActionGetListOfTieBreakingRuleTypeChoicesByTieBreakingRuleId = "GetListOfTieBreakingRuleTypeChoicesByTieBreakingRuleId";

        [Autowired]
        public IGetListOfTieBreakingRuleTypeChoicesByTieBreakingRuleIdWebMethod GetListOfTieBreakingRuleTypeChoicesByTieBreakingRuleIdWebMethod { get; set; }
        /// <summary>
        /// This lookup and the one for evaluator user groups above work in pairs. The group list
        /// supplies the UserGroupUtl id that this method takes.
        /// </summary>
        public const string ActionGetListOfUsersByUserGroupUtlId = "GetListOfUsersByUserGroupUtlId";

        [Autowired]
        public IGetListOfUsersByUserGroupUtlIdWebMethod GetListOfUsersByUserGroupUtlIdWebMethod { get; set; }
        public const string ActionGetListOfWeightingModelByEvaluationId = "GetListOfWeightingModelByEvaluationId";

        [Autowired]
        public IGetListOfWeightingModelByEvaluationIdWebMethod GetListOfWeightingModelByEvaluationIdWebMethod { get; set; }
        public const string ActionGetQuillAttribsByLanguage = "GetQuillAttribsByLanguage";

        [Autowired]
        public IGetQuillAttribsByLanguageWebMethod GetQuillAttribsByLanguageWebMethod { get; set; }
        /// <summary>
        /// The reference type tree here is filtered for the evaluation criterion type. It is
        /// separate from the flat choice lists loaded by the criteria-type and
        /// tie-breaking-rule-type methods.
        /// </summary>
        public const string ActionGetReferenceTypeTreeByIdFilterForEvaluationCriterionType = "GetReferenceTypeTreeByIdFilterForEvaluationCriterionType";

        [Autowired]
        public IGetReferenceTypeTreeByIdFilterForEvaluationCriterionTypeWebMethod GetReferenceTypeTreeByIdFilterForEvaluationCriterionTypeWebMethod { get; set; }
        /// <summary>
        /// Unlike the other constants, this value does not match its own name: it is
        /// "GetSupplierById", without the InEvaluationSystemEdit suffix. It also has no web-method
        /// property alongside it.
        /// </summary>
        public const string ActionGetSupplierByIdInEvaluationSystemEdit = "GetSupplierById";

    
        /* Constructors */
        /*----------------------------------------------------------------------------------------------*/

        public EvaluationSystemEditControllerGenerated()
            : base() {}

        /*----------------------------------------------------------------------------------------------*/
        /* Overrides */
        /*----------------------------------------------------------------------------------------------*/
        [WebMethod(true)]
        public override Fenlalio.CommonLibrary.MvcLib.Models.ModelBase GetNewViewModelForList(HttpContextBase httpContext, Fenlalio.CommonLibrary.MvcLib.Models.ModelBase model, params string[] additionalArgs)
        {
            // Passes httpContext, model and additionalArgs to the base implementation unchanged
            // and returns its result as is. Any change to how list view models are built belongs
            // in the base class or in a further override, not here.
            return base.GetNewViewModelForList(httpContext, model, additionalArgs);
        }
    }
}
