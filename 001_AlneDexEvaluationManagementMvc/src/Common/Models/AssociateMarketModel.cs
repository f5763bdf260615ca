/*
 * Concrete, serializable types for the associate-market model. Each class here only derives from
 * its counterpart in the Generated namespace and adds no members, so fields, child nodes, dirty
 * tracking and validation all come from those bases. The model constructor passes both nullable
 * init arguments through unchanged, and the value-node constructors pass on their optional model
 * value.
 */
namespace AlneDex.EvaluationManagement.Mvc.Common.Models
{
	using System.Xml.Serialization;
	using System;

	using System.Web;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Filters;	using Fenlalio.CommonLibrary.Common;	using Fenlalio.CommonLibrary.Data.Common;	using Fenlalio.CommonLibrary.MvcLib.Models;	using Fenlalio.CommonLibrary.MvcLib.Resources;	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.EvaluationManagement.Mvc.Common.Models.Generated;	using Fenlalio.ReferenceData.Mvc.Common.Models;	using AlneDex.ReferenceData.Mvc.Client;	using AlneDex.Mvc.Marketplace.References.Models;	using AlneDex.Community.Mvc.Client;

	[global::System.Serializable]	public class AssociateMarketModel : AssociateMarketModelGenerated
	{
        public AssociateMarketModel(
			Nullable<AssociateMarketInitActionEnum> initAction,
			Nullable<AssociateMarketPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{
		}
	}

	[global::System.Serializable]
	public class AssociateMarketModelValueNode : AssociateMarketModelValueNodeGenerated
	{
		public AssociateMarketModelValueNode() : base() { }
		public AssociateMarketModelValueNode(AssociateMarketModel value) : base(value) { }
	}

	[Serializable]
	public class AssociateMarketModelCollection :
		AssociateMarketModelCollectionGenerated
	{
	}

	[global::System.Serializable]
	public class AssociateMarketModelValueNodeCollectionValueNode :
		AssociateMarketModelValueNodeCollectionValueNodeGenerated
	{
	}	

	/// <summary>
	/// The generated model constructor assigns a new instance of this class as the model's
	/// Validator, so rules added here run for every AssociateMarketModel.
	/// </summary>
	[global::System.Serializable]	
	public class AssociateMarketModelValidator
        : AssociateMarketModelValidatorGenerated
	{
	}
}
