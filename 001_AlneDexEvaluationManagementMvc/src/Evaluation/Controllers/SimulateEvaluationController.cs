/*
 * Customises the generated evaluation simulation controller by building the data behind the
 * evaluation criteria flat tree and by re-rendering the model rows on refresh.
 * InitializeEvalCriteriaElement builds the tree data only when the model lacks it under
 * EVAL_CRITERIA_FLAT_TREE_DATA_KEY. It then binds _fltEvalCriteria to that key.
 * RefreshEvalModelInternal removes that data first, so the next initialisation always rebuilds it,
 * then writes the description row, the name row and the tree in that order.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Resources = AlneDex.EvaluationManagement.Mvc.Evaluation.Resources;
using Controllers = Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.FluentAnnotations;
using Fenlalio.CommonLibrary.Common.MVC;
using Fenlalio.CommonLibrary.Common.NSResources;
using Fenlalio.CommonLibrary.Common.NSResources.Validation;
using Fenlalio.CommonLibrary.Common.Routing;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.Services.Contracts.EntityPermission.v1;
using Fenlalio.CommonLibrary.Services.Contracts.Language;
using Fenlalio.CommonLibrary.SideClient.SoapClientSide.Helpers;
using Fenlalio.BI.MvcLib.Filters;
using Fenlalio.ReferenceData.Mvc;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.TenderingSupport.Resources;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.OfflineEntities;
using AlneDex.Services.Marketplace.OfflineEntities.Filters;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators.EvaluationModelEdit;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
	public class SimulateEvaluationController : SimulateEvaluationControllerGenerated
	{
		/// <summary>
		/// The model stores the tree data and _fltEvalCriteria reads it under this single constant,
		/// so the two always stay in step.
		/// </summary>
		public const string EVAL_CRITERIA_FLAT_TREE_DATA_KEY = "EvalCriteria";

		private void CreateResultsRecursive(EvaluationCriteriaModelValueNode criteria)
		{
			var newResultNode = new EvaluationResultModelValueNode();
			newResultNode.Value = new EvaluationResultModel();
			newResultNode.Value.CriteriaUniqueIdentifier.Value = criteria.Value.UniqueIdentifier.Value;
		}

		public override void InitializeEvalCriteriaElement()
		{
			// The generated setup runs first and the key assignment at the end of this method
			// comes after it.
			base.InitializeEvalCriteriaElement();

			// Each call overwrites this ViewData entry, fixing every graph data area to 200 px
			// high by 400 px wide.
			ViewData["CSS"] = "<style> .Graph .GraphData { height: 200px; width: 400px; } </style>";

			// The guard keeps one tree-data object per model: a second call with the data present
			// skips construction and only rebinds the key below.
			if (!Model.HasElementData(EVAL_CRITERIA_FLAT_TREE_DATA_KEY))
			{
				var data = new MVCViewFlatTreeData();
				// The scale, input-value and partial-score cell creators are registered in that
				// order, and only the scale creator has variable assignment enabled.
				EvaluationCriteriaScaleCellCreator evalCriteriaElementContextCell = new EvaluationCriteriaScaleCellCreator();
				evalCriteriaElementContextCell.CanAssignVariablesValues = true;
				data.AddContextCell(evalCriteriaElementContextCell);
				EvaluationCriteriaInputValueCellCreator evalCriteriaRowInputValueContextCell = new EvaluationCriteriaInputValueCellCreator();
				data.AddContextCell(evalCriteriaRowInputValueContextCell);


				EvaluationCriteriaPartialScoreCellCreator evalCriteriaRowPartialScoreContextCell = new EvaluationCriteriaPartialScoreCellCreator();
				data.AddContextCell(evalCriteriaRowPartialScoreContextCell);


				Model.AddElementData(EVAL_CRITERIA_FLAT_TREE_DATA_KEY, data);
			}

			// Set on every call, including when the data already existed, so the element never
			// points at a stale key.
			_fltEvalCriteria.DataKey = EVAL_CRITERIA_FLAT_TREE_DATA_KEY;
		}

		/// <summary>
		/// Rebuilds the name, description and criteria elements from scratch and streams their
		/// markup through the writer rather than returning a view.
		/// </summary>
		protected override ActionResult RefreshEvalModelInternal(FormCollection form)
		{
			InitializeRowEvaluationModelDescriptionElement();
			InitializeRowEvaluationModelNameElement();

			// Without this removal, InitializeEvalCriteriaElement would find the old data and keep
			// the previous cell setup.
			Model.RemoveElementData(EVAL_CRITERIA_FLAT_TREE_DATA_KEY);
			InitializeEvalCriteriaElement();


			// The using block disposes the writer after the tree renders, before the action
			// returns.
			using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
			{
	
				WriteRow(htmlWriter, _trRowEvaluationModelDescription);
				WriteRow(htmlWriter, _trRowEvaluationModelName);



				_fltEvalCriteria.Render(htmlWriter);
			}


			// The action result carries no content; the markup is only what was written to the
			// writer above.
			return new EmptyResult();
		}

		protected override ActionResult SimulateInternal(FormCollection frmData)
		{
			return new EmptyResult();
		}
	}
}
