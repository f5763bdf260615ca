/*
 * Supplies the request-handling base for the procedure assessment edit page. Depending on the
 * model's init action, it copies URL-bound fields into the init request message. It also resolves
 * one model path to a tree node, relays the toolbar's selected item, and returns fixed label and
 * state values for two folders.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	namespace Generated
	{
		
		/// <summary>
		/// Generated Base Controller abstract class for the ProcedureAssessmentEdit Controller.  
		/// </summary>
		public abstract partial class ProcedureAssessmentEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
		{

			// ACTIONS ENUM //
			
			///<summary>
			///Toolbar items list enumerator
			///</summary>
			protected enum ToolBarEnum 
			{ 
				/// <summary>
				/// Numbered 0 to 6 so that each toolbar action maps to a stable integer.
				/// </summary>
				Back = 0, PublishBiddersList = 1, PublishBiddersRepliesList = 2, GenerateSendReport = 3, FinishAssessment = 4, OpenAssessment = 5, ClosePopUp = 6
			}

			
			///<summary>
			///Maps the input parameters present in the request (in the url), that had been already assigned into the protected fields with accessors.
			///Is called during request processing (on receive page/"postback" procedures), and also on PDF request processing
			///</summary>
			protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureAssessmentEditModelRequestMessage req)
			{
				// Update and View are tested separately, so any other init action leaves the
				// request unchanged. Update copies five identifiers, while View copies only two.
				if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditInitActionEnum.Update)
				{
					req.RequestUniqueIdentifier = _updateRequestUniqueIdentifier;
					req.DocUniqueName = _updateDocUniqueName;
					req.ProcedureInboxId = _updateProcedureInboxId;
					req.PhaseId = _updatePhaseId;
					req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
					// The enum member's name goes into the request as text, here "Update".
					req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditInitActionEnum.Update.ToString();
				}
				if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditInitActionEnum.View)
				{
					req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
					req.DocUniqueName = _viewDocUniqueName;
					req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditInitActionEnum.View.ToString();
				}
			}
			
			
			///<summary>
			///Gets a Model Node instance, given a model path
			///</summary>
			public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
			{
				
					object result = null;
					// Only one path is recognised. Any other string, including null, matches no
					// case and leaves result null.
					switch (modelAttributePath)
					{
					case "Model_ReplyAnalysisBidAssessment":
					
						result = Model.ReplyAnalysisBidAssessment;
					
					break;
					}
					// Yields null when the property value is null or does not implement INode, so
					// callers must handle a null node.
					return result is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ? result as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode : null;
				
			}
			
			
					
					
					/// <summary>
					/// Returns whatever GetToolBarSelectedItem yields, typed as a nullable
					/// ToolBarEnum.
					/// </summary>
					private ToolBarEnum? getToolSelectedItemForToolBar_toolBarActions()
					{
						return GetToolBarSelectedItem();
					}
					
			
								/// <summary>
								/// The folderName argument is ignored, and the label passed in is
								/// wrapped unchanged.
								/// </summary>
								private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> getExpressionFolderLabel_folderSelectedReplyAnalysisLetter(string folderName, string folderLabel)
								{
								
								return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
								}
								
								
								/// <summary>
								/// This and the next three flags are constant false, so the folder
								/// is never hidden, expanded, collapsible or selectable, whatever
								/// the model state.
								/// </summary>
								private static bool getIsExpressionHidden_folderSelectedReplyAnalysisLetter()
								{
								
											return false;
								}
								
								private static bool getIsExpressionExpanded_folderSelectedReplyAnalysisLetter()
								{
								
											return false;
								}
								
								private static bool getIsExpressionCollapsable_folderSelectedReplyAnalysisLetter()
								{
								
									return false;
								}
								
								private static bool getIsExpressionSelectable_folderSelectedReplyAnalysisLetter()
								{
								
										return false;
								}
								
								/// <summary>
								/// Works like the reply analysis letter label: it wraps folderLabel
								/// as given and ignores folderName.
								/// </summary>
								private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> getExpressionFolderLabel_folderSelectedEnvelopeResult(string folderName, string folderLabel)
								{
								
								return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
								}

		}
	}
}
#pragma warning restore 1591
