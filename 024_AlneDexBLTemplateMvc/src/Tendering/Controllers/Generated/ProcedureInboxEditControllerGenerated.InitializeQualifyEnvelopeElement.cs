/*
 * Builds two view elements for one envelope row inside one opening-phase row of the procedure
 * inbox edit page: a "Qualify" button and a div holding the accept-after-opening button. Both
 * methods take the parent element, the envelope node with its row index and the phase node with
 * its row index. The two indexes make element ids unique per cell of the nested grid. The button's
 * click behaviour depends on the model's HasEvaluations flag. The div's visibility is recalculated
 * from the phase and envelope states each time it is read.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ObjectSerializersDeserializers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Collections;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Resources.ResourceManagers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.GridView;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.XmlEncoders;
using Fenlalio.CommonLibrary.MvcLib.DynamicForms.ReadOnlyFields;
using Fenlalio.CommonLibrary.MvcLib.DynamicForms;
using Fenlalio.CommonLibrary.MvcLib.DynamicForms.InputFields;
using Fenlalio.CommonLibrary.MvcLib.DynamicForms.Validators.Input;
using Fenlalio.CommonLibrary.MvcLib.DynamicForms.Hints;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Grid.Columns;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Common.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.Sorting;
using Fenlalio.CommonLibrary.Common.SourceSchemaMetaData;
using Fenlalio.CommonLibrary.Common.Utils;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.BI.MvcLib;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Constants.Financing;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using System.Web.Configuration;
using AlneDex.BLTemplate.Mvc.Models.Network;
using AlneDex.BLTemplate.Services.Contracts.Results;
using AlneDex.Mvc.Marketplace.Authorization.Helpers;
using AlneDex.Mvc.Marketplace.CachedReferenceData;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Filters;
using AlneDex.Mvc.Marketplace.ViewElements;
using AlneDex.ProcurementProcedureDocuments.MetaModel.TransferObjects;
using Fenlalio.CommonLibrary.Common.Documents.DataTransfer;
using AlneDex.ProcurementProcedureProfile.Engine.Constants;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Constants;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	/// <summary>
	/// Controller for business operations related to ProcedureInbox editing procurement procedure page.
	/// </summary>
	public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
	{
		//Methods:
		
		#region InitializeElements QualifyEnvelope

		/// <summary>
		/// Constructs an instance of element MVCViewButton with id 'btnQualifyEnvelope_{RowIdxOpeningPhase}_{RowIdxEnvelope}', name 'btnQualifyEnvelope@@' and type 'MVCViewButton'.
		/// </summary>
		public virtual MVCViewButton InitializeQualifyEnvelopeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same "Qualify" string.
			StringValueWrapper MVCViewButtonTitleValue = new StringValueWrapper("Qualify");
			// The id embeds phase row then envelope row, e.g. phase row 1 and envelope row 3 give
			// "btnQualifyEnvelope_1_3". The button is enabled when the envelope has no assessment
			// state, or is InEvaluation or Qualified; any other state disables it. The HasValue
			// check comes first, so `||` short-circuits and `.Value` is never read on an empty
			// state.
			MVCViewButton MVCViewButtonInstance = 
				new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnQualifyEnvelope@@")
				{
					Controller = this,
					Id = string.Format("btnQualifyEnvelope_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
					CssClass = "ElementRightAlignWithImage VortalButton AcceptButton",
					IsEnabled = envelopesItem.Value.AssessmentState.HasValue == false || 
								envelopesItem.Value.AssessmentState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AssessmentStateDataContract.InEvaluation ||
								envelopesItem.Value.AssessmentState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AssessmentStateDataContract.Qualified,					
					ParentElement = parent,
					HelpText = MVCViewButtonTitleValue,
					Title = MVCViewButtonTitleValue,
					Text = MVCViewButtonTitleValue            			
				};

			//Check if it is of type 'StringFormatValueWrapper' to add the sentence pattern and values.
			if (MVCViewButtonInstance.Text is StringFormatValueWrapper)
			{
				// Each format value becomes one entry with an empty value and a binding. The
				// binding is the wrapper's value when it has one and an empty string otherwise, so
				// a missing value still produces an entry and keeps the positions aligned.
				List<dynamic> jsObj = new List<dynamic>();
				StringFormatValueWrapper MVCViewButtonValue = MVCViewButtonInstance.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> variableValueWrapper in MVCViewButtonValue.Values)
				{
					jsObj.Add(new
					{
						value = string.Empty,
						binding = variableValueWrapper.HasValue ? variableValueWrapper.Value : string.Empty
					});
				}
				// The list is serialized into the data-sentencevalues HTML attribute. The entries
				// therefore travel with the rendered button rather than in the view model.
				MVCViewButtonInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsObj);
			}
		
			
		//OnClick Triggers
		//callBackAction link
		if (this.Model.HasEvaluations.Value.Value)
		{
		// With evaluations present, a click opens the 760x250 ChangeReplyAssessmentEnvelopeModal.
		// It loads the Index action of ChangeReplyAssessmentEnvelopeSupport and passes the
		// envelope and phase ids and indexes, the state QUALIFY and the action name
		// QualifyOrDisqualifyEnvelope as callBackAction. EscClose is false, so Escape does not
		// close the dialog.
		MVCViewButtonInstance.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
		{
			ModalDialogId = "ChangeReplyAssessmentEnvelopeModal",
			DialogHeight = 250,
			DialogWidth = 760,
			ScrollBar = false,
			EscClose = false,
			ModalClose = true,
			ShowTitle = true,
			IframeScrollBar = true,
			AreaName = AREA_NAME,
			ControllerName = "ChangeReplyAssessmentEnvelopeSupport",
			ActionName = "Index",
			Arguments = new MVCViewArgumentCollection()
			{
				new MVCViewArgument() { Name = "envelopeId", Value = envelopesItem.Value.Id},
				new MVCViewArgument() { Name = "envelopeIndex", Value= envelopesItem.Value.EnvelopeIndex},
				new MVCViewArgument() { Name = "phaseId", Value = item.Value.Id},
				new MVCViewArgument() { Name = "phaseIndex", Value = item.Value.PhaseIndex},
				new MVCViewArgument() { Name = "assessmentState", Value = new StringValueWrapper("QUALIFY")},
				new MVCViewArgument() { Name = "callBackAction", Value = new StringValueWrapper("QualifyOrDisqualifyEnvelope")}
			}
		});
		}
		// This check is the negation of the one above on the same flag, so each call adds one of
		// the two triggers. Without evaluations, a click calls QualifyOrDisqualifyEnvelope
		// directly via an AJAX GET. It blocks the form while running and sends the same arguments
		// minus callBackAction.
		if (!this.Model.HasEvaluations.Value.Value)
		{
		MVCViewButtonInstance.OnClick.Add(new MVCViewElementCallActionTrigger
		{
			AreaName = AREA_NAME,
			ControllerName = "ProcedureInboxEdit",
			ActionName = "QualifyOrDisqualifyEnvelope",
			UseAjax = true,
			BlockForm = true,
			Method = HttpVerbs.Get,
			Arguments = new MVCViewArgumentCollection()
			{
				new MVCViewArgument() { Name = "envelopeId", Value = envelopesItem.Value.Id},
				new MVCViewArgument() { Name = "envelopeIndex", Value= envelopesItem.Value.EnvelopeIndex},
				new MVCViewArgument() { Name = "phaseId", Value = item.Value.Id},
				new MVCViewArgument() { Name = "phaseIndex", Value = item.Value.PhaseIndex},
				new MVCViewArgument() { Name = "assessmentState", Value = new StringValueWrapper("QUALIFY")}
			}
		});
		}

		// Runs after both triggers are attached. It passes the button together with the service
		// action key of the endpoint the button ends up reaching.
		GetServiceActionConfiguration(new List<string>() { "ProcedureInboxEdit.QualifyOrDisqualifyEnvelope" }, MVCViewButtonInstance);

			// The button is returned without being added to the parent's children; only
			// ParentElement points back, so the caller must insert it.
			return MVCViewButtonInstance;
		}
		#endregion		
		#region InitializeElements AcceptAfterOpeningElement

		/// <summary>
		/// Constructs an instance of element MVCViewDiv with id 'divDivAcceptAfterOpening_{RowIdxOpeningPhase}_{RowIdxEnvelope}', name '' and type 'MVCViewDiv'.
		/// </summary>
		public virtual MVCViewDiv InitializeDivAcceptAfterOpeningElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{

			// The div is created with a null name and only an id, which follows the same
			// phase-then-envelope index pattern as the button. Visibility is a delegate, so it is
			// evaluated when read and reflects the model at that moment rather than at
			// construction. It requires all of these: the phase is in OpeningAndAssessmentStarted,
			// the envelope is Opened and Accepted, the procedure inbox has assessment,
			// PreviousOpeningPhaseEnvelopeIsOpened holds, and the phase assessment is InProgress.
			// The `&&` chain stops at the first false term, and each HasValue test precedes its
			// comparison.
			MVCViewDiv MVCViewDivInstance = 
				new MVCViewDiv(null)
				{
					Controller = this,
					Id = string.Format("divDivAcceptAfterOpening_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
					IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BaseState.Value == OpeningPhaseStateDataContract.OpeningAndAssessmentStarted && envelopesItem.Value.OpeningState.Value == InboxEnvelopeOpeningStateDataContract.Opened && 
					Model.HasAssessmentInProcedureInbox.Value.Value && 
					envelopesItem.Value.AcceptanceState.Value.HasValue && 
					envelopesItem.Value.AcceptanceState.Value == InboxEnvelopeAcceptanceStateDataContract.Accepted && 
					PreviousOpeningPhaseEnvelopeIsOpened(envelopesItem) && item.Value.AssessmentState.HasValue == true&& item.Value.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.InProgress),
					ParentElement = parent
				};
			// The child collection must exist before the Add below, since the div starts without
			// one here.
			MVCViewDivInstance.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The div gets a shorter local name under which the child button is built and
			// attached.
			MVCViewDiv div = MVCViewDivInstance;
			
			//Initialization of element MVCViewButton
			MVCViewButton AcceptAfterOpeningButtonElementInstance = InitializeAcceptAfterOpeningButtonElement(div,
				
				envelopesItem,				
				rowIdxEnvelopes,
				
				item,				
				rowIdxOpeningPhases);
			// The button was built with this div as its parent and is now also listed among the
			// div's children, so the parent link and the child list agree.
			div.ChildElements.Add(AcceptAfterOpeningButtonElementInstance);		


			// Like the button above, the div is returned with only ParentElement set; attaching it
			// to the parent's children is left to the caller.
			return MVCViewDivInstance;
		}
		#endregion
	}
}
