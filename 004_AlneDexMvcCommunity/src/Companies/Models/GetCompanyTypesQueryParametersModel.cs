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
    /// Model with the query parameters for Company details
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypesQueryParametersModel : GetCompanyTypesQueryParametersModelGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypesQueryParametersModel()
            : base()
        { }
    }

    /// <summary>
    /// A model node with GetCompanyTypesQueryParametersModel content
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypesQueryParametersModelValueNode : GetCompanyTypesQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypesQueryParametersModelValueNode()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetCompanyTypesQueryParametersModel value to initialize node</param>
		public GetCompanyTypesQueryParametersModelValueNode(GetCompanyTypesQueryParametersModel value)
            : base(value)
        {}
	}

    /// <summary>
    /// Collection model node that contains GetCompanyTypesQueryParametersModel items    
    /// </summary>
    [Serializable]
	public partial class GetCompanyTypesQueryParametersModelCollection : GetCompanyTypesQueryParametersModelCollectionGenerated
	{}

	/// <summary>
	/// Collection model value node that contains GetCompanyTypesQueryParametersModelValueNode items
	/// </summary>
    [Serializable]
	public partial class GetCompanyTypesQueryParametersModelValueNodeCollectionValueNode : GetCompanyTypesQueryParametersModelValueNodeCollectionValueNodeGenerated
	{}

	/// <summary>
	/// Validator for GetCompanyTypesQueryParametersModel
	/// </summary>
    [Serializable]
	public partial class GetCompanyTypesQueryParametersModelValidator : GetCompanyTypesQueryParametersModelValidatorGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompanyTypesQueryParametersModelValidator()
            : base()
        { }
    }
}
