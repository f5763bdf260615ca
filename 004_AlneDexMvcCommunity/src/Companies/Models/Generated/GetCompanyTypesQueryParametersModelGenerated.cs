/*
 * Generated base for the query parameters used to fetch company types: a country code string, a
 * want-to-do node, a scope node and a base state node. The constructor creates each node,
 * registers it with AddChildNode in that order and then sets the concrete validator. IsDirty is
 * true when the inherited flag or any of the four children reports a change. The validator accepts
 * every instance, and the abstract value node and collection classes below are completed by
 * same-named subclasses.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Auto generated MVC base Model class. Stores the query parameters for Company details
    /// </summary>
    [Serializable]
	public abstract partial class GetCompanyTypesQueryParametersModelGenerated : MVCModelBase
	{
		#region Nodes

		private StringValueNode _typeCountryCode;

		/// <summary>
		/// Country code from joint country
				/// </summary>
		public virtual StringValueNode TypeCountryCode
		{ 
			get
			{
				return _typeCountryCode;
			}
			protected set
			{
				_typeCountryCode = value;
			}
		}

		/// <summary>
		/// WantToDOValueNode and ScopeValueNode are node types defined outside this file. Only
		/// their IsDirty flag and their registration as children are used here.
		/// </summary>
		private WantToDOValueNode _wantToDO;

		/// <summary>
		/// Customer wants to DO
				/// </summary>
		public virtual WantToDOValueNode WantToDO
		{ 
			get
			{
				return _wantToDO;
			}
			protected set
			{
				_wantToDO = value;
			}
		}

		private ScopeValueNode _scope;

		/// <summary>
		/// Customer scope
				/// </summary>
		public virtual ScopeValueNode Scope
		{ 
			get
			{
				return _scope;
			}
			protected set
			{
				_scope = value;
			}
		}
		
		/// <summary>
		/// Typed with a fully qualified name because BaseStateValueNode lives in a namespace that
		/// the using directives do not import.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;

		/// <summary>
		/// Profile state
				/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
		{ 
			get
			{
				return _state;
			}
			protected set
			{
				_state = value;
			}
		}

		#endregion //Nodes
        
        #region IsDirty

        /// <summary>
        /// Indicates if the node was modified
        /// </summary>
        public override bool IsDirty
        {
			get 
			{
				// Checks run in declaration order and stop at the first true. For example, if only
				// Scope changed, base.IsDirty, TypeCountryCode and WantToDO return false, Scope
				// returns true and State is never read.
				return 
                    (base.IsDirty ||					TypeCountryCode.IsDirty ||
					WantToDO.IsDirty ||
					Scope.IsDirty ||
					State.IsDirty				);
			}
        }

        #endregion //IsDirty

        #region Constructors

        /// <summary>
        /// Class default constructor. Initializes all child model nodes.
        /// </summary>
        public GetCompanyTypesQueryParametersModelGenerated()
            : base()
        {		
			// Children are added in the same order as the IsDirty checks. Each property is
			// assigned before AddChildNode, so the registered node is the one the getter returns.
			TypeCountryCode = new StringValueNode();
			this.AddChildNode(TypeCountryCode);
			WantToDO = new WantToDOValueNode();
			this.AddChildNode(WantToDO);
			Scope = new ScopeValueNode();
			this.AddChildNode(Scope);
			State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(State);

			Validator = new GetCompanyTypesQueryParametersModelValidator();
		}

        #endregion //Constructors

    }

    #region Validator Section

    [Serializable]
    public abstract class GetCompanyTypesQueryParametersModelValidatorGenerated : NodeValidator<GetCompanyTypesQueryParametersModel>
    {
        /// <summary>
        /// Always returns true, so every parameter combination passes this check, including nodes
        /// that were never filled.
        /// </summary>
        protected override bool OnValidate(GetCompanyTypesQueryParametersModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    #endregion Validator Section

    #region NodeBase Section

    [Serializable]
    public abstract class GetCompanyTypesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyTypesQueryParametersModel>
    {
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypesQueryParametersModelValueNodeGenerated()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetCompanyTypesQueryParametersModel value to initialize node</param>
		public GetCompanyTypesQueryParametersModelValueNodeGenerated(GetCompanyTypesQueryParametersModel value)
            : base(value)
        {}
	}

    #endregion NodeBase Section

    #region NodeCollectionBase Section

    [Serializable]
    public abstract class GetCompanyTypesQueryParametersModelCollectionGenerated : NodeBase<GetCompanyTypesQueryParametersModel>
    {}
    #endregion NodeCollectionBase Section

    #region ValueNodeCollectionBase Section

    [Serializable]
    public abstract class GetCompanyTypesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyTypesQueryParametersModelValueNode, GetCompanyTypesQueryParametersModel>
    {}
    #endregion ValueNodeCollectionBase Section

}
