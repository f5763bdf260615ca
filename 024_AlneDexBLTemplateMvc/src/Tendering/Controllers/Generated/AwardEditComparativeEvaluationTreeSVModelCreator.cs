/*
 * Supplies the concrete include-model creator for the comparative evaluation grid shown inside the
 * award edit page. It only passes the parent AwardEditModel to the generated base class, which
 * does all the loading.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Api;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.MvcLib;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Services;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	/// <summary>
	/// LoadModel and InitIncludeModel are virtual in the base class, so overrides placed here take
	/// effect.
	/// </summary>
	public class AwardEditComparativeEvaluationTreeSVModelCreator : AwardEditComparativeEvaluationTreeSVModelCreatorGenerated
	{
	    public AwardEditComparativeEvaluationTreeSVModelCreator(AwardEditModel parentModel) : base(parentModel)
	    {
	        
	    }
	}
}
