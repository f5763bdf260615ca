/*
 * Extends the generated creator for the comparative analysis tree include without changing it, so
 * the inherited LoadModel builds, keys and initializes the included approval workflow tree
 * controller from the parent edit model; custom behaviour belongs here, typically by overriding
 * the virtual InitIncludeModel hook.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.RefenceModels;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>Creator class for MVCViewInclude ComparativeAnalysisTreeViewModel</summary>
	public class ComparativeAnalysisEditComparativeAnalysisTreeViewModelCreator : ComparativeAnalysisEditComparativeAnalysisTreeViewModelCreatorGenerated
	{
		/// <summary>
		/// Passes the parent edit model to the base, which stores it in ParentModel; LoadModel
		/// later reads its key, identifiers, Team and IsEnabled, so a null parent fails there
		/// rather than here.
		/// </summary>
		public ComparativeAnalysisEditComparativeAnalysisTreeViewModelCreator(ComparativeAnalysisEditModel parentModel) : base(parentModel)
		{
		}
	}
}
