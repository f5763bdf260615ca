using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	/// <summary>
	/// Class that represent generated view model. Do not modify!!!
	/// View model that represents result set for method 'CheckIfReferenceIsValid'
	/// </summary>
	[Serializable]
	public abstract partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelGenerated : MVCModelBase
	{
		#region Private member attributes
		/// <summary>
		/// Holds the single answer of the reference check. The constructor creates it, so it is
		/// never null once constructed.
		/// </summary>
		private BooleanValueNode _referenceExists;
		#endregion Private member attributes
		
		#region Public properties
		/// <summary>
		/// Wrapped value node for property 'ReferenceExists'
		/// </summary>
		public virtual BooleanValueNode ReferenceExists
		{
			get { return _referenceExists; }
			protected set { _referenceExists = value; }
		}
		#endregion Public properties

		#region Properties
		/// <summary>
		/// Specifies if model has been changed since last save to database.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Reads _referenceExists directly. The protected setter must never assign null, or
				// this getter throws.
				return base.IsDirty || _referenceExists.IsDirty;
			}
		}
		#endregion Properties

		#region Construction & Initialization
		/// <summary>
		/// Initializes an instance of the <see cref="CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelGenerated" /> class.
		/// </summary>
		public CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelGenerated()
		{
			// The node must be registered with AddChildNode after it is created so the model tree
			// tracks it. The validator is attached last, once the children exist.
			ReferenceExists = new BooleanValueNode();
			this.AddChildNode(ReferenceExists);
			this.Validator = new CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValidator();
		}
		#endregion

	}
}
