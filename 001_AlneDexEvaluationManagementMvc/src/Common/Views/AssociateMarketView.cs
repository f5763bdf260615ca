namespace AlneDex.EvaluationManagement.Mvc.Common.Views
{
	using System.Linq;
	using AlneDex.EvaluationManagement.Mvc.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using AlneDex.EvaluationManagement.Mvc.Common.Controllers;
	using AlneDex.EvaluationManagement.Mvc.Common.Models;
	using AlneDex.EvaluationManagement.Mvc.Common.Policies;
	using Fenlalio.CommonLibrary.MvcLib.Policies;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;

	// (MVC5) Inherit from the generated class
	public class AssociateMarketView : AlneDex.EvaluationManagement.Mvc.Common.Views.Generated.AssociateMarketViewGenerated
	{
	}
}
