/*
 * Defines the generated state for a company's ratings as ten value nodes: five double ratings, two
 * boolean flags, two latest time periods and a 64-bit profile key. The constructor creates every
 * node, registers each as a child and attaches the concrete validator. IsDirty reports a change
 * when the base or any of those nodes is dirty. Clone copies the node values into a fresh
 * CompanyRatingsModel and can mark the copy as new under a random Id. The validator has no rules,
 * and the remaining bases only forward constructors or inherit.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Services.GeographyAreas;
using Fenlalio.CommonLibrary.Common.Services.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Directory;
namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	[Serializable]
	public abstract class CompanyRatingsModelGenerated: MVCEntityModelBase
	{
		/// <summary>
		/// None of these is null once the constructor has run. IsDirty and Clone rely on that,
		/// since they dereference every one without a check.
		/// </summary>
		private DoubleValueNode _companyRating = null;
		private BooleanValueNode _companyRatingEnabled = null;
		private DoubleValueNode _b2BExpertiseRating = null;
		private DoubleValueNode _competitivenessRating = null;
		private BooleanValueNode _businessIndicatorsEnabled = null;
		private LatestTimePeriodValueNode _latestSubmittedProposal = null;
		private LatestTimePeriodValueNode _latestAward = null;
		private DoubleValueNode _evaluationRatingAsBuyer = null;
		private DoubleValueNode _evaluationRatingAsSupplier = null;
		private Int64ValueNode _profileId = null;
		
		/// <summary>
		/// Like every property here, the getter returns the node and the protected setter asserts
		/// that the running type is exactly CompanyRatingsModel. Any class deriving from it would
		/// trip that assertion when this constructor assigns the nodes.
		/// </summary>
		public virtual DoubleValueNode CompanyRating
		{
			get
			{
				return this._companyRating;
			}
			
			protected set
			{
				System.Diagnostics.Contracts.Contract.Assert(GetType() == typeof(CompanyRatingsModel), "This code should only run in the actual model.");
				this._companyRating = value;
			}
		}
		
		public virtual BooleanValueNode CompanyRatingEnabled
		{
			get
			{
				return this._companyRatingEnabled;
			}
			
			protected set
			{
				System.Diagnostics.Contracts.Contract.Assert(GetType() == typeof(CompanyRatingsModel), "This code should only run in the actual model.");
				this._companyRatingEnabled = value;
			}
		}
		
		public virtual DoubleValueNode B2BExpertiseRating
		{
			get
			{
				return this._b2BExpertiseRating;
			}
			
			protected set
			{
				System.Diagnostics.Contracts.Contract.Assert(GetType() == typeof(CompanyRatingsModel), "This code should only run in the actual model.");
				this._b2BExpertiseRating = value;
			}
		}
		
		public virtual DoubleValueNode CompetitivenessRating
		{
			get
			{
				return this._competitivenessRating;
			}
			
			protected set
			{
				System.Diagnostics.Contracts.Contract.Assert(GetType() == typeof(CompanyRatingsModel), "This code should only run in the actual model.");
				this._competitivenessRating = value;
			}
		}
		
		public virtual BooleanValueNode BusinessIndicatorsEnabled
		{
			get
			{
				return this._businessIndicatorsEnabled;
			}
			
			protected set
			{
				System.Diagnostics.Contracts.Contract.Assert(GetType() == typeof(CompanyRatingsModel), "This code should only run in the actual model.");
				this._businessIndicatorsEnabled = value;
			}
		}
		
		public virtual LatestTimePeriodValueNode LatestSubmittedProposal
		{
			get
			{
				return this._latestSubmittedProposal;
			}
			
			protected set
			{
				System.Diagnostics.Contracts.Contract.Assert(GetType() == typeof(CompanyRatingsModel), "This code should only run in the actual model.");
				this._latestSubmittedProposal = value;
			}
		}
		
		public virtual LatestTimePeriodValueNode LatestAward
		{
			get
			{
				return this._latestAward;
			}
			
			protected set
			{
				System.Diagnostics.Contracts.Contract.Assert(GetType() == typeof(CompanyRatingsModel), "This code should only run in the actual model.");
				this._latestAward = value;
			}
		}
		
		public virtual DoubleValueNode EvaluationRatingAsBuyer
		{
			get
			{
				return this._evaluationRatingAsBuyer;
			}
			
			protected set
			{
				System.Diagnostics.Contracts.Contract.Assert(GetType() == typeof(CompanyRatingsModel), "This code should only run in the actual model.");
				this._evaluationRatingAsBuyer = value;
			}
		}
		
		public virtual DoubleValueNode EvaluationRatingAsSupplier
		{
			get
			{
				return this._evaluationRatingAsSupplier;
			}
			
			protected set
			{
				System.Diagnostics.Contracts.Contract.Assert(GetType() == typeof(CompanyRatingsModel), "This code should only run in the actual model.");
				this._evaluationRatingAsSupplier = value;
			}
		}
		
		/// <summary>
		/// ProfileId is a separate node from the base Id; Clone copies both, but only Id is
		/// replaced when the copy is marked new.
		/// </summary>
		public virtual Int64ValueNode ProfileId
		{
			get
			{
				return this._profileId;
			}
			
			protected set
			{
				System.Diagnostics.Contracts.Contract.Assert(GetType() == typeof(CompanyRatingsModel), "This code should only run in the actual model.");
				this._profileId = value;
			}
		}
		
		/// <summary>
		/// Short-circuits on the first dirty source, starting with base.IsDirty. A node added to
		/// this class must also be added here, or its edits will not mark the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return 
					base.IsDirty || 
					this._companyRating.IsDirty ||
this._companyRatingEnabled.IsDirty ||
this._b2BExpertiseRating.IsDirty ||
this._competitivenessRating.IsDirty ||
this._businessIndicatorsEnabled.IsDirty ||
this._latestSubmittedProposal.IsDirty ||
this._latestAward.IsDirty ||
this._evaluationRatingAsBuyer.IsDirty ||
this._evaluationRatingAsSupplier.IsDirty ||
this._profileId.IsDirty;
			}
		}
		
		/// <summary>
		/// Each node is assigned through its setter and then registered with AddChildNode so it
		/// joins the model's node tree.
		/// </summary>
		public CompanyRatingsModelGenerated() : base()
		{
			this.CompanyRating = new DoubleValueNode();
			this.AddChildNode(this.CompanyRating);
			this.CompanyRatingEnabled = new BooleanValueNode();
			this.AddChildNode(this.CompanyRatingEnabled);
			this.B2BExpertiseRating = new DoubleValueNode();
			this.AddChildNode(this.B2BExpertiseRating);
			this.CompetitivenessRating = new DoubleValueNode();
			this.AddChildNode(this.CompetitivenessRating);
			this.BusinessIndicatorsEnabled = new BooleanValueNode();
			this.AddChildNode(this.BusinessIndicatorsEnabled);
			this.LatestSubmittedProposal = new LatestTimePeriodValueNode();
			this.AddChildNode(this.LatestSubmittedProposal);
			this.LatestAward = new LatestTimePeriodValueNode();
			this.AddChildNode(this.LatestAward);
			this.EvaluationRatingAsBuyer = new DoubleValueNode();
			this.AddChildNode(this.EvaluationRatingAsBuyer);
			this.EvaluationRatingAsSupplier = new DoubleValueNode();
			this.AddChildNode(this.EvaluationRatingAsSupplier);
			this.ProfileId = new Int64ValueNode();
			this.AddChildNode(this.ProfileId);
			// Attaches the concrete validator, whose generated base defines no rules.
			this.Validator = new AlneDex.Mvc.Community.Directory.Models.CompanyRatingsModelValidator();
		}
		
		/// <summary>
		/// Plain Clone keeps the same Id and does not mark the copy new.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}
		
		/// <summary>
		/// Copies values rather than nodes into a new CompanyRatingsModel whose constructor has
		/// already built its own nodes, so the copy shares no node objects with this model.
		/// Example: Clone(true) on a model with Id 7 first copies 7, then MarkNew runs and Id is
		/// replaced with the result of GenerateRandomId.
		/// </summary>
		public virtual CompanyRatingsModel Clone(bool markAsNew)
		{
			CompanyRatingsModel clone = new CompanyRatingsModel();
			clone.CompanyRating.Value = this.CompanyRating.Value;
			clone.CompanyRatingEnabled.Value = this.CompanyRatingEnabled.Value;
			clone.B2BExpertiseRating.Value = this.B2BExpertiseRating.Value;
			clone.CompetitivenessRating.Value = this.CompetitivenessRating.Value;
			clone.BusinessIndicatorsEnabled.Value = this.BusinessIndicatorsEnabled.Value;
			clone.LatestSubmittedProposal.Value = this.LatestSubmittedProposal.Value;
			clone.LatestAward.Value = this.LatestAward.Value;
			clone.EvaluationRatingAsBuyer.Value = this.EvaluationRatingAsBuyer.Value;
			clone.EvaluationRatingAsSupplier.Value = this.EvaluationRatingAsSupplier.Value;
			clone.Id.Value = this.Id.Value;
			clone.ProfileId.Value = this.ProfileId.Value;
			
			if(markAsNew)
			{
				clone.MarkNew();
				// The whole Id node is swapped rather than its value, discarding the value copied
				// above.
				clone.Id = GenerateRandomId();
			}
			
			return clone;
		}
	}
	
	[Serializable]
	public abstract class CompanyRatingsModelValidatorGenerated: NodeValidator<CompanyRatingsModel>
	{
		/// <summary>
		/// No rules are defined, so validating this model always returns true.
		/// </summary>
		protected override bool OnValidate(CompanyRatingsModel node)
		{
			var hasErrors = true;
			return hasErrors;
		}
	}
	[Serializable]
	public abstract class CompanyRatingsModelValueNodeGenerated: MVCEntityModelValueNodeBase<CompanyRatingsModel>
	{
		public CompanyRatingsModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Forwards the wrapped ratings model to the base value node.
		/// </summary>
		public CompanyRatingsModelValueNodeGenerated(CompanyRatingsModel value) : base(value)
		{
		}
	}
	[Serializable]
	public abstract class CompanyRatingsModelCollectionGenerated: NodeBase<CompanyRatingsModel>
	{
	}
	[Serializable]
	public abstract class CompanyRatingsModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<CompanyRatingsModelValueNode, CompanyRatingsModel>
	{
	}
}
