using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    using Services.Community.Contracts.Companies;

    /// <summary>
    /// Query Parameters
    ///  Generated base class for CompanySearchQueryQueryParametersModel
    /// </summary>
    [Serializable()]
    public class CompanySearchQueryQueryParametersModel : Generated.CompanySearchQueryQueryParametersModelGenerated
    {    }
    
    /// <summary>
    /// ValueNode implementation for type 'CompanySearchQueryQueryParametersModel' to be used on view models.
    /// </summary>
    [Serializable()]
    public class CompanySearchQueryQueryParametersModelValueNode : Generated.CompanySearchQueryQueryParametersModelValueNodeGenerated
    {
        #region Ctor
        /// <summary>
        /// The parameterless constructor leaves the node without a parameters model value.
        /// </summary>
        public CompanySearchQueryQueryParametersModelValueNode() : 
                base() 
        {    }

        /// <summary>
        /// This constructor wraps an existing parameters model so it can be nested inside another
        /// view model.
        /// </summary>
        public CompanySearchQueryQueryParametersModelValueNode(CompanySearchQueryQueryParametersModel value) : base(value)
        {    }
        #endregion
    }
    
    /// <summary>
    /// Collection ValueNode implementation for type 'CompanySearchQueryQueryParametersModel' to be used on view models.
    /// </summary>    
    [Serializable()]
    public class CompanySearchQueryQueryParametersModelCollection : Generated.CompanySearchQueryQueryParametersModelCollectionGenerated
    {    }

    /// <summary>
    /// ValueNode implementation for collection type 'CompanySearchQueryQueryParametersModel' to be used on view models.
    /// </summary>
    [Serializable()]
    public class CompanySearchQueryQueryParametersModelValueNodeCollectionValueNode : Generated.CompanySearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {    }
}
