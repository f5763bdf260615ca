namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using System;

    /// <summary>
    /// ValueNode class representing a collection of QuestionLine entities
    /// </summary>
    [Serializable]
    public class QuestionLineModelCollection : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.QuestionLineModelCollectionGenerated
    {
    }
}
