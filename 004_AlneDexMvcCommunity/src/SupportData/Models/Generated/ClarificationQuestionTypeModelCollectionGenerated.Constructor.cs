/*
 * Collection node base for clarification question type models, built on NodeBase; its public
 * constructor forwards to NodeBase and adds no children or state.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract partial class ClarificationQuestionTypeModelCollectionGenerated : NodeBase<ClarificationQuestionTypeModel>
    {
        public ClarificationQuestionTypeModelCollectionGenerated() : base()
        {
        }
    }
}
