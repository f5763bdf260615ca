/*
 * Defines the base model for an interest procedure profile, together with its validator and the
 * abstract value-node and collection bases. The constructor creates four value nodes (Code, Name,
 * MarketCode, InterestTenderProcedureProfilesId) and registers each as a child. It also attaches
 * the concrete validator. IsDirty combines the base flag with each child's flag. Clone builds a
 * fresh InterestProcedureProfileModel from the node values, and can give the copy a new random id.
 * The validator declares regions for each field but contains no rules.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Query;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Interests.Models;


namespace AlneDex.Mvc.Community.Interests.Models.Generated
{


	[Serializable] public abstract class InterestProcedureProfileModelGenerated : MVCEntityModelBase
	{

		#region Internal Node Properties
		/// <summary>
		/// Backing fields for the child nodes; IsDirty reads them directly, so they must stay
		/// non-null once the constructor has set them.
		/// </summary>
		private StringValueNode _code;
		private StringValueNode _name;
		private StringValueNode _marketCode;
		private Int64ValueNode _interestTenderProcedureProfilesId;
		#endregion
		#region Internal Properties

		/// <summary>
		/// The setter is protected so that only this type and its subclasses can swap the node
		/// instance; callers change the content through Value.
		/// </summary>
		public virtual StringValueNode Code
		{
			get
			{
				return _code;
			}
			protected set
			{
			    _code = value;
			}
		}

		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
			    _name = value;
			}
		}

		public virtual StringValueNode MarketCode
		{
			get
			{
				return _marketCode;
			}
			protected set
			{
			    _marketCode = value;
			}
		}

		public virtual Int64ValueNode InterestTenderProcedureProfilesId
		{
			get
			{
				return _interestTenderProcedureProfilesId;
			}
			protected set
			{
			    _interestTenderProcedureProfilesId = value;
			}
		}
		/// <summary>
		/// Specifies if this node has been modified by user or it is initial value
		/// </summary>
		/// <returns>True if this node is modified</returns>
		public override bool IsDirty 
		{
			get 
			{
				// True if the base reports changes or any one of the four child nodes does; a node
				// replaced with null through a protected setter would make this throw.
				return base.IsDirty
					 || _code.IsDirty
					 || _name.IsDirty
					 || _marketCode.IsDirty
					 || _interestTenderProcedureProfilesId.IsDirty;
			} 
		}
        #endregion


        #region Constructors
		/// <summary>
		/// Each node is created and added as a child before the validator is set, so the tree is
		/// complete when validation or dirty tracking first runs.
		/// </summary>
		public InterestProcedureProfileModelGenerated()
		{
			
			Code = new StringValueNode();
			this.AddChildNode(Code);
			
			Name = new StringValueNode();
			this.AddChildNode(Name);
			
			MarketCode = new StringValueNode();
			this.AddChildNode(MarketCode);
			
			InterestTenderProcedureProfilesId = new Int64ValueNode();
			this.AddChildNode(InterestTenderProcedureProfilesId);
			// Construct a node validator (used to validate a node during the 'validate' operation)
			this.Validator = new InterestProcedureProfileModelValidator();
		}
		#endregion
		#region ICloneable members
		/// <summary>
		/// Delegates with markAsNew false, so the copy keeps the same Id as this instance.
		/// </summary>
		public override object Clone()
		{
            return this.Clone(false);
		}
		#endregion ICloneable members

        /// <summary>
        /// Only the Value of each node is set on the new instance, including Id, which comes from
        /// the base model.
        /// </summary>
        public virtual InterestProcedureProfileModel Clone( bool markAsNew )
        {
			InterestProcedureProfileModel returnValue = new InterestProcedureProfileModel();
			returnValue.Code.Value = this.Code.Value;
			returnValue.Name.Value = this.Name.Value;
			returnValue.MarketCode.Value = this.MarketCode.Value;
			returnValue.Id.Value = this.Id.Value;
			returnValue.InterestTenderProcedureProfilesId.Value = this.InterestTenderProcedureProfilesId.Value;

			// MarkNew is called and the Id node is replaced with a generated random id, so the
			// copy is flagged new and no longer shares the source's id.
			if (markAsNew)
			{
				returnValue.MarkNew();
				returnValue.Id = MVCEntityModelBase.GenerateRandomId();
			}
            return returnValue;
        }
	}


	[Serializable] public abstract class InterestProcedureProfileModelValidatorGenerated : NodeValidator<InterestProcedureProfileModel>
	{
        /// <summary>
        /// No region contains a rule, so this always returns true.
        /// </summary>
        protected override  bool OnValidate(InterestProcedureProfileModel node)
		{
			bool retValue = true;
			#region InterestProcedureProfile.Code
			#endregion
			#region InterestProcedureProfile.Name
			#endregion
			#region InterestProcedureProfile.MarketCode
			#endregion
			#region InterestProcedureProfile.InterestTenderProcedureProfiles
			#endregion
			return retValue;
		}
	}


	/// <summary>
	/// Abstract value-node base that holds an InterestProcedureProfileModel as a node value.
	/// </summary>
	[Serializable] public abstract class InterestProcedureProfileModelValueNodeGenerated : MVCEntityModelValueNodeBase<InterestProcedureProfileModel>
	{
		public InterestProcedureProfileModelValueNodeGenerated ()
		: base()
		{
		}

		public InterestProcedureProfileModelValueNodeGenerated (InterestProcedureProfileModel value)
		: base(value)
		{
		}

	}


	/// <summary>
	/// Abstract node base for a collection of InterestProcedureProfileModel items.
	/// </summary>
	[Serializable] public abstract class InterestProcedureProfileModelCollectionGenerated : NodeBase<InterestProcedureProfileModel>
	{
        protected InterestProcedureProfileModelCollectionGenerated() : base() {}
	}


	/// <summary>
	/// Abstract base for a collection of InterestProcedureProfileModelValueNode wrappers.
	/// </summary>
	[Serializable] public abstract class InterestProcedureProfileModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<InterestProcedureProfileModelValueNode, InterestProcedureProfileModel>
	{
        protected InterestProcedureProfileModelValueNodeCollectionValueNodeGenerated() : base() {}
	}
}
