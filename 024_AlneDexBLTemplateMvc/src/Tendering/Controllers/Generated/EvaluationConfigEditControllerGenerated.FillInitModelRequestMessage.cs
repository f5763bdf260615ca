/*
 * Part of the evaluation configuration edit controller that links the page model to its service
 * request and view elements. FillInitModelRequestMessage copies the identifier captured for the
 * current init action into the init request. GetViewModelType resolves view model names to C#
 * types. GetModelAttributeByPath turns an underscore-separated path string into the matching model
 * node. The private accessors below return nodes, view elements and select options for the current
 * evaluation and the current evaluation item, and they read those values without checking that
 * they exist.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using AlneDex.Services.Marketplace.Contracts.Security;
using System.ServiceModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager;
using System;
using System.Security.Cryptography;
using AlneDex.Archive.Client.Services;
using System.Resources;
using Fenlalio.Translator.Services.Contracts;
using System.Web;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Community;
using Fenlalio.CommonLibrary.Common.Resources;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.BusinessItemLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
	{
		/// <summary>
		/// Sets exactly one identifier on the request, chosen by the init action: RequestId for
		/// Update and View, CatalogId for UpdateCatalog and ViewCatalog, AmendmentId for
		/// UpdateAmendment and ViewAmendment. It also records the action as text. The checks are
		/// independent ifs, but Model.InitAction holds a single value, so at most one branch runs.
		/// Any other action leaves req unchanged.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitEvaluationConfigEditModelRequestMessage req)
		{
			if (Model.InitAction == EvaluationConfigEditInitActionEnum.Update)
			{
				// Uses the identifier captured for the Update action. It is read through .Value,
				// so this branch depends on that field having been filled for this action.
				req.RequestId = _updateRequestId.Value;
				// The action name is the enum member's own name, so this sends the string
				// "Update".
				req.ControllerInitActionName = EvaluationConfigEditInitActionEnum.Update.ToString();
			}
			if (Model.InitAction == EvaluationConfigEditInitActionEnum.View)
			{
				req.RequestId = _viewRequestId.Value;
				req.ControllerInitActionName = EvaluationConfigEditInitActionEnum.View.ToString();
			}
			if (Model.InitAction == EvaluationConfigEditInitActionEnum.UpdateCatalog)
			{
				// Catalog actions fill CatalogId instead of RequestId, so the request carries a
				// different key depending on which family of actions started the page.
				req.CatalogId = _updateCatalogCatalogId.Value;
				req.ControllerInitActionName = EvaluationConfigEditInitActionEnum.UpdateCatalog.ToString();
			}
			if (Model.InitAction == EvaluationConfigEditInitActionEnum.ViewCatalog)
			{
				req.CatalogId = _viewCatalogCatalogId.Value;
				req.ControllerInitActionName = EvaluationConfigEditInitActionEnum.ViewCatalog.ToString();
			}
			if (Model.InitAction == EvaluationConfigEditInitActionEnum.UpdateAmendment)
			{
				req.AmendmentId = _updateAmendmentAmendmentId.Value;
				req.ControllerInitActionName = EvaluationConfigEditInitActionEnum.UpdateAmendment.ToString();
			}
			if (Model.InitAction == EvaluationConfigEditInitActionEnum.ViewAmendment)
			{
				req.AmendmentId = _viewAmendmentAmendmentId.Value;
				req.ControllerInitActionName = EvaluationConfigEditInitActionEnum.ViewAmendment.ToString();
			}
		}
		
		/// <summary>
		///  Mapeia o nome técnico da ViewModel ao seu respetivo tipo em C#.
		/// </summary>
		protected override Type GetViewModelType(string viewModelName)
		{
			// A null name and an empty name both raise ArgumentNullException, not
			// ArgumentException.
			if(String.IsNullOrEmpty(viewModelName))
			{
				throw new ArgumentNullException("viewModelName");
			}
			
			Type type = null;
			
			// "EvaluationData" is the only name that is supported. The string switch is
			// case-sensitive, so "evaluationdata" reaches the default branch and throws.
			switch(viewModelName)
			{
				case "EvaluationData":
					type = typeof(EvaluationDataViewModel);
					break;
				default:
					throw new ArgumentException(String.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
			}
			
			return type;
		}

		/// <summary>
		/// The path names the model member with underscores, such as
		/// "Model_CurrentEval_DefinitionType". A path that matches no case returns null. A path
		/// under CurrentEval or CurrentEvalItem also returns null when that value is absent.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object objectToSearch = null;
			
			switch(modelAttributePath)
			{
				case "Model_CurrentEval_DefineEvaluation":
					// Checking first keeps .Value from being read when no evaluation is currently
					// selected. In that case objectToSearch stays null.
					if(Model.CurrentEval.HasValue)
					{
						// The cast to the generated base type is needed to reach the property that
						// holds the node.
						objectToSearch = ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).DefineEvaluation;
					}
					
					break;
				
				case "Model_CurrentEval_DefinitionType":
					if(Model.CurrentEval.HasValue)
					{
						objectToSearch = ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).DefinitionType;
					}
					
					break;
				
				case "Model_CurrentEval_EvaluationMethod":
					if(Model.CurrentEval.HasValue)
					{
						objectToSearch = ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).EvaluationMethod;
					}
					
					break;
				
				case "Model_CurrentEval_PublishEvaluationSystemToBidders":
					if(Model.CurrentEval.HasValue)
					{
						objectToSearch = ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).PublishEvaluationSystemToBidders;
					}
					
					break;
				
				case "Model_CurrentEval_AwardWillBeMadeByLot":
					if(Model.CurrentEval.HasValue)
					{
						objectToSearch = ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).AwardWillBeMadeByLot;
					}
					
					break;
				
				case "Model_CurrentEval_UseEvaluationEAuction":
					if(Model.CurrentEval.HasValue)
					{
						objectToSearch = ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).UseEvaluationEAuction;
					}
					
					break;
				
				case "Model_CurrentEvalItem_EvaluationSystemIdentifier":
					if(Model.CurrentEvalItem.HasValue)
					{
						objectToSearch = ((EvaluationConfigItemModelGenerated)Model.CurrentEvalItem.Value).EvaluationSystemIdentifier;
					}
					
					break;
				
				case "Model_CurrentEvalItem_EvaluationSystemName":
					if(Model.CurrentEvalItem.HasValue)
					{
						objectToSearch = ((EvaluationConfigItemModelGenerated)Model.CurrentEvalItem.Value).EvaluationSystemName;
					}
					
					break;
				
				case "Model_CurrentEvalItem_DefineTieBreakingRules":
					if(Model.CurrentEvalItem.HasValue)
					{
						objectToSearch = ((EvaluationConfigItemModelGenerated)Model.CurrentEvalItem.Value).DefineTieBreakingRules;
					}
					
					break;
				
				// The two list paths read Model directly with no presence check, unlike the
				// CurrentEval and CurrentEvalItem paths.
				case "Model_EvaluationItems":
					objectToSearch = Model.EvaluationItems;
					break;
				
			case "Model_WeightingModels":
					objectToSearch = Model.WeightingModels;
					break;
				
				case "Model_CurrentEvalItem_Variables":
					if(Model.CurrentEvalItem.HasValue)
					{
						objectToSearch = ((EvaluationConfigItemModelGenerated)Model.CurrentEvalItem.Value).Variables;
					}
					
					break;
				
				case "Model_CurrentEvalItem_TieBreakingRules":
					if(Model.CurrentEvalItem.HasValue)
					{
						objectToSearch = ((EvaluationConfigItemModelGenerated)Model.CurrentEvalItem.Value).TieBreakingRules;
					}
				
					break;
			}

			// The "as" cast returns null for any found value that does not implement INode.
			// Callers therefore get null for both a missing path and a non-node value.
			return objectToSearch as INode;
		}
		
		/// <summary>
		/// Unlike GetModelAttributeByPath, this accessor does not check CurrentEval.HasValue.
		/// Callers must call it only when a current evaluation exists.
		/// </summary>
		private INode Model_CurrentEval_DefineEvaluation()
		{
			return ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).DefineEvaluation;
		}
		
		/// <summary>
		/// Returns the radio button group field that this controller holds for the DefineEvaluation
		/// attribute.
		/// </summary>
		private MVCViewElement Model_CurrentEval_DefineEvaluation_View()
		{
			return _rdbgDefineEvaluation;
		}
		
		private INode Model_CurrentEval_DefinitionType()
		{
			return ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).DefinitionType;
		}
		
		/// <summary>
		/// Builds one select option per enum value. The key is
		/// "Marketplace.Tendering.EvaluationConfigDefinitionType." followed by the member name, and
		/// the text is the member name. The submitted value is the underlying value cast to Int32,
		/// so a member whose value is 2 posts "2". The option is selected only when the current
		/// DefinitionType has a value equal to this item's value.
		/// </summary>
		private MVCViewOption Model_CurrentEval_DefinitionType_ItemView(EvaluationConfigDefinitionTypeValueNode itemDefinitionType)
		{
			return new MVCViewOption("Marketplace.Tendering.EvaluationConfigDefinitionType." + itemDefinitionType.Value.ToString())
			{
				Text = new StringValueWrapper(itemDefinitionType.Value.ToString()),
				Value = new StringValueWrapper(((Int32)itemDefinitionType.Value.Value).ToString()),
				Selected = ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).DefinitionType.HasValue && ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).DefinitionType.Value.Equals(itemDefinitionType.Value)
			};
		}

		/// <summary>
		/// Returns the select element field that this controller holds for DefinitionType.
		/// </summary>
		private MVCViewElement Model_CurrentEval_DefinitionType_View()
		{
			return _selDefinitionType;
		}
		/// <summary>
		/// This accessor also expects CurrentEval to be present.
		/// </summary>
		private INode Model_CurrentEval_EvaluationMethod()
		{
			return ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).EvaluationMethod;
		}
		
		/// <summary>
		/// Works the same way as the DefinitionType option builder, using the
		/// "Marketplace.Tendering.EvaluationConfigMethod." key prefix. The option is selected only
		/// when the current EvaluationMethod has a value equal to this item's value.
		/// </summary>
		private MVCViewOption Model_CurrentEval_EvaluationMethod_ItemView(EvaluationConfigMethodValueNode itemEvaluationMethod)
		{
			return new MVCViewOption("Marketplace.Tendering.EvaluationConfigMethod." + itemEvaluationMethod.Value.ToString())
			{
				Text = new StringValueWrapper(itemEvaluationMethod.Value.ToString()),
				Value = new StringValueWrapper(((Int32)itemEvaluationMethod.Value.Value).ToString()),
				Selected = ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).EvaluationMethod.HasValue && ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).EvaluationMethod.Value.Equals(itemEvaluationMethod.Value)
			};
		}

		/// <summary>
		/// Returns the select element field that this controller holds for EvaluationMethod.
		/// </summary>
		private MVCViewElement Model_CurrentEval_EvaluationMethod_View()
		{
			return _selEvaluationMethod;
		}
		/// <summary>
		/// Reads from CurrentEval without checking that a value exists.
		/// </summary>
		private INode Model_CurrentEval_PublishEvaluationSystemToBidders()
		{
			return ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).PublishEvaluationSystemToBidders;
		}

		/// <summary>
		/// Returns the radio button group field that this controller holds for
		/// PublishEvaluationSystemToBidders.
		/// </summary>
		private MVCViewElement Model_CurrentEval_PublishEvaluationSystemToBidders_View()
		{
			return _rdbgPublishEvaluationSystemToBidders;
		}
		/// <summary>
		/// Reads from CurrentEval without checking that a value exists.
		/// </summary>
		private INode Model_CurrentEval_AwardWillBeMadeByLot()
		{
			return ((EvaluationConfigModelGenerated)Model.CurrentEval.Value).AwardWillBeMadeByLot;
		}

		/// <summary>
		/// Returns the radio button group field that this controller holds for
		/// AwardWillBeMadeByLot.
		/// </summary>
		private MVCViewElement Model_CurrentEval_AwardWillBeMadeByLot_View()
		{
			return _rdbgAwardWillBeMadeByLot;
		}
		
		/// <summary>
		/// Always returns false and reads no model state, so the UseEvaluationEAuction view is
		/// reported as hidden for every evaluation.
		/// </summary>
		private static bool Model_CurrentEval_UseEvaluationEAuction_ViewVisibility()
		{
			return false;
		}

		/// <summary>
		/// Reads CurrentEvalItem.Value without a check, so an evaluation item must be selected
		/// before this is called.
		/// </summary>
		private INode Model_CurrentEvalItem_EvaluationSystemIdentifier()
		{
			return ((EvaluationConfigItemModelGenerated)Model.CurrentEvalItem.Value).EvaluationSystemIdentifier;
		}

		/// <summary>
		/// Same precondition as above: CurrentEvalItem must hold a value.
		/// </summary>
		private INode Model_CurrentEvalItem_DefineTieBreakingRules()
		{
			return ((EvaluationConfigItemModelGenerated)Model.CurrentEvalItem.Value).DefineTieBreakingRules;
		}
	}
}
