/*
 * Concrete creator for the categorization include of the buyer catalog edit page; it adds no
 * behaviour and passes the parent model to the generated base class, which does all the loading.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

    using Generated = AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;

    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;

    /// <summary>
    /// Because the base declares LoadModel and InitIncludeModel virtual, overriding them here
    /// changes how the include is built.
    /// </summary>
    public class BuyerCatalogEditCategorizationModelCreator : BuyerCatalogEditCategorizationModelCreatorGenerated
	{
		/// <summary>
		/// The base keeps this parent model and reads it on every LoadModel call.
		/// </summary>
		public BuyerCatalogEditCategorizationModelCreator(BuyerCatalogEditModel parentModel) : base(parentModel)
		{
		}
    }
}
