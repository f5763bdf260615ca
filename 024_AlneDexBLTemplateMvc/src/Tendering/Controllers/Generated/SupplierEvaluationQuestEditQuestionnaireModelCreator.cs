namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {	
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using System.ServiceModel;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Util;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Information;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    /// <summary>
    /// Class that represents the controller for included element Questionnaire.
    /// </summary>
    public class SupplierEvaluationQuestEditQuestionnaireModelCreator : SupplierEvaluationQuestEditQuestionnaireModelCreatorGenerated {
        /// <summary>
        /// Instantiates a new instance of the class SupplierEvaluationQuestEditQuestionnaireModelCreator that represents the controller for included element Questionnaire.
        /// </summary>
        /// <param name="parentModel">
        /// The parent model of type SupplierEvaluationQuestEditModel that will be used to initialize the view element.
        /// </param>
        public SupplierEvaluationQuestEditQuestionnaireModelCreator(SupplierEvaluationQuestEditModel parentModel) : base(parentModel) {
        }
        
    }
}
