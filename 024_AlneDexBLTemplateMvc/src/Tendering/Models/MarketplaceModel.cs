/*
 * Declares the marketplace model. It adds nothing to MarketplaceModelGenerated and only passes its
 * two optional start-up values on to that base.
 */
using System;
using Fenlalio.CommonLibrary.Common.NullObjectMapping;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.InputFields;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using MetaModel = Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
	/// <summary>
	///  Marketplace model
	/// </summary>
	[Serializable]
	public class MarketplaceModel : MarketplaceModelGenerated {

		/// <summary>
		/// This is the only constructor, so callers must supply both arguments, though either may
		/// be null. Both go to the base constructor unchanged, and this constructor adds no checks
		/// of its own.
		/// </summary>
		public MarketplaceModel(MarketplaceInitActionEnum? initAction, MarketplacePerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	}
}
