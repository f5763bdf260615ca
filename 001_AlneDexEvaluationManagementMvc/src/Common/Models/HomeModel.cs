/*
 * Concrete, serializable home model types. Each only derives from its generated base and adds no
 * members: the model constructor passes its two nullable arguments through, and the value-node
 * constructors pass on an optional model value.
 */
namespace AlneDex.EvaluationManagement.Mvc.Common.Models
{
	using System.Xml.Serialization;
	using System;

	using System.Web;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Filters;	using Fenlalio.CommonLibrary.Common;	using Fenlalio.CommonLibrary.Data.Common;	using Fenlalio.CommonLibrary.MvcLib.Models;	using Fenlalio.CommonLibrary.MvcLib.Resources;	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.EvaluationManagement.Mvc.Common.Models.Generated;

	[global::System.Serializable]	public class HomeModel : HomeModelGenerated
	{
        public HomeModel(
			Nullable<HomeInitActionEnum> initAction,
			Nullable<HomePerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{
		}
	}

	[global::System.Serializable]
	public class HomeModelValueNode : HomeModelValueNodeGenerated
	{
		public HomeModelValueNode() : base() { }
		public HomeModelValueNode(HomeModel value) : base(value) { }
	}

	[Serializable]
	public class HomeModelCollection :
		HomeModelCollectionGenerated
	{
	}

	[global::System.Serializable]
	public class HomeModelValueNodeCollectionValueNode :
		HomeModelValueNodeCollectionValueNodeGenerated
	{
	}	

	/// <summary>
	/// The HomeModelGenerated constructor assigns a new instance of this class as Validator, so
	/// rules added here apply to every HomeModel.
	/// </summary>
	[global::System.Serializable]	
	public class HomeModelValidator
        : HomeModelValidatorGenerated
	{
	}
}
