namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using System;

    /// <summary>
    /// ValueNode class representing a collection of QuestionGroup entities
    /// </summary>
    [Serializable]
    public class QuestionGroupModelCollection : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.QuestionGroupModelCollectionGenerated
    {
    }
}
