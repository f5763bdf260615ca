/*
 * Resolves a text path to a node in the edit model so that callers can reach a single model
 * attribute by name. A fixed switch maps each known path to one property, either directly on the
 * model or on the plan held in CurrentAnnualPurchasingPlanA. The value is returned only when it
 * implements INode, so unknown paths, empty plans and non-node values all come back as null. The
 * method only reads the model and changes no state.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Scripting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;



using AlneDex.Mvc.Community.App.Models;
using Fenlalio.ReferenceData.Mvc.Data;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models.Generated;

using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AddAcquisitionSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{	
		/// <summary>
		/// Gets the object model attribute by its path.
		/// </summary>
		/// <returns>The object model attribute by path.</returns>
		/// <param name="modelAttributePath">Model attribute path.</param>
		public override INode GetModelAttributeByPath( string modelAttributePath, bool searchInsideIncludes = true)
		{
			// Starts as null so that any path that matches no case, or whose plan is absent, falls
			// through to the null return at the end.
			object targetObject = null;
			// Matching is exact and case-sensitive, because a string switch uses ordinal equality.
			// A null path matches no case, so it yields null rather than throwing.
			switch( modelAttributePath ) 
			{
				// Each key is "Model_" followed by the property names joined with underscores. For
				// example, "Model_SelectedCategoryDelete" reads Model.SelectedCategoryDelete.
				case "Model_SelectedCategoryDelete":
					targetObject = Model.SelectedCategoryDelete;
					break;
				// Keys with the prefix "Model_CurrentAnnualPurchasingPlanA_" read from the plan
				// object held in CurrentAnnualPurchasingPlanA. For example,
				// "Model_CurrentAnnualPurchasingPlanA_Categories" reads Categories from
				// CurrentAnnualPurchasingPlanA.Value.
				case "Model_CurrentAnnualPurchasingPlanA_Categories":
					// The HasValue guard keeps Value from being read when no plan is set, and
					// targetObject then stays null. The explicit cast to
					// AnnualPurchasingPlanNAModelGenerated throws at runtime if Value is not
					// compatible with that type.
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).Categories;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_Description":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).Description;
					break;
				// Date, duration and amount properties such as this one give a node only if their
				// runtime value implements INode. Otherwise the final type check discards them.
				case "Model_CurrentAnnualPurchasingPlanA_ExpectedBeginDate":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ExpectedBeginDate;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_ExpectedDueDateReceivingReplies":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ExpectedDueDateReceivingReplies;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_ExpectedDuration":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ExpectedDuration;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_ExpectedDurationUnit":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ExpectedDurationUnit;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_SeleccionAbreviadaAcuerdoMarco":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).SeleccionAbreviadaAcuerdoMarco;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_PPCUniqueName":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).PPCUniqueName;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_SubProcedureTypeCode":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).SubProcedureTypeCode;
					break;
				// Each plan key repeats the same guard and cast, so a new plan attribute needs the
				// same three lines. Leaving out the guard would read Value while no plan is set.
				case "Model_CurrentAnnualPurchasingPlanA_BudgetOrigin":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).BudgetOrigin;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_ExpectedTotalValue":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ExpectedTotalValue;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_ExpectedValueActualBudget":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ExpectedValueActualBudget;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_FutureBudgetRequired":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).FutureBudgetRequired;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_FutureBudgetState":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).FutureBudgetState;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_OperationId":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).OperationId;
					break;
				// This key and SelectedLocationDelete read straight from Model with no guard. They
				// resolve whether or not a plan is set.
				case "Model_BusinessOperationName":
					targetObject = Model.BusinessOperationName;
					break;
				case "Model_SelectedLocationDelete":
					targetObject = Model.SelectedLocationDelete;
					break;
				// The keys for SMEs and small producers follow the same guarded pattern as the
				// other plan keys. Their results depend only on whether the plan is present and on
				// the property's value.
				case "Model_CurrentAnnualPurchasingPlanA_TenderAssociatedToSMEs":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).TenderAssociatedToSMEs;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_LotsAssociatedToSMEs":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).LotsAssociatedToSMEs;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_ComplyWithMinimalPurchaseFromSmallProducers":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ComplyWithMinimalPurchaseFromSmallProducers;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_HasItemsNotRelatedToTheArticle":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).HasItemsNotRelatedToTheArticle;
					break;
				// The contact name, phone and email keys are the last plan entries. They also
				// return null when no plan is set.
				case "Model_CurrentAnnualPurchasingPlanA_ContactName":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ContactName;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_ContactPhone":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ContactPhone;
					break;
				case "Model_CurrentAnnualPurchasingPlanA_ContactEmail":
					if( Model.CurrentAnnualPurchasingPlanA.HasValue)
						targetObject = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ContactEmail;
					break;
			}
			// The type test also fails for null, so a missing property value, an unmatched path
			// and a value that is not a node all reach the same null return.
			if(targetObject is INode)
			{
				// The object is returned as the model holds it, and the method builds no new node.
				return (INode) targetObject;
			}
			// Null is the only signal that a path did not resolve. Callers cannot tell an unknown
			// key from an absent plan or a value that is not a node.
			return null;
		}
	}
}
