namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    using System;

    /// <summary>
    /// ValueNode that represents a list of QuestionLine instances.
    /// </summary>
    /// <remarks>
    /// Use when ValueNodes are needed. Can also contain functionality regarding how a list should behave.
    /// </remarks>
    [Serializable]
    public abstract class QuestionLineModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionLineModelValueNode, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionLineModel>
    {
    }
}
