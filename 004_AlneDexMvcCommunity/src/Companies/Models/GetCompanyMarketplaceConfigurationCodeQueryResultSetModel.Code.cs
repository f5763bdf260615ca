/*
 * Declares the concrete model, value node, collection, collection value node and validator for the
 * marketplace configuration code query result set. Each class derives from its counterpart in the
 * Generated namespace and adds no members, so all state and behavior come from those bases. Every
 * class repeats the Serializable attribute, since derived types do not inherit it.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
	using System.ComponentModel.DataAnnotations;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Utility;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Generated;

    [Serializable]
	public class GetCompanyMarketplaceConfigurationCodeQueryResultSetModel : Generated.GetCompanyMarketplaceConfigurationCodeQueryResultSetModelGenerated
	{
		public GetCompanyMarketplaceConfigurationCodeQueryResultSetModel()
		{
		}
	}

	[Serializable()]
	public class GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode : Generated.GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNodeGenerated
	{

		/// <summary>
		/// Written out because the overload below exists, and C# supplies no implicit parameterless
		/// constructor once any constructor is declared.
		/// </summary>
		public GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode() : base()
		{
		}

		/// <summary>
		/// Passes the model straight to the base constructor, which decides how it is stored.
		/// </summary>
		public GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode(GetCompanyMarketplaceConfigurationCodeQueryResultSetModel value) : base(value)
		{
		}
		
	}

	[Serializable()]
	public class GetCompanyMarketplaceConfigurationCodeQueryResultSetModelCollection : Generated.GetCompanyMarketplaceConfigurationCodeQueryResultSetModelCollectionGenerated
	{

		public GetCompanyMarketplaceConfigurationCodeQueryResultSetModelCollection() : base()
		{
		}
	}

	[Serializable()]
	public class GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{

		public GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[Serializable()]
	public class GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValidator : Generated.GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValidatorGenerated
	{
		
		/// <summary>
		/// Empty, so any validation rules come from the generated base class.
		/// </summary>
		public GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValidator()
        {
        }
	}
}
