namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    using System;

    /// <summary>
    /// ValueNode class representing an instance of the QuestionLine entity.
    /// </summary>
    /// <remarks>
    /// This class contains a single value of type QuestionLineModel which is defined in <see cref="AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionLineModel" />
    /// </remarks>
    [Serializable]
    public abstract class QuestionLineModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionLineModel>
    {
        public QuestionLineModelValueNodeGenerated()
        {

        }

        /// <summary>
        /// Passes the model to the base value node, which keeps it as this node's single value.
        /// </summary>
        public QuestionLineModelValueNodeGenerated(AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionLineModel value) 
            : base(value)
        {
        }
    }
}
