/*
 * Supplies the creator for the dossier categorization include of a contract notice view. It adds
 * no behaviour of its own and takes all loading logic from its base class, so it is the place to
 * override LoadModel or InitIncludeModel.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Linq.Expressions;
	using System.Reflection.Emit;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Services.Marketplace.Contracts.Generated;
			
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
		
	using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
	using AlneDex.CommonBusiness.Mvc.Categories.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Controllers;
	using AlneDex.Mvc.Marketplace.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

	public class ContractNoticeViewDossierCategorizationModelCreator : ContractNoticeViewDossierCategorizationModelCreatorGenerated
	{
		/// <summary>
		/// Passes the owning contract notice model straight to the base, which keeps it as
		/// ParentModel for every later load.
		/// </summary>
		public ContractNoticeViewDossierCategorizationModelCreator(ContractNoticeViewModel parentModel) : base(parentModel)
		{}		
	}
}
