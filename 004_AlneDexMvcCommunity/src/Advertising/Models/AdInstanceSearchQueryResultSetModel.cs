/*
 * Concrete, serializable classes over the generated result-set bases: the model, a value node
 * holding one model, a collection, a collection value node and a validator. Each one only forwards
 * to its generated base. The model's generated constructor creates the child nodes and sets this
 * file's validator.
 */
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public  class AdInstanceSearchQueryResultSetModel : AdInstanceSearchQueryResultSetModelGenerated
	{
		public AdInstanceSearchQueryResultSetModel()
		{

		}
	}

	[Serializable]
	public class AdInstanceSearchQueryResultSetModelValueNode : AdInstanceSearchQueryResultSetModelValueNodeGenerated
	{
		public AdInstanceSearchQueryResultSetModelValueNode()
		{
		}

		/// <summary>
		/// Passes the model through the generated base to the library's value-node base.
		/// </summary>
		public AdInstanceSearchQueryResultSetModelValueNode(AdInstanceSearchQueryResultSetModel value) : base(value)
		{
		}
	}

	[Serializable]
	public class AdInstanceSearchQueryResultSetModelCollection : AdInstanceSearchQueryResultSetModelCollectionGenerated
		{
			public AdInstanceSearchQueryResultSetModelCollection()
			{
			}
		}
	
	[Serializable]
	public class AdInstanceSearchQueryResultSetModelValueNodeCollectionValueNode : AdInstanceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// The generated result-set constructor assigns this type as Validator, so rules added here
	/// apply to each new result-set model.
	/// </summary>
	[Serializable]
	public class AdInstanceSearchQueryResultSetModelValidator : AdInstanceSearchQueryResultSetModelValidatorGenerated
	{
		public AdInstanceSearchQueryResultSetModelValidator()
		{
		}
	}
}
