/*
 * Declares the concrete types for the private contract notice search result: a model, a value node
 * that wraps one model, a collection of models, a collection value node and a validator. Each one
 * only inherits its generated base and forwards its constructors, so fields, child registration,
 * dirty tracking and validation all come from the Generated namespace.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Model
	/// </summary>
	[Serializable]
	public class ContractNoticePrivateSearchQueryResultSetModel : ContractNoticePrivateSearchQueryResultSetModelGenerated
	{
		public ContractNoticePrivateSearchQueryResultSetModel() : base()
		{

		}
	}

	/// <summary>
	/// ValueNode
	/// </summary>
	[Serializable]
	public class ContractNoticePrivateSearchQueryResultSetModelValueNode : ContractNoticePrivateSearchQueryResultSetModelValueNodeGenerated
	{
		public ContractNoticePrivateSearchQueryResultSetModelValueNode() : base()
		{
		}
		/// <summary>
		/// Passes the given model straight to the generated base, with no check of its own.
		/// </summary>
		public ContractNoticePrivateSearchQueryResultSetModelValueNode(ContractNoticePrivateSearchQueryResultSetModel value) : base(value)
		{
		}
	}

	/// <summary>
	/// Container for child Models
	/// </summary>
	[Serializable]
	public class ContractNoticePrivateSearchQueryResultSetModelCollection : ContractNoticePrivateSearchQueryResultSetModelCollectionGenerated
	{
	}

	/// <summary>
	/// MVCModelValueNodeCollection
	/// </summary>
	[Serializable]
	public class ContractNoticePrivateSearchQueryResultSetModelValueNodeCollectionValueNode : ContractNoticePrivateSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public ContractNoticePrivateSearchQueryResultSetModelValueNodeCollectionValueNode() : base()
		{}
	}

	/// <summary>
	/// Validator
	/// </summary>
	[Serializable]
	public class ContractNoticePrivateSearchQueryResultSetModelValidator : ContractNoticePrivateSearchQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Custom validation rules would go in an OnValidate override here; the inherited one
		/// accepts every model.
		/// </summary>
		public ContractNoticePrivateSearchQueryResultSetModelValidator() : base()
		{
		}
	}
}
