using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Models.Common;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base controller class containing all generated functionality. better update the NegotiationReplyEditController class
	/// </summary>
	public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel>
	{
		/// <summary>
		/// Override to add more fields to the request; call the base method to keep the identifier
		/// and action name set.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitNegotiationReplyEditModelRequestMessage req)
		{
			// The two checks are independent, so an InitAction other than Update or View leaves
			// DocUniqueIdentifier and ControllerInitActionName as the request already had them.
			if (Model.InitAction == NegotiationReplyEditInitActionEnum.Update)
			{
				req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
				// The action name is sent as the enum member's name, for example "Update".
				req.ControllerInitActionName = NegotiationReplyEditInitActionEnum.Update.ToString();
			}
			if (Model.InitAction == NegotiationReplyEditInitActionEnum.View)
			{
				req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
				req.ControllerInitActionName = NegotiationReplyEditInitActionEnum.View.ToString();
			}
		}
		/// <summary>
		/// Provides a method to obtain a ModelAttribute by its path <br />
		/// For example the path for Model.CurrentProcurementCenter.Code is:<br />
		/// <br />CurrentProcurementCenter_Code<br />
		/// </summary>
		/// <param name="modelAttributePath">the path of the model attribute: [Grand Parent model attribute name]_[Parent model attribute name]_[model attribute name]</param>
		/// <param name="searchInsideIncludes">at the true includes method will enhance the search with the ones included in all the collections and recursively</param>
		/// <returns></returns>
		public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object obj = null;
			
			// An unknown path, or a known one while CurrentNegotiationReply has no value, leaves
			// obj null and the method returns null; searchInsideIncludes is not consulted here.
			switch (modelAttributePath)
			{
				case "Model_CurrentNegotiationReply_Reference":
					if (Model.CurrentNegotiationReply.HasValue)
						obj = Model.CurrentNegotiationReply.Value.Reference;
					break;
				case "Model_CurrentNegotiationReply_Name":
					if (Model.CurrentNegotiationReply.HasValue)
						obj = Model.CurrentNegotiationReply.Value.Name;
					break;
				case "Model_CurrentNegotiationReply_ReplyValidityTerm":
					if (Model.CurrentNegotiationReply.HasValue)
						obj = Model.CurrentNegotiationReply.Value.ReplyValidityTerm;
					break;
				case "Model_CurrentNegotiationReply_ReplyValidityTermType":
					if (Model.CurrentNegotiationReply.HasValue)
						obj = Model.CurrentNegotiationReply.Value.ReplyValidityTermType;
					break;
				case "Model_CurrentNegotiationReply_ReplyNotes":
					if (Model.CurrentNegotiationReply.HasValue)
						obj = Model.CurrentNegotiationReply.Value.ReplyNotes;
					break;
				case "Model_CurrentNegotiationReply_ReplyEnvelopes":
					if (Model.CurrentNegotiationReply.HasValue)
						obj = Model.CurrentNegotiationReply.Value.ReplyEnvelopes;
					break;
			}
			// Only results that implement INode are returned, so a matched path whose value is not
			// a tree node still yields null, the same as an unknown path.
			if (obj is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)
				return obj as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;
			return null;
		}
		
		/// <summary>
		/// Gets the questionnaire controller.
		/// </summary>
		/// <returns></returns>
		protected DataSheetManagerController GetQuestionnaireController()
		{
			// The questionnaire element is created on first use, so _incQuestionnaire is only read
			// after InitializeQuestionnaireElement has run.
			if (_incQuestionnaire == null)
				InitializeQuestionnaireElement();
			// The included controller is loaded only once, the first time it is missing, so
			// repeated calls reuse the same controller.
			if (_incQuestionnaire.IncludedController == null)
				_incQuestionnaire.ModelCreator.LoadModel(_incQuestionnaire);
			return _incQuestionnaire.IncludedController;
		}
	}
}
