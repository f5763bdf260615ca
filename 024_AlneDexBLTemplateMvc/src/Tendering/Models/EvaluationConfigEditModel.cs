/*
 * Concrete edit-screen model types built on their generated bases: the model itself, a value node
 * that wraps one model, a collection, a value-node collection and a validator. Each constructor
 * only forwards to its base, so the node structure, defaults and validator choice all come from
 * the generated classes. The one added behaviour marks the name of the evaluation item being
 * edited as required.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class EvaluationConfigEditModel : EvaluationConfigEditModelGenerated
	{
		/// <summary>
		/// Both arguments may be null; the base stores them as given and substitutes defaults only
		/// when InitAction or CurrentPerspective is read.
		/// </summary>
		public EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum? initAction, EvaluationConfigEditPerspectiveEnum? initPerspective) : base (initAction, initPerspective) { }


        public void SetEvalItemInEditionNameAsRequired()
        {                                    
            // Replaces any previous IsRequiredAttribute wrapper with a delegate that always yields
            // true. EvalItemInEdition.Value must already be set, because the chain dereferences
            // it.
            this.EvalItemInEdition.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }
    }

	[Serializable]
	public class EvaluationConfigEditModelValueNode : EvaluationConfigEditModelValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationConfigEditModelValueNode" /> class.
		/// </summary>
		public EvaluationConfigEditModelValueNode() : base () { }
		public EvaluationConfigEditModelValueNode(EvaluationConfigEditModel value): base(value) { }

	}

	[Serializable]
	public class EvaluationConfigEditModelCollection : EvaluationConfigEditModelCollectionGenerated
	{
		public EvaluationConfigEditModelCollection() : base() { }

	}

	[Serializable]
	public class EvaluationConfigEditModelValueNodeCollectionValueNode : EvaluationConfigEditModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationConfigEditModelValueNodeCollectionValueNode" /> class.
		/// </summary>
		public EvaluationConfigEditModelValueNodeCollectionValueNode() : base () { }

	}

	[Serializable]
	public class EvaluationConfigEditModelValidator : EvaluationConfigEditModelValidatorGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationConfigEditModelValidator" /> class.
		/// </summary>
		public EvaluationConfigEditModelValidator() : base () { }
	}
}
