/*
 * Concrete, serializable classes over the generated search-parameter bases: the model, a value
 * node holding one model, a collection, a collection value node and a validator. Each one only
 * forwards to its generated base, so the behaviour lives there. The model's generated constructor
 * builds the child nodes and assigns this file's validator.
 */
using System;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public  class AdInstanceSearchQueryParametersModel : AdInstanceSearchQueryParametersModelGenerated
	{
		public AdInstanceSearchQueryParametersModel()
		{

		}
	}

	[Serializable]
	public class AdInstanceSearchQueryParametersModelValueNode : AdInstanceSearchQueryParametersModelValueNodeGenerated
	{
		public AdInstanceSearchQueryParametersModelValueNode()
		{
		}

		/// <summary>
		/// Hands the model to the generated base, which passes it on to the library's value-node
		/// base.
		/// </summary>
		public AdInstanceSearchQueryParametersModelValueNode(AdInstanceSearchQueryParametersModel value) : base(value)
		{
		}
	}

	[Serializable]
	public class AdInstanceSearchQueryParametersModelCollection : AdInstanceSearchQueryParametersModelCollectionGenerated
		{
			public AdInstanceSearchQueryParametersModelCollection()
			{
			}
		}
	
	[Serializable]
	public class AdInstanceSearchQueryParametersModelValueNodeCollectionValueNode : AdInstanceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// The generated model constructor creates this type as its Validator, so overriding OnValidate
	/// here changes how every model is checked.
	/// </summary>
	[Serializable]
	public class AdInstanceSearchQueryParametersModelValidator : AdInstanceSearchQueryParametersModelValidatorGenerated
	{
		public AdInstanceSearchQueryParametersModelValidator()
		{
		}
	}
}
