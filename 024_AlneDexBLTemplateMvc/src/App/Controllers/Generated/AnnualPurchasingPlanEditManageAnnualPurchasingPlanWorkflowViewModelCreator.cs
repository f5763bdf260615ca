/*
 * Wraps the generated include creator for the workflow view on the annual purchasing plan edit
 * screen; it adds no behaviour and only passes the parent edit model to the base constructor.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.DataTypes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Behaviour can be changed here by overriding the virtual LoadModel or InitIncludeModel of the
	/// base class.
	/// </summary>
	public class AnnualPurchasingPlanEditManageAnnualPurchasingPlanWorkflowViewModelCreator : AnnualPurchasingPlanEditManageAnnualPurchasingPlanWorkflowViewModelCreatorGenerated
	{
		/// <summary>
		/// The base constructor stores parentModel as ParentModel, which every later LoadModel call
		/// reads.
		/// </summary>
		public AnnualPurchasingPlanEditManageAnnualPurchasingPlanWorkflowViewModelCreator(AnnualPurchasingPlanEditModel parentModel) : base(parentModel)
		{
		}
	}
}
