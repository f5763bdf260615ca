/*
 * Concrete read-only view model types built on their generated bases: the model, a value node
 * wrapping one model, a collection, a value-node collection and a validator. None of them adds
 * behaviour. Every constructor forwards to its base, which builds the child nodes and picks the
 * validator, so any structural change belongs in the generated classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class EvaluationConfigViewModel : EvaluationConfigViewModelGenerated
	{
		/// <summary>
		/// Null arguments are accepted; InitAction then reads as View and CurrentPerspective as
		/// Default.
		/// </summary>
		public EvaluationConfigViewModel(EvaluationConfigViewInitActionEnum? initAction, EvaluationConfigViewPerspectiveEnum? initPerspective) : base (initAction, initPerspective) { }
    }

	[Serializable]
	public class EvaluationConfigViewModelValueNode : EvaluationConfigViewModelValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationConfigViewModelValueNode" /> class.
		/// </summary>
		public EvaluationConfigViewModelValueNode() : base () { }
		/// <summary>
		/// Hands an existing view model to the base constructor as this node's value; the
		/// parameterless overload leaves the value to the base default.
		/// </summary>
		public EvaluationConfigViewModelValueNode(EvaluationConfigViewModel value): base(value) { }

	}

	[Serializable]
	public class EvaluationConfigViewModelCollection : EvaluationConfigViewModelCollectionGenerated
	{
		public EvaluationConfigViewModelCollection() : base() { }

	}

	[Serializable]
	public class EvaluationConfigViewModelValueNodeCollectionValueNode : EvaluationConfigViewModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationConfigViewModelValueNodeCollectionValueNode" /> class.
		/// </summary>
		public EvaluationConfigViewModelValueNodeCollectionValueNode() : base () { }

	}

	[Serializable]
	public class EvaluationConfigViewModelValidator : EvaluationConfigViewModelValidatorGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationConfigViewModelValidator" /> class.
		/// </summary>
		public EvaluationConfigViewModelValidator() : base () { }
	}
}
