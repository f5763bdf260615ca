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
    /// Model with the Company Code list
    /// </summary>
    [Serializable]
	public partial class GetContactsForConnectGetQuoteQueryParametersModel : GetContactsForConnectGetQuoteQueryParametersModelGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetContactsForConnectGetQuoteQueryParametersModel()
            : base()
        { }
    }

    /// <summary>
    /// A model node with GetContactsForConnectGetQuoteQueryParametersModel content
    /// </summary>
    [Serializable]
	public partial class GetContactsForConnectGetQuoteQueryParametersModelValueNode : GetContactsForConnectGetQuoteQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetContactsForConnectGetQuoteQueryParametersModelValueNode()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetContactsForConnectGetQuoteQueryParametersModel value to initialize node</param>
		public GetContactsForConnectGetQuoteQueryParametersModelValueNode(GetContactsForConnectGetQuoteQueryParametersModel value)
            : base(value)
        {}
	}

    /// <summary>
    /// Collection model node that contains GetContactsForConnectGetQuoteQueryParametersModel items    
    /// </summary>
    [Serializable]
	public partial class GetContactsForConnectGetQuoteQueryParametersModelCollection : GetContactsForConnectGetQuoteQueryParametersModelCollectionGenerated
	{}

	/// <summary>
	/// Collection model value node that contains GetContactsForConnectGetQuoteQueryParametersModelValueNode items
	/// </summary>
    [Serializable]
	public partial class GetContactsForConnectGetQuoteQueryParametersModelValueNodeCollectionValueNode : GetContactsForConnectGetQuoteQueryParametersModelValueNodeCollectionValueNodeGenerated
	{}

	/// <summary>
	/// Validator for GetContactsForConnectGetQuoteQueryParametersModel
	/// </summary>
    [Serializable]
	public partial class GetContactsForConnectGetQuoteQueryParametersModelValidator : GetContactsForConnectGetQuoteQueryParametersModelValidatorGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetContactsForConnectGetQuoteQueryParametersModelValidator()
            : base()
        { }
    }
}
