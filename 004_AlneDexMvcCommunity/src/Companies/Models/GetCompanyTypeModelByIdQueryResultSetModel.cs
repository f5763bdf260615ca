using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{ 
    /// <summary>
    /// Model with the information about the Company Type
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypeModelByIdQueryResultSetModel : GetCompanyTypeModelByIdQueryResultSetModelGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeModelByIdQueryResultSetModel()
            : base()
        { }
    }

    /// <summary>
    /// A model node with GetCompanyTypeModelByIdQueryResultSetModel content
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypeModelByIdQueryResultSetModelValueNode : GetCompanyTypeModelByIdQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeModelByIdQueryResultSetModelValueNode()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetCompanyTypeModelByIdQueryResultSetModel value to initialize node</param>
		public GetCompanyTypeModelByIdQueryResultSetModelValueNode(GetCompanyTypeModelByIdQueryResultSetModel value)
            : base(value)
        {}
	}

    /// <summary>
    /// Collection model node that contains GetCompanyTypeModelByIdQueryResultSetModel items    
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypeModelByIdQueryResultSetModelCollection : GetCompanyTypeModelByIdQueryResultSetModelCollectionGenerated
	{}

	/// <summary>
	/// Collection model value node that contains GetCompanyTypeModelByIdQueryResultSetModelValueNode items
	/// </summary>
    [Serializable]
	public partial class GetCompanyTypeModelByIdQueryResultSetModelValueNodeCollectionValueNode : GetCompanyTypeModelByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{}

	/// <summary>
	/// Validator for GetCompanyTypeModelByIdQueryResultSetModel
	/// </summary>
    [Serializable]
	public partial class GetCompanyTypeModelByIdQueryResultSetModelValidator : GetCompanyTypeModelByIdQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeModelByIdQueryResultSetModelValidator()
            : base()
        { }
    }
}
