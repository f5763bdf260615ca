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
	public partial class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel : GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel()
            : base()
        { }
    }

    /// <summary>
    /// A model node with GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel content
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNode : GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNode()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel value to initialize node</param>
		public GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNode(GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel value)
            : base(value)
        {}
	}

    /// <summary>
    /// Collection model node that contains GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel items    
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelCollection : GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelCollectionGenerated
	{}

	/// <summary>
	/// Collection model value node that contains GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNode items
	/// </summary>
    [Serializable]
	public partial class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{}

	/// <summary>
	/// Validator for GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel
	/// </summary>
    [Serializable]
	public partial class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValidator : GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValidator()
            : base()
        { }
    }
}
