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
    /// Model with the Company Type Profile information
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypeProfileQueryResultSetModel : GetCompanyTypeProfileQueryResultSetModelGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeProfileQueryResultSetModel()
            : base()
        { }
    }

    /// <summary>
    /// A model node with GetCompanyTypeProfileQueryResultSetModel content
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypeProfileQueryResultSetModelValueNode : GetCompanyTypeProfileQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeProfileQueryResultSetModelValueNode()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetCompanyTypeProfileQueryResultSetModel value to initialize node</param>
		public GetCompanyTypeProfileQueryResultSetModelValueNode(GetCompanyTypeProfileQueryResultSetModel value)
            : base(value)
        {}
	}

    /// <summary>
    /// Collection model node that contains GetCompanyTypeProfileQueryResultSetModel items    
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypeProfileQueryResultSetModelCollection : GetCompanyTypeProfileQueryResultSetModelCollectionGenerated
	{}

	/// <summary>
	/// Collection model value node that contains GetCompanyTypeProfileQueryResultSetModelValueNode items
	/// </summary>
    [Serializable]
	public partial class GetCompanyTypeProfileQueryResultSetModelValueNodeCollectionValueNode : GetCompanyTypeProfileQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{}

	/// <summary>
	/// Validator for GetCompanyTypeProfileQueryResultSetModel
	/// </summary>
    [Serializable]
	public partial class GetCompanyTypeProfileQueryResultSetModelValidator : GetCompanyTypeProfileQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeProfileQueryResultSetModelValidator()
            : base()
        { }
    }
}
