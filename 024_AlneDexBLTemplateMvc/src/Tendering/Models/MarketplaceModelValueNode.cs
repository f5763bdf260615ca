/*
 * Declares the value node that holds a MarketplaceModel. It leaves all handling to
 * MarketplaceModelValueNodeGenerated and can be created empty or around an existing model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.Common;
using MetaModel = Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModel;
using Fenlalio.CommonLibrary.Common.NullObjectMapping;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
	/// <summary>
	/// Marketplace model value node
	/// </summary>
	[Serializable]
	public class MarketplaceModelValueNode : MarketplaceModelValueNodeGenerated {

		/// <summary>
		/// Declaring the model-taking constructor removes the implicit parameterless one, so this
		/// explicit empty constructor keeps that form available.
		/// </summary>
		public MarketplaceModelValueNode() { }

		/// <summary>
		/// Passes the model to the base constructor unchanged.
		/// </summary>
		public MarketplaceModelValueNode(MarketplaceModel value) : base(value) { }
	}

}
