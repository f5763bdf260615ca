namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using System;

    /// <summary>
    /// ValueNode class representing an instance of the QuestionLine entity.
    /// </summary>
    [Serializable]
    public class QuestionLineModelValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.QuestionLineModelValueNodeGenerated
    {
        public QuestionLineModelValueNode()
        {

        }

        /// <summary>
        /// Wraps an existing QuestionLineModel as the value of a single value node.
        /// </summary>
        public QuestionLineModelValueNode(QuestionLineModel value) 
            : base(value)
        {
        }
    }
}
