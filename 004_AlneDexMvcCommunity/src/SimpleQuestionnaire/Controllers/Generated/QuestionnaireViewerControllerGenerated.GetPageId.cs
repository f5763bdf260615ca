using System;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.Services.Exceptions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA.Attributes;					
using Fenlalio.CommonLibrary.Services.Exceptions.Contracts;							
using Fenlalio.CommonLibrary.SOA.Exceptions;
using System.ServiceModel;	
using StarterSTSLib;																																								
using Fenlalio.CommonLibrary.Threading;																																								
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;																																								
using Fenlalio.CommonLibrary.Common.Mail;

using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers;		
using AlneDex.Mvc.Community.SimpleQuestionnaire;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Attributes;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;


	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated {
			
			///<summary>
			/// Generated controller for QuestionnaireViewerController
			///</summary>

	/// <summary>
	/// Controller class that will serve as the base class for QuestionnaireViewerController class.
	/// <para>Represents QuestionnaireViewerController Controller.</para>
	/// <para />Generated at: 20.2.2019
	/// </summary>
	/// 

	public abstract partial class QuestionnaireViewerControllerGenerated : CommunityControllerBase<QuestionnaireViewerModel> {
			#region Public overrides
						
					
		/// <summary>
		/// Gets the page id for the current perspective.
		/// <para>Page {9FD98A00-DB32-42a6-ABF5-4D89DB9445A4}</para>
		/// <para>Package {2DDB4814-1468-44ae-8A7A-CC0AD7468AA1}</para>
		/// </summary>
		/// 
		/// <value />
		protected override String GetPageId() { 
								
			// Stays null when no branch matches, so an unmapped perspective yields a null page id.
			string cPQ = null;
							
						
			// Before the model exists the start page is assumed, so the first request always
			// resolves to a page.
			if(Model != null) {
				
				// Only the Start and Detail perspectives map to a page; any other value falls
				// through and returns null.
				if (Model.CurrentPerspective == QuestionnaireViewerPerspectiveEnum.Start) {	 																																				
					cPQ = "12003569";
				}
				
				else if (Model.CurrentPerspective == QuestionnaireViewerPerspectiveEnum.Detail) {	 																																				
					cPQ = "12003578";
				}
			}
			else {
				// Same page as the Start perspective, used while the model is still null.
				cPQ = "12003569";
			}
			
			return cPQ;
									
				
		}

				
		/// <summary>
		/// Gets the package id for the current perspective.
		/// <para>Page {9FD98A00-DB32-42a6-ABF5-4D89DB9445A4}</para>
		/// <para>Package {2DDB4814-1468-44ae-8A7A-CC0AD7468AA1}</para>
		/// </summary>
		/// 
		/// <value />
		protected override String GetPackageId() {
			
			// Unlike GetPageId there is no fallback here, so a null model or an unmapped
			// perspective returns null.
			string cPQ = null;
							
						
			if(Model != null) {
				
				if (Model.CurrentPerspective == QuestionnaireViewerPerspectiveEnum.Start) {	 																																				
					// The package id is the page id with a fixed prefix; keep the two methods in
					// step when a perspective is added.
					cPQ = "simple.questionnaire.12003569";
				}
				
				else if (Model.CurrentPerspective == QuestionnaireViewerPerspectiveEnum.Detail) {	 																																				
					cPQ = "simple.questionnaire.12003578";
				}
			}
			return cPQ;
			
		}

		

		/// <summary>
		/// Inits the model by calling the model initialization service.
		/// </summary>
		protected override void InitModelInternal() {	
			 
			// When this flag is set, no service call is made and the model keeps whatever it
			// already holds.
			if (!AvoidCallingInitTransaction) { 
										
				InitQuestionnaireViewerModelResponseMessage resp;
														
							
				using(SimpleQuestionnaireServiceClient client = new SimpleQuestionnaireServiceClient()) {
																
					// The request carries the current user context, so the service answers for the
					// signed-in user.
					InitQuestionnaireViewerModelRequestMessage request = new InitQuestionnaireViewerModelRequestMessage(CurrentUserContext);
				
					// Hook for subclasses to add parameters before the call; the base version adds
					// nothing.
					FillInitModelRequestMessage(request);
				
					// The response is kept outside the using block so the client is disposed
					// before the model is filled.
					resp = client.InitQuestionnaireViewerModel(request);
				}

				// Runs only after a successful call; a service exception skips filling and the
				// page label.
				FillModel(resp);

				// The page label is set after filling so it is not replaced by service data.
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "QuestionnaireViewer")); 
				
			}
		}
	#endregion
														
		/// <summary>
		/// Fills the model with response data provided by service.
		/// </summary>
		/// <param name="resp">Model initialization return message.</param>
		protected virtual void FillModel(InitQuestionnaireViewerModelResponseMessage resp) {
							
			// A null or empty group list leaves the existing groups untouched rather than clearing
			// them.
			if (resp.CurrentQuestionnaireGroups != null && resp.CurrentQuestionnaireGroups.Count > 0) {
				Model.CurrentQuestionnaireGroups.Value = SimpleQuestionnaireModelsAdapter.Transform(Model.CurrentQuestionnaireGroups.Value, resp.CurrentQuestionnaireGroups); // {0C9EEC6C-9DBB-451A-8219-22C8A16669BF}
                // Setting the original value to the new value makes the freshly loaded data count
                // as unchanged.
                Model.CurrentQuestionnaireGroups.OriginalValue = Model.CurrentQuestionnaireGroups.Value; // {0C9EEC6C-9DBB-451A-8219-22C8A16669BF}
			}												
			// A null other-option answer leaves the model value as it was.
			if (resp.OtherOptionValue != null) {
				Model.OtherOptionValue.Value = resp.OtherOptionValue; // {2812421B-1E34-4A35-9C82-6FC14C98E58F}
                Model.OtherOptionValue.OriginalValue = Model.OtherOptionValue.Value; // {2812421B-1E34-4A35-9C82-6FC14C98E58F}
			}																		
			// Called on every fill, even when neither field was updated.
			OnAfterFillModel();
		}
					
		/// <summary>
		/// Fills the request message for model initialization service call.
		/// </summary>
		/// <param name="req">The request message.</param>
		protected virtual void FillInitModelRequestMessage(InitQuestionnaireViewerModelRequestMessage req) {
			
		}	
				
	}
	
}
