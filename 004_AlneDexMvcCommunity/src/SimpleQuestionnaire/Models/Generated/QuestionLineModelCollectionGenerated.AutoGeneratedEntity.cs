namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    using System;

    /// <summary>
    /// ValueNode class representing a collection of QuestionLine entities.
    /// </summary>
    [Serializable]
    public abstract class QuestionLineModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionLineModel>
    {
    }
}
