/*
 * Supplies the concrete classes for the marketplace configuration get-all result set model. Each
 * one only adds constructors to its abstract base. Code, Name and BaseServiceURL, their dirty
 * tracking and the accept-all validator all live in that base layer. These classes are the type
 * arguments the base layer refers to, and the base model constructor instantiates
 * MarketplaceConfigGetAllQueryResultSetModelValidator.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Events;
using AlneDex.Mvc.Community.Quanotec.Models.Generated;
using AlneDex.Mvc.Community.Quanotec.Models;

namespace AlneDex.Mvc.Community.Quanotec.Models
{
	/// <summary>
	///  Main Model class MarketplaceConfigGetAllQueryResultSetModel
	/// </summary>
	[Serializable]
	public class MarketplaceConfigGetAllQueryResultSetModel : MarketplaceConfigGetAllQueryResultSetModelGenerated
	{
		#region Constructors
		
		/// <summary>
		/// After the base constructor returns, Code, Name and BaseServiceURL exist as registered
		/// child nodes and the validator is set.
		/// </summary>
		public MarketplaceConfigGetAllQueryResultSetModel()
		: base()
		{
		}
		#endregion Constructors
	}

	/// <summary>
	///  Validator class MarketplaceConfigGetAllQueryResultSetModelValidator
	/// </summary>
	[Serializable]
	public class MarketplaceConfigGetAllQueryResultSetModelValidator : MarketplaceConfigGetAllQueryResultSetModelValidatorGenerated
	{
	}

	/// <summary>
	///  ValueNode class MarketplaceConfigGetAllQueryResultSetModelValueNode
	/// </summary>
	[Serializable]
	public class MarketplaceConfigGetAllQueryResultSetModelValueNode : MarketplaceConfigGetAllQueryResultSetModelValueNodeGenerated
	{
		#region Constructors

		/// <summary>
		/// Leaves the wrapped value to the base default.
		/// </summary>
		public MarketplaceConfigGetAllQueryResultSetModelValueNode() : base() { }

		/// <summary>
		/// Forwards the model to the base value node constructor unchanged.
		/// </summary>
		public MarketplaceConfigGetAllQueryResultSetModelValueNode(MarketplaceConfigGetAllQueryResultSetModel value)
			: base(value)
		{
		}

		#endregion Constructors
	}

	/// <summary>
	///  Collection class MarketplaceConfigGetAllQueryResultSetModelCollection
	/// </summary>
	[Serializable]
	public class MarketplaceConfigGetAllQueryResultSetModelCollection : MarketplaceConfigGetAllQueryResultSetModelCollectionGenerated
	{
		#region Constructors

		/// <summary>
		/// Public, so this is the collection to instantiate; its base constructor is protected.
		/// </summary>
		public MarketplaceConfigGetAllQueryResultSetModelCollection() : base() { }

		#endregion Constructors
	}

	/// <summary>
	///  Collection class MarketplaceConfigGetAllQueryResultSetModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public class MarketplaceConfigGetAllQueryResultSetModelValueNodeCollectionValueNode : MarketplaceConfigGetAllQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		/// <summary>
		/// Makes the protected base constructor of the value node collection reachable.
		/// </summary>
		public MarketplaceConfigGetAllQueryResultSetModelValueNodeCollectionValueNode() : base() { }

		#endregion Constructors
	}

}
