/*
 * Provides the generated base for the result model that holds the profile reference looked up by
 * company code, carried in one string node. Construction creates the node, registers it with
 * AddChildNode and then installs the concrete validator from the companion subclass. IsDirty
 * reports true when either the inherited state or the reference node reports a change. The
 * remaining abstract classes give the value node, collection and value node collection bases, each
 * closed over the concrete model type.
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
    /// Auto generated MVC base Model class. Stores the information about the Company Type Profile
    /// </summary>
    [Serializable]
	public abstract partial class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
	{
		#region Nodes

		/// <summary>
		/// Holds the node behind Reference. Outside code can read it, but only this class hierarchy
		/// can replace it.
		/// </summary>
		private StringValueNode _reference;

		/// <summary>
		/// Profile Reference
				/// </summary>
		public virtual StringValueNode Reference
		{ 
			get
			{
				return _reference;
			}
			protected set
			{
				_reference = value;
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
				// Evaluated left to right with short-circuit OR, so base.IsDirty is tested first.
				// A null Reference would throw here, and the constructor prevents that by
				// assigning it.
				return 
                    (base.IsDirty ||					Reference.IsDirty				);
			}
        }

        #endregion //IsDirty

        #region Constructors

        /// <summary>
        /// Class default constructor. Initializes all child model nodes.
        /// </summary>
        public GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelGenerated()
            : base()
        {		
			Reference = new StringValueNode();
			this.AddChildNode(Reference);

			// Assigned after the child node is in place. OnValidate in this validator returns true
			// regardless of the reference value.
			Validator = new GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValidator();
		}

        #endregion //Constructors

    }

    #region Validator Section

    [Serializable]
    public abstract class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel>
    {
        protected override bool OnValidate(GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    #endregion Validator Section

    #region NodeBase Section

    /// <summary>
    /// Wraps a single model instance as a node. The full constructor hands the value to the base,
    /// and the default constructor passes nothing.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel>
    {
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNodeGenerated()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel value to initialize node</param>
		public GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNodeGenerated(GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel value)
            : base(value)
        {}
	}

    #endregion NodeBase Section

    #region NodeCollectionBase Section

    [Serializable]
    public abstract class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel>
    {}
    #endregion NodeCollectionBase Section

    #region ValueNodeCollectionBase Section

    [Serializable]
    public abstract class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNode, GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel>
    {}
    #endregion ValueNodeCollectionBase Section

}
