namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using System;

    /// <summary>
    /// Class that represents the validation of business rules for the entity of type QuestionGroup; Can also override part of the base class in case of inheritance.
    /// </summary>
    [Serializable]
    public class QuestionGroupModelValidator : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.QuestionGroupModelValidatorGenerated
    {
    }
}
