/*
 * Defines the generated base for the company type profile result model, which holds a single
 * string node for the profile reference. The constructor creates that node, attaches it as a child
 * with AddChildNode and then assigns the concrete validator, so an instance is fully wired once
 * construction finishes. IsDirty combines the base flag with the child's flag. The validator,
 * value node and collection classes below are abstract and are finished by the same-named classes
 * without the Generated suffix.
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
	public abstract partial class GetCompanyTypeProfileQueryResultSetModelGenerated : MVCModelBase
	{
		#region Nodes

		/// <summary>
		/// Backing field for Reference. It is set in the constructor and can be replaced only by
		/// derived classes through the protected setter.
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
				// Short-circuits: when base.IsDirty is true the child node is not consulted.
				// Otherwise the result is Reference.IsDirty, which needs Reference to be non-null.
				return 
                    (base.IsDirty ||					Reference.IsDirty				);
			}
        }

        #endregion //IsDirty

        #region Constructors

        /// <summary>
        /// Class default constructor. Initializes all child model nodes.
        /// </summary>
        public GetCompanyTypeProfileQueryResultSetModelGenerated()
            : base()
        {		
			Reference = new StringValueNode();
			// A node assigned to Reference later through the protected setter would not go through
			// this AddChildNode call.
			this.AddChildNode(Reference);

			Validator = new GetCompanyTypeProfileQueryResultSetModelValidator();
		}

        #endregion //Constructors

    }

    #region Validator Section

    [Serializable]
    public abstract class GetCompanyTypeProfileQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyTypeProfileQueryResultSetModel>
    {
        /// <summary>
        /// Always reports the model as valid, and the node argument is not inspected.
        /// </summary>
        protected override bool OnValidate(GetCompanyTypeProfileQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    #endregion Validator Section

    #region NodeBase Section

    [Serializable]
    public abstract class GetCompanyTypeProfileQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyTypeProfileQueryResultSetModel>
    {
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeProfileQueryResultSetModelValueNodeGenerated()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetCompanyTypeProfileQueryResultSetModel value to initialize node</param>
		public GetCompanyTypeProfileQueryResultSetModelValueNodeGenerated(GetCompanyTypeProfileQueryResultSetModel value)
            : base(value)
        {}
	}

    #endregion NodeBase Section

    #region NodeCollectionBase Section

    [Serializable]
    public abstract class GetCompanyTypeProfileQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyTypeProfileQueryResultSetModel>
    {}
    #endregion NodeCollectionBase Section

    #region ValueNodeCollectionBase Section

    [Serializable]
    public abstract class GetCompanyTypeProfileQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyTypeProfileQueryResultSetModelValueNode, GetCompanyTypeProfileQueryResultSetModel>
    {}
    #endregion ValueNodeCollectionBase Section

}
