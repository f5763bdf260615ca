using System;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
{
	#region EvaluationScaleIncludeModel

	/// <summary>
	/// EvaluationScaleIncludeModel Ultimate Derived Class.
	/// </summary>
	[Serializable]
	public class EvaluationScaleIncludeModel : EvaluationScaleIncludeModelGenerated
	{
        /// <summary>
        /// Both arguments are passed straight to the base constructor. Null is allowed for either,
        /// and the base properties supply Index and Default when read.
        /// </summary>
        public EvaluationScaleIncludeModel(EvaluationScaleIncludeInitActionEnum? initAction, EvaluationScaleIncludePerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
        }
    }

	#endregion

	#region EvaluationScaleIncludeModelValueNode

	/// <summary>
	/// EvaluationScaleIncludeModelValueNode Ultimate Derived Class.
	/// </summary>
	[Serializable]
	public class EvaluationScaleIncludeModelValueNode : EvaluationScaleIncludeModelValueNodeGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Deserialization constructor
		/// </summary>
		public EvaluationScaleIncludeModelValueNode()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor for calculated fields
		/// </summary>
		/// <param name="value">Field value.</param>
		public EvaluationScaleIncludeModelValueNode(EvaluationScaleIncludeModel value)
			: base(value)
		{
		}
		
		#endregion
    }

	#endregion

	#region EvaluationScaleIncludeModelCollection

	/// <summary>
	/// EvaluationScaleIncludeModelCollection Ultimate Derived Class.
	/// </summary>
	[Serializable]
	public class EvaluationScaleIncludeModelCollection : EvaluationScaleIncludeModelCollectionGenerated
	{
		/// <summary>
		/// This constructor is public and takes no arguments, so callers can create the collection
		/// directly. It adds nothing beyond the base.
		/// </summary>
		public EvaluationScaleIncludeModelCollection()
		{
		}
	}

	#endregion

	#region EvaluationScaleIncludeModelValueNodeCollectionValueNode

	/// <summary>
	/// EvaluationScaleIncludeModelValueNodeCollectionValueNode Ultimate Derived Class.
	/// </summary>
	[Serializable]
	public class EvaluationScaleIncludeModelValueNodeCollectionValueNode : EvaluationScaleIncludeModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		/// <summary>
		/// Deserialization and inheritance constructor
		/// </summary>
		public EvaluationScaleIncludeModelValueNodeCollectionValueNode()
			: base()
		{
		}

		#endregion
	}

	#endregion
	
	#region EvaluationScaleIncludeModelValidator

	/// <summary>
	/// EvaluationScaleIncludeModelValidatorGenerated Ultimate Derived Class.
	/// </summary>
	[Serializable]
	public class EvaluationScaleIncludeModelValidator : EvaluationScaleIncludeModelValidatorGenerated
	{
		/// <summary>
		/// The base constructor builds one of these for each model. The validator adds no checks,
		/// so validation still always returns true.
		/// </summary>
		public EvaluationScaleIncludeModelValidator()
		{
		}
	}

	#endregion

}
