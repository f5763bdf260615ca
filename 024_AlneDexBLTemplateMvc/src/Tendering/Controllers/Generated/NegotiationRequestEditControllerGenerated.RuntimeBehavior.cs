/*
 * Lazily builds three view elements for the negotiation request edit page and registers each one
 * with AddViewElementInstance under a key. A radio-button group offers Yes/No for the current
 * negotiation request's LimitRepliesToSmallCompanies value and, when that value is present and
 * enabled, gives the model node an identifier named after the element. The questionnaire step
 * posts back through Ajax to StepManagerGoToStep, builds the questionnaire include as its child
 * when unlocked, attaches a label and joins the step manager. It is marked to be stepped over when
 * resource configuration disables or hides it. Each initializer does nothing once its backing
 * field is set, so repeated calls reuse the first instance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Responses;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MetaModels;
	using System.Collections.Generic;
	using System.Web.Mvc;

    #region AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.NegotiationRequestEditControllerGenerated implementation

	public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
	{
		#region Runtime behavior 

		/// <summary>
		/// Init MipymeValue element.
		/// </summary>
		public virtual void InitializeMipymeValueElement()
		{
			// The null check makes this idempotent, so the group is built and registered at most
			// once per controller instance.
			if (_rdbgMipymeValue == null)
			{	
				StringValueWrapper emptyHelpText = new StringValueWrapper("");
				
				#pragma warning disable 642		//Possible mistaken empty statement - for clean generated code 
				NegotiationRequestEditControllerGenerated controller = this;
				
				// ValueNode is a delegate, so the model value is read each time it is evaluated
				// rather than captured now.
				_rdbgMipymeValue = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgMipymeValueFalseText")
				{
					Controller = this,
					Id = "rdbgMipymeValue",
					Name = "rdbgMipymeValue",
					ValueNode = () => { return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.NegotiationRequestModelGenerated)(Model.CurrentNegotiationRequest.Value)).LimitRepliesToSmallCompanies; },
					ParentElement = _fdsMipymeTblTableMipymeTrRow1TdCell2,
					HelpText = emptyHelpText,
					Title = emptyHelpText
				
				};
				// Unlike ValueNode, the creator receives the value as it stands at initialization,
				// along with the Yes/No texts and the true and false resource keys.
				_rdbgMipymeValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMipymeValue
					,
					((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.NegotiationRequestModelGenerated)(Model.CurrentNegotiationRequest.Value)).LimitRepliesToSmallCompanies, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMipymeValueTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMipymeValueFalseText"
				);


				// Null values count as false here, and a disabled value also counts as false; in
				// either case the node keeps whatever NodeId it already had.
				if (Model.CurrentNegotiationRequest.HasValue == true && !object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.NegotiationRequestModelGenerated)(Model.CurrentNegotiationRequest.Value)).LimitRepliesToSmallCompanies, null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.NegotiationRequestModelGenerated)(Model.CurrentNegotiationRequest.Value)).LimitRepliesToSmallCompanies.IsEnabled)
				{
					MVCViewElementNodeIdentifier rdbgMipymeValueNodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.NegotiationRequestModelGenerated)(Model.CurrentNegotiationRequest.Value)).LimitRepliesToSmallCompanies);
				
					// The node name matches the group's Id and Name, which links the model node to
					// this element.
					rdbgMipymeValueNodeId.Name = "rdbgMipymeValue";
					((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.NegotiationRequestModelGenerated)(Model.CurrentNegotiationRequest.Value)).LimitRepliesToSmallCompanies.NodeId = rdbgMipymeValueNodeId;
				}
				
				// The registration key "MipymeValue" differs from the element Id
				// "rdbgMipymeValue".
				AddViewElementInstance("MipymeValue", _rdbgMipymeValue);
			}
		}

		
		/// <summary>
		/// Init QuestionnaireStep element.
		/// </summary>
		public virtual void InitializeQuestionnaireStepElement()
		{
			if (_stpQuestionnaireStep == null)
			{	
				StringValueWrapper emptyHelpText = new StringValueWrapper("");
				
				#pragma warning disable 642		//Possible mistaken empty statement - for clean generated code 
				NegotiationRequestEditControllerGenerated controller = this;
				
				_stpQuestionnaireStep = new MVCViewStep("BusinessLine.Tendering.NegotiationRequestEdit.stpQuestionnaireStep")
				{
					Controller = this,
					Id = "stpQuestionnaireStep",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
					HelpText = emptyHelpText,
					Title = emptyHelpText,
					IsLocked = false,
					Printable = true
				
				};
				// The step Id is passed as the command argument, so the action knows which step to
				// go to; the form is submitted but not blocked.
				_stpQuestionnaireStep.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToStep",
					UseAjax = true,
					BlockForm = false,
					CommandArguments = new StringValueWrapper("stpQuestionnaireStep")
				});

				if (!_stpQuestionnaireStep.IsLocked)
				{
					// Calling this after _stpQuestionnaireStep is assigned gives the include a
					// non-null ParentElement, because the include reads that field when it is
					// built.
					InitializeQuestionnaireElement();
					_stpQuestionnaireStep.ChildElements.Add(_incQuestionnaire);
				}

				var _stpQuestionnaireStepResourceInput = _stpQuestionnaireStep;
				{
					var _lblQuestionnaireLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.stpQuestionnaireStep")
					{
						Id = "QuestionnaireLabel",
						Controller = this,
						Text = new StringValueWrapper("Define Round Scope")
					};
				
					_stpQuestionnaireStepResourceInput.AssociatedLabel = _lblQuestionnaireLabel;
				
					// The step joins the step manager before the resource configuration below is
					// applied.
					_stpmStepManager.AddStep(_stpQuestionnaireStep);
					if (!_stpQuestionnaireStep.IsLocked)
					{
						_stpQuestionnaireStep.RealStep.ClearNodes();
					}
				
					// The Disable and Invisible flags are read immediately afterwards, so the
					// configuration looked up under this key decides whether the step is skipped.
					GetServiceActionConfiguration(new List<string>(){"NegotiationRequestEdit.StepManagerGoToStep.Questionnaire"}, 
					_stpQuestionnaireStep);
					// Unset flags count as false. If either flag is true, the step with the same
					// Id in the model's step manager is flagged StepOver.
					if(_stpQuestionnaireStep.DisableByResource.GetValueOrDefault(false) || _stpQuestionnaireStep.InvisibleByResource.GetValueOrDefault(false))
					{
						Model.StepManager.GetStepById("stpQuestionnaireStep").StepOver = true;
					}
				
					AddViewElementInstance("QuestionnaireStep", _stpQuestionnaireStep);
				}
				
			}
		}

		
		/// <summary>
		/// Init Questionnaire element.
		/// </summary>
		public virtual void InitializeQuestionnaireElement()
		{
			// The same once-only guard applies; a call made before the step exists would leave
			// ParentElement null.
			if (_incQuestionnaire == null)
			{	
				#pragma warning disable 642		//Possible mistaken empty statement - for clean generated code 
				NegotiationRequestEditControllerGenerated controller = this;
				
				_incQuestionnaire = new MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>("")
				{
					Controller = this,
					Id = "incQuestionnaire",
					Name = "incQuestionnaire",
					ParentElement = _stpQuestionnaireStep,
					RenderElementId = "MainFormDataSheet"
				
				};
				// The creator receives the edit model and produces the model for the included data
				// sheet.
				_incQuestionnaire.ModelCreator = new NegotiationRequestEditQuestionnaireModelCreator(Model
				);


				// The element is registered under "Questionnaire", which is distinct from its Id
				// "incQuestionnaire".
				AddViewElementInstance("Questionnaire", _incQuestionnaire);
			}
		}

		#endregion

	}
	#endregion
}
