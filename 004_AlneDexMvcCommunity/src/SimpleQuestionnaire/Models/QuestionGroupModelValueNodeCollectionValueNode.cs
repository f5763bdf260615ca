namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using System;

    /// <summary>
    /// ValueNode that represents a list of QuestionGroup instances.
    /// </summary>
    /// <remarks>
    /// Use when ValueNodes are needed. Can also contain functionality regarding how a list should behave.
    /// </remarks>
    [Serializable]
    public class QuestionGroupModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.QuestionGroupModelValueNodeCollectionValueNodeGenerated
    {
    }
}
