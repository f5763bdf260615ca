/*
 * Supplies the generated base layer for the company-type-by-id result model: a validator that
 * accepts every node, a value node that wraps one model instance, and two collection bases. Each
 * class is abstract and is completed by a same-named subclass without the Generated suffix, and
 * the generic arguments refer to those concrete subclasses.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    #region Validator Section

    [Serializable]
    public abstract class GetCompanyTypeModelByIdQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyTypeModelByIdQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for any node, including null, because the node is never read. A subclass
        /// can override it again to add checks.
        /// </summary>
        protected override bool OnValidate(GetCompanyTypeModelByIdQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    #endregion Validator Section

    #region NodeBase Section

    [Serializable]
    public abstract class GetCompanyTypeModelByIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyTypeModelByIdQueryResultSetModel>
    {
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeModelByIdQueryResultSetModelValueNodeGenerated()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetCompanyTypeModelByIdQueryResultSetModel value to initialize node</param>
		public GetCompanyTypeModelByIdQueryResultSetModelValueNodeGenerated(GetCompanyTypeModelByIdQueryResultSetModel value)
            : base(value)
        {}
	}

    #endregion NodeBase Section

    #region NodeCollectionBase Section

    [Serializable]
    public abstract class GetCompanyTypeModelByIdQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyTypeModelByIdQueryResultSetModel>
    {}
    #endregion NodeCollectionBase Section

    #region ValueNodeCollectionBase Section

    /// <summary>
    /// Takes both the value node wrapper and the model type as generic arguments, and its concrete
    /// subclass adds nothing further.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyTypeModelByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyTypeModelByIdQueryResultSetModelValueNode, GetCompanyTypeModelByIdQueryResultSetModel>
    {}
    #endregion ValueNodeCollectionBase Section

}
