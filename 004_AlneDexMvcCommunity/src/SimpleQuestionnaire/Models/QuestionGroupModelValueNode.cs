namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using System;

    /// <summary>
    /// ValueNode class representing an instance of the QuestionGroup entity.
    /// </summary>
    [Serializable]
    public class QuestionGroupModelValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.QuestionGroupModelValueNodeGenerated
    {
        public QuestionGroupModelValueNode()
        {

        }

        /// <summary>
        /// Wraps an existing QuestionGroupModel so it can be used as a single value node.
        /// </summary>
        public QuestionGroupModelValueNode(QuestionGroupModel value) 
            : base(value)
        {
        }
    }
}
