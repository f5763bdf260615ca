/*
 * Builds the service request that initialises the e-auction request edit model, choosing the
 * document identifier by whether the controller was opened to update or to view. It resolves fixed
 * attribute path strings to tree nodes read from the model's current e-auction request, currency
 * and request. It also creates the included questionnaire controller on first use and turns
 * auction type values into selectable view options. Most lookups read the shared Model, so it must
 * be loaded before they are called.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels.Document;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers.AutoComplete;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Action;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using DataModelScoped = Fenlalio.BI.MvcLib.Models.DataModelScoped;
using DataSetScoped = Fenlalio.BI.MvcLib.Models.DataSetScoped;
using Table = Fenlalio.CommonLibrary.MvcLib.TableModel.Table;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
	public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
	{
		/// <summary>
		/// Only the Update and View actions set anything on req; for any other InitAction the
		/// message is left as it came in. The two checks are separate, but since InitAction holds
		/// one value at a time, at most one of them applies.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitEAuctionRequestEditModelRequestMessage req)
		{
			if (Model.InitAction == EAuctionRequestEditInitActionEnum.Update)
			{
				// Update and View each keep their own stored identifier, so the request carries
				// the document that matches the action.
				req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
    			// The action name sent is the enum member's name, so here it is the string
    			// "Update".
    			req.ControllerInitActionName = EAuctionRequestEditInitActionEnum.Update.ToString();
			}
			if (Model.InitAction == EAuctionRequestEditInitActionEnum.View)
			{
				req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
    			req.ControllerInitActionName = EAuctionRequestEditInitActionEnum.View.ToString();
			}
		}
		
		/// <summary>
		/// Each case reads a property of a model node only when that node HasValue, so an absent
		/// node gives null instead of throwing. A path that matches no case also gives null.
		/// searchInsideIncludes is not read in this method.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			// Declared dynamic so each case can assign a different node type, and the single cast
			// at the end works for all of them.
			dynamic attr_Field = null;
			switch (modelAttributePath)
			{
				// Paths follow the pattern "Model_", then each property name on the way down,
				// joined by underscores; this one reads Model.CurrentEAuctionRequest.Reference.
				case "Model_CurrentEAuctionRequest_Reference":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.Reference;
					break;
				case "Model_CurrentEAuctionRequest_EAuctionStartDate":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.EAuctionStartDate;
					break;
				case "Model_CurrentEAuctionRequest_EAuctionEndDate":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.EAuctionEndDate;
					break;
				// This case checks CurrentEAuctionCurrency rather than CurrentEAuctionRequest, so
				// the currency code resolves even when no e-auction request is loaded.
				case "Model_CurrentEAuctionCurrency_Code":
					if (Model.CurrentEAuctionCurrency.HasValue) 
                        attr_Field = Model.CurrentEAuctionCurrency.Value.Code;
					break;
				case "Model_CurrentEAuctionRequest_EAuctionType":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.EAuctionType;
					break;
				case "Model_CurrentEAuctionRequest_EAuctionVersion":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.EAuctionVersion;
					break;
				case "Model_CurrentEAuctionRequest_AllowAutomaticAuctionExtraTime":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime;
					break;
				case "Model_CurrentEAuctionRequest_ExtraTimeLastMinutesStartPeriod":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod;
					break;
				case "Model_CurrentEAuctionRequest_ExtraTimeInterval":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.ExtraTimeInterval;
					break;
				case "Model_CurrentEAuctionRequest_MaximumBidsExtraTime":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime;
					break;
				case "Model_CurrentEAuctionRequest_AllowManualAuctionExtraTime":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime;
					break;
				case "Model_CurrentEAuctionRequest_ActivateExtraTimeWinner":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner;
					break;
				case "Model_CurrentEAuctionRequest_AllowPause":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.AllowPause;
					break;
				case "Model_CurrentEAuctionRequest_InitialValueDifferentPerBidder":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.InitialValueDifferentPerBidder;
					break;
				case "Model_CurrentEAuctionRequest_TestAuction":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.TestAuction;
					break;
				// This case reads from CurrentRequest, a node separate from
				// CurrentEAuctionRequest, and depends only on that node having a value.
				case "Model_CurrentRequest_TotalsDecimalPlaces":
					if (Model.CurrentRequest.HasValue) 
                        attr_Field = Model.CurrentRequest.Value.TotalsDecimalPlaces;
					break;
				case "Model_CurrentEAuctionRequest_BiddersNameAuctionOwner":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner;
					break;
				case "Model_CurrentEAuctionRequest_OtherBiddersKnown":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.OtherBiddersKnown;
					break;
				case "Model_CurrentEAuctionRequest_RankBiddingLine":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.RankBiddingLine;
					break;
				case "Model_CurrentEAuctionRequest_ShowFinalRanking":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.ShowFinalRanking;
					break;
				case "Model_CurrentEAuctionRequest_NoShowValueRank":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.NoShowValueRank;
					break;
				case "Model_CurrentEAuctionRequest_HideBidderCurrentBid":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid;
					break;
				case "Model_CurrentEAuctionRequest_OnlyAllowBidsBellowBest":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest;
					break;
				case "Model_CurrentEAuctionRequest_EAuctionBestBid":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.EAuctionBestBid;
					break;
				case "Model_CurrentEAuctionRequest_EAuctionMinimumBidType":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType;
					break;
				case "Model_CurrentEAuctionRequest_EAuctionQuestionnaireSourceType":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType;
					break;
				case "Model_CurrentEAuctionRequest_EAuctionEvaluationRule":
					if (Model.CurrentEAuctionRequest.HasValue) 
                        attr_Field = Model.CurrentEAuctionRequest.Value.EAuctionEvaluationRule;
					break;
				// Unlike the other cases, ParticipantsList is returned directly with no HasValue
				// check.
				case "Model_ParticipantsList":
					attr_Field = Model.ParticipantsList;
					break;
			}
			// The as cast turns both null and any value that is not an INode into a null result.
			return (attr_Field as INode);
		}
		/// <summary>
		/// The include element is created first if missing, and only then is its IncludedController
		/// checked. The order matters because the second check dereferences _incIncQuestionnaire.
		/// After the first call, later calls reuse the same include and skip both setup steps.
		/// </summary>
		protected AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController GetIncQuestionnaireController()
		{
			if (_incIncQuestionnaire == null) 
				InitializeIncQuestionnaireElement();
			if (_incIncQuestionnaire.IncludedController == null) 
				_incIncQuestionnaire.ModelCreator.LoadModel(_incIncQuestionnaire);
			return _incIncQuestionnaire.IncludedController;
		}
		/// <summary>
		/// The class is abstract, so this constructor only runs as part of building a derived
		/// controller.
		/// </summary>
		protected EAuctionRequestEditControllerGenerated() : base()
		{
		   //empty constructor
		}
		
		/// <summary>
		/// Reads .Value without checking HasValue, so CurrentEAuctionRequest must already have a
		/// value when this is called.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetCurrentEAuctionType()
		{
			return Model.CurrentEAuctionRequest.Value.EAuctionType;
		}
		/// <summary>
		/// The option key is "Marketplace.Eauctions.EAuctionRequestType." plus the enum member
		/// name, and the displayed text is that name. The submitted value is the member's integer,
		/// so a member whose underlying value is 2 posts "2". Selected is true only when the
		/// current request's EAuctionType has a value equal to this item's value. Like
		/// GetCurrentEAuctionType, it requires CurrentEAuctionRequest to have a value.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateAuctionTypeOption(AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTypeValueNode itemAuctionType_Field)
		{
			return new MVCViewOption("Marketplace.Eauctions.EAuctionRequestType." + itemAuctionType_Field.Value.ToString()){Text = new StringValueWrapper(itemAuctionType_Field.Value.ToString()),
						Value = new StringValueWrapper(((int)itemAuctionType_Field.Value).ToString()),
						Selected = (Model.CurrentEAuctionRequest.Value.EAuctionType.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionType.Value.Equals(itemAuctionType_Field.Value))};
		}
		/// <summary>
		/// As with GetCurrentEAuctionType, this reads CurrentEAuctionRequest.Value unguarded, so
		/// the request must be present before it is called.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetCurrentEAuctionVersion()
		{
			return Model.CurrentEAuctionRequest.Value.EAuctionVersion;
		}
	}
}
