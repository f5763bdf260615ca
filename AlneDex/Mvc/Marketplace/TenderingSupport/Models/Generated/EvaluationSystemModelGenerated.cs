// Stand-in for the product's own code: the generated base of EvaluationSystemModel, an evaluation system as the evaluation
// system edit screen's model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationSystemModelGenerated : MVCEntityModelBase
    {
        protected EvaluationSystemModelGenerated()
        {
            AddChildNode(TemplateName = new MultiLanguageStringValueNode());
            AddChildNode(TemplateSharingType = new TemplateSharingTypeValueNode());
            AddChildNode(ActivationState = new BaseStateValueNode());
            AddChildNode(IsValidationOk = new BooleanValueNode());
            AddChildNode(IsTemplate = new BooleanValueNode());
            AddChildNode(DefineTieBreakingRules = new BooleanValueNode());
            AddChildNode(DefaultLanguage = new StringValueNode());
            AddChildNode(Description = new MultiLanguageStringValueNode());
            AddChildNode(TemplateIdentifier = new StringValueNode());
            AddChildNode(TemplateUserCode = new StringValueNode());
            AddChildNode(TemplateCompanyCode = new StringValueNode());
            AddChildNode(ReportDocumentId = new Int64ValueNode());
        }

        // The system's name in each language.
        public MultiLanguageStringValueNode TemplateName { get; set; }

        public TemplateSharingTypeValueNode TemplateSharingType { get; set; }

        public BaseStateValueNode ActivationState { get; set; }

        // Whether the system passed its validation, whether it is a template and whether it defines tie-breaking rules.
        public BooleanValueNode IsValidationOk { get; set; }

        public BooleanValueNode IsTemplate { get; set; }

        public BooleanValueNode DefineTieBreakingRules { get; set; }

        // The system's default language (its variables and functions start in it).
        public StringValueNode DefaultLanguage { get; set; }

        public MultiLanguageStringValueNode Description { get; set; }

        // The identifier the template is known by (the screens open a template by it).
        public StringValueNode TemplateIdentifier { get; set; }

        // The user and the company that own the template.
        public StringValueNode TemplateUserCode { get; set; }

        public StringValueNode TemplateCompanyCode { get; set; }

        // The document of the template's last printed report (in the archive).
        public Int64ValueNode ReportDocumentId { get; set; }
    }
}
