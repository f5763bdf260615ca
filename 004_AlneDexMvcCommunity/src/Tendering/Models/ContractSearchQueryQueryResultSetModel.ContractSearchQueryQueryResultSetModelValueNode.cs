/*
 * Declares the hand-editable tree types for the contract search result-set model: a value node
 * that wraps one model, a model collection, a collection of value nodes, and a validator. Each
 * class only forwards its parameterless or model-taking constructor to the matching generated base
 * class, so all storage, collection handling and validation behaviour comes from those bases.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Using Directives

// BEGIN CUSTOM CODE REGION - USING DIRECTIVES
// END CUSTOM CODE REGION - USING DIRECTIVES

#endregion

// BEGIN CUSTOM CODE REGION - NAMESPACE PRE CONTENT
// END CUSTOM CODE REGION - NAMESPACE PRE CONTENT

namespace AlneDex.Mvc.Community.Tendering.Models
{
	#region ValueNode

	[Serializable]
	public class ContractSearchQueryQueryResultSetModelValueNode : ContractSearchQueryQueryResultSetModelValueNodeGenerated
	{
		public ContractSearchQueryQueryResultSetModelValueNode() : base()
		{
		}

		/// <summary>
		/// Hands the given model to the generated base constructor unchanged; how the node keeps it
		/// is decided there.
		/// </summary>
		public ContractSearchQueryQueryResultSetModelValueNode(ContractSearchQueryQueryResultSetModel value) : base(value)
		{
		}
	}

	#endregion

	#region Collection

	[Serializable]
	public class ContractSearchQueryQueryResultSetModelCollection : ContractSearchQueryQueryResultSetModelCollectionGenerated
	{
		#region Custom Code

		public ContractSearchQueryQueryResultSetModelCollection() : base()
		{
		}

		#endregion
	}

	[Serializable]
	public class ContractSearchQueryQueryResultSetModelValueNodeCollectionValueNode : ContractSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Custom Code

		public ContractSearchQueryQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}

		#endregion
	}
	#endregion

	#region Validator

	[Serializable]
	public class ContractSearchQueryQueryResultSetModelValidator : ContractSearchQueryQueryResultSetModelValidatorGenerated
	{
		#region Custom Code

		public ContractSearchQueryQueryResultSetModelValidator() : base()
		{
		}

		#endregion
	}


	#endregion

}
