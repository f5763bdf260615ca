/*
 * Wraps the generated feedback review types in hand-written subclasses: a model built from an
 * optional init action and perspective, a value node holding one model, a collection, a collection
 * of those value nodes, and a validator. Every constructor here only forwards to its generated
 * base, so behaviour comes from those bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Directory.Models
{
	/// <summary>
	/// ######AutoModel;
	/// </summary>
	[Serializable]
	public class CompanyFeedbackReviewModel : Generated.CompanyFeedbackReviewModelGenerated
	{
		/// <summary>
		/// Both arguments are nullable and reach the generated base unchanged; this class adds no
		/// defaulting of its own.
		/// </summary>
		public CompanyFeedbackReviewModel(CompanyFeedbackReviewInitActionEnum? initAction, CompanyFeedbackReviewPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective) { }
	}

	/// <summary>
	/// ######AutoModelValueNode;
	/// </summary>
	[Serializable]
	public class CompanyFeedbackReviewModelValueNode : Generated.CompanyFeedbackReviewModelValueNodeGenerated
	{
		public CompanyFeedbackReviewModelValueNode() : base() { }
		/// <summary>
		/// Wraps an existing model; the generated base runs
		/// OnValueNodeConstructionDoneDefaultPartial only for the parameterless constructor, not
		/// for this one.
		/// </summary>
		public CompanyFeedbackReviewModelValueNode(CompanyFeedbackReviewModel value) : base(value) { }
	}

	/// <summary>
	/// ######AutoModelCollection;
	/// </summary>
	[Serializable]
	public class CompanyFeedbackReviewModelCollection : Generated.CompanyFeedbackReviewModelCollectionGenerated
	{
		public CompanyFeedbackReviewModelCollection() : base() { }


	}

	/// <summary>
	/// ######AutoModelValueNodeCollection;
	/// </summary>
	[Serializable]
	public class CompanyFeedbackReviewModelValueNodeCollectionValueNode : Generated.CompanyFeedbackReviewModelValueNodeCollectionValueNodeGenerated
	{
		public CompanyFeedbackReviewModelValueNodeCollectionValueNode() : base() { }
	}

	/// <summary>
	/// ######Validator;
	/// </summary>
	[Serializable]
	public class CompanyFeedbackReviewModelValidator : Generated.CompanyFeedbackReviewModelValidatorGenerated
	{
		public CompanyFeedbackReviewModelValidator() : base() { }
	}
}
