/*
 * Provides the concrete types over the generated QuestionEvaluationConfig bases. They only forward
 * constructors, so the twelve child nodes, the Update default, IsDirty and validation all come
 * from the generated layer.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
	public class QuestionEvaluationConfigModel : QuestionEvaluationConfigModelGenerated
	{	
		/// <summary>
		/// Forwards both possibly-null arguments; a null init action reads as Update.
		/// </summary>
		public QuestionEvaluationConfigModel(QuestionEvaluationConfigInitActionEnum? initAction, QuestionEvaluationConfigPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{}
    }

    [Serializable]
	public class QuestionEvaluationConfigModelValueNode : QuestionEvaluationConfigModelValueNodeGenerated
	{
		public QuestionEvaluationConfigModelValueNode()
		{}

		/// <summary>
		/// Hands the model to the base as the wrapped value.
		/// </summary>
		public QuestionEvaluationConfigModelValueNode(QuestionEvaluationConfigModel value) : base(value)
		{}
    }

    [Serializable]
    public class QuestionEvaluationConfigModelCollection : QuestionEvaluationConfigModelCollectionGenerated
	{	
		public QuestionEvaluationConfigModelCollection()
		{}
    }

    [Serializable]
    public class QuestionEvaluationConfigModelValueNodeCollectionValueNode : QuestionEvaluationConfigModelValueNodeCollectionValueNodeGenerated
    {
        public QuestionEvaluationConfigModelValueNodeCollectionValueNode()
        { }
    }

    /// <summary>
    /// Adds nothing, so every node passes validation; an OnValidate override here would replace the
    /// generated one.
    /// </summary>
    [Serializable]
    public class QuestionEvaluationConfigModelValidator : QuestionEvaluationConfigModelValidatorGenerated
    { }
}
