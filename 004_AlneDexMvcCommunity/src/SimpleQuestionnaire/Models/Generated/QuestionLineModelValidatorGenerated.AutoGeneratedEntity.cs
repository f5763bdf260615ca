namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    using System;

    /// <summary>
    /// Class that represents the validation of business rules for the entity of type QuestionLine.
    /// 
    /// This class represents the validations of nodes for a question line model. Fields with special constraints are also mapped here.
    /// 
    /// Do NOT perform data access operations in this class as it is generated.
    /// </summary>
    [Serializable]
    public abstract class QuestionLineModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<QuestionLineModel>
    {
        /// <summary>
        /// Every QuestionLine passes this check, so any business rules have to be added in
        /// QuestionLineModelValidator.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionLineModel node)
        {
            bool valid = true;
            return valid;
        }
    }
}
