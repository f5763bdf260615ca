/*
 * Provides the concrete types for the query result set of marketplace configurations looked up by
 * company code: the model, a value node that can be built from a model, a collection, a collection
 * value node and a validator. None adds members. Each only inherits from the class of the same
 * name plus a Generated suffix in the Generated namespace, so new behavior goes either in members
 * added here or in those bases.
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

    /// <summary>
    /// Serializable is applied on each class rather than left to the base, because subclasses do
    /// not inherit the attribute.
    /// </summary>
    [Serializable]
	public class GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel : Generated.GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelGenerated
	{
		public GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel()
		{
		}
	}

	[Serializable()]
	public class GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode : Generated.GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNodeGenerated
	{

		public GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode() : base()
		{
		}

		/// <summary>
		/// The value argument is forwarded unchanged to base(value), and no null check happens at
		/// this level.
		/// </summary>
		public GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode(GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel value) : base(value)
		{
		}
		
	}

	[Serializable()]
	public class GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelCollection : Generated.GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelCollectionGenerated
	{

		public GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelCollection() : base()
		{
		}
	}

	[Serializable()]
	public class GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{

		public GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[Serializable()]
	public class GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValidator : Generated.GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValidatorGenerated
	{
		
		public GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValidator()
        {
        }
	}
}
