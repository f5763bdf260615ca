/*
 * Generated base for one row of the company types result, holding the type's name as a string node
 * and its id as a 64-bit integer node. Construction builds both nodes, adds them as children and
 * then sets the concrete validator. IsDirty folds the base flag and both child flags into one
 * answer. The validator passes every row, and the remaining abstract classes wrap the row model as
 * a value node and in collection bases.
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
    /// Auto generated MVC base Model class. Stores the all types of companies returned
    /// </summary>
    [Serializable]
	public abstract partial class GetCompanyTypesQueryResultSetModelGenerated : MVCModelBase
	{
		#region Nodes

		private StringValueNode _companyTypeName;

		/// <summary>
		/// Name of the company type
				/// </summary>
		public virtual StringValueNode CompanyTypeName
		{ 
			get
			{
				return _companyTypeName;
			}
			protected set
			{
				_companyTypeName = value;
			}
		}

		/// <summary>
		/// Held as an Int64ValueNode, so ids beyond the 32-bit range fit.
		/// </summary>
		private Int64ValueNode _companyTypeId;

		/// <summary>
		/// Id of the company type
				/// </summary>
		public virtual Int64ValueNode CompanyTypeId
		{ 
			get
			{
				return _companyTypeId;
			}
			protected set
			{
				_companyTypeId = value;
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
				// Example: a change only to CompanyTypeId makes base.IsDirty and
				// CompanyTypeName.IsDirty false, so the result comes from CompanyTypeId.IsDirty,
				// which is true.
				return 
                    (base.IsDirty ||					CompanyTypeName.IsDirty ||
					CompanyTypeId.IsDirty				);
			}
        }

        #endregion //IsDirty

        #region Constructors

        /// <summary>
        /// Class default constructor. Initializes all child model nodes.
        /// </summary>
        public GetCompanyTypesQueryResultSetModelGenerated()
            : base()
        {		
			// Both nodes are created here and nowhere else in this class. The protected setters
			// let a derived class swap them, but a swapped node would not pass through these
			// AddChildNode calls.
			CompanyTypeName = new StringValueNode();
			this.AddChildNode(CompanyTypeName);
			CompanyTypeId = new Int64ValueNode();
			this.AddChildNode(CompanyTypeId);

			Validator = new GetCompanyTypesQueryResultSetModelValidator();
		}

        #endregion //Constructors

    }

    #region Validator Section

    [Serializable]
    public abstract class GetCompanyTypesQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyTypesQueryResultSetModel>
    {
        protected override bool OnValidate(GetCompanyTypesQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    #endregion Validator Section

    #region NodeBase Section

    [Serializable]
    public abstract class GetCompanyTypesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyTypesQueryResultSetModel>
    {
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypesQueryResultSetModelValueNodeGenerated()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetCompanyTypesQueryResultSetModel value to initialize node</param>
		public GetCompanyTypesQueryResultSetModelValueNodeGenerated(GetCompanyTypesQueryResultSetModel value)
            : base(value)
        {}
	}

    #endregion NodeBase Section

    #region NodeCollectionBase Section

    /// <summary>
    /// Takes the row model as its NodeBase type argument and declares no members of its own.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyTypesQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyTypesQueryResultSetModel>
    {}
    #endregion NodeCollectionBase Section

    #region ValueNodeCollectionBase Section

    /// <summary>
    /// Generic over the value node wrapper and the row model, matching the wrapper class declared
    /// above.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyTypesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyTypesQueryResultSetModelValueNode, GetCompanyTypesQueryResultSetModel>
    {}
    #endregion ValueNodeCollectionBase Section

}
