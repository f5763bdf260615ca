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
    /// Model with all types of companies returned
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypesQueryResultSetModel : GetCompanyTypesQueryResultSetModelGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypesQueryResultSetModel()
            : base()
        { }
    }

    /// <summary>
    /// A model node with GetCompanyTypesQueryResultSetModel content
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypesQueryResultSetModelValueNode : GetCompanyTypesQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypesQueryResultSetModelValueNode()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetCompanyTypesQueryResultSetModel value to initialize node</param>
		public GetCompanyTypesQueryResultSetModelValueNode(GetCompanyTypesQueryResultSetModel value)
            : base(value)
        {}
	}

    /// <summary>
    /// Collection model node that contains GetCompanyTypesQueryResultSetModel items    
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypesQueryResultSetModelCollection : GetCompanyTypesQueryResultSetModelCollectionGenerated
	{}

	/// <summary>
	/// Collection model value node that contains GetCompanyTypesQueryResultSetModelValueNode items
	/// </summary>
    [Serializable]
	public partial class GetCompanyTypesQueryResultSetModelValueNodeCollectionValueNode : GetCompanyTypesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{}

	/// <summary>
	/// Validator for GetCompanyTypesQueryResultSetModel
	/// </summary>
    [Serializable]
	public partial class GetCompanyTypesQueryResultSetModelValidator : GetCompanyTypesQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypesQueryResultSetModelValidator()
            : base()
        { }
    }
}
