/*
 * Part of the buyer work area controller: it fills the init request, resolves model attributes by
 * path, loads the bubble chart include on first use, and defines toolbar items and view show
 * conditions. FillInitModelRequestMessage copies the stored index parameters into the request.
 * GetModelAttributeByPath maps a fixed set of path strings to model values returned as tree nodes.
 * The condition methods read model flags, or one amendment list item, to decide what is shown.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Community.Client;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcurementProcedures;
using AlneDex.Mvc.Marketplace.ProcurementProcedures.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Community;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Auto generated controller for <see cref="BuyerWorkAreaModel"/>. All specific implementations have to inherit from this class.
	/// </summary>
	public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
	{
		#region Index
		protected virtual void FillInitModelRequestMessage(InitBuyerWorkAreaModelRequestMessage req)
		{
			// For any init action other than Index the request is returned unchanged.
			if(Model.InitAction == BuyerWorkAreaInitActionEnum.Index)
			{
				req.RequestUniqueIdentifier = _indexRequestUniqueIdentifier;
				req.DocUniqueIdentifier = _indexDocUniqueIdentifier;
				req.DocUniqueName = _indexDocUniqueName;
				req.IgnoreMatchingStep = _indexIgnoreMatchingStep;
				req.ReplyIsExternalProposal = _indexReplyIsExternalProposal;
				req.Id = _indexId;
				// The action name comes from the enum's ToString, so it is the literal "Index".
				req.ControllerInitActionName = BuyerWorkAreaInitActionEnum.Index.ToString();
			}
		}
		#endregion
		#region Model Attributes
		/// <summary>
		/// Paths not listed fall through and return null; searchInsideIncludes is not consulted
		/// here.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object resultObj = null;
			switch(modelAttributePath)
			{
                  case "Model_BasePrice":
                       resultObj = Model.BasePrice;
                       break;
                  case "Model_TimeZoneCode":
                       resultObj = Model.TimeZoneCode;
                       break;
                  case "Model_DueDateForReceivingReplies":
                       resultObj = Model.DueDateForReceivingReplies;
                       break;
                  case "Model_OnlinePublishingDate":
                       resultObj = Model.OnlinePublishingDate;
                       break;
                  case "Model_DueDateForReceivingClarifications":
                       resultObj = Model.DueDateForReceivingClarifications;
                       break;
                  case "Model_OpeningDateTime":
                       resultObj = Model.OpeningDateTime;
                       break;
                  case "Model_DueDateForReceivingClarificationsErrorsAndOmissions":
                       resultObj = Model.DueDateForReceivingClarificationsErrorsAndOmissions;
                       break;
                  // The regions are only reachable through a current step, so a missing step
                  // yields null rather than an attempt to read it.
                  case "Model_CurrentStep_Regions":
                       if(Model.CurrentStep.HasValue)
                            resultObj = Model.CurrentStep.Value.Regions;
                       break;
			}
			// The "as" cast turns any value that is not an INode into null instead of throwing.
			return resultObj as INode;
		}

		#region Helper Methods
		/// <summary>
		/// Builds the include element on first use and loads its model only while no included
		/// controller exists; because LoadModel assigns IncludedController, later calls return the
		/// same controller without reloading.
		/// </summary>
		protected BubbleChartPageController GetBubbleChartIncludeController()
		{
			 if(_incBubbleChartInclude == null)
			 {
			 	InitializeBubbleChartIncludeElement();
			 }
			 
			 if(_incBubbleChartInclude.IncludedController == null)
			 {
			 	_incBubbleChartInclude.ModelCreator.LoadModel(_incBubbleChartInclude);			 	
			 }

			 return _incBubbleChartInclude.IncludedController;
		}
		#endregion
		#endregion
		
		#region ViewElements Initialization

		#region Initialization

		#region Toolbar0

		/// <summary>
		/// List of items on Toolbar instance "_tbarToolbar"
		/// INcludes the following items:
		/// - "Back"
		/// - "Actions"
		/// - "ClosePopUp"
		/// </summary>
		protected enum ToolbarEnum
		{
			/// <summary>
			/// Members take their default values in order: Back is 0, Actions 1 and ClosePopUp 2.
			/// </summary>
			Back,
			Actions,
			ClosePopUp
		}
		#endregion

		#region Show conditions

		#region ShowToolbar0AtIndex5
		private ToolbarEnum? GetSelectedToolbarItem() { return GetToolbarSelectedItem( ); }
		/// <summary>
		/// The returned wrapper holds only folderLabel; folderName does not affect the result.
		/// </summary>
		private static IValueWrapper<string> GetFolderLabel( string folderName, string folderLabel ) { return new StringValueWrapper(folderLabel); }
		/// <summary>
		/// Constant conditions such as this one always return false, so any element bound to them
		/// is never shown.
		/// </summary>
		private static bool FalseCondition1() { return false; }
		private UrlValueWrapper GetPreviousContextUrl() { return Model.PreviousContextUrl; }
		/// <summary>
		/// A null visibility flag makes both this method and IsPublicContractNoticeLinkShown return
		/// false. For example, a null flag gives false here and false in the next method, while a
		/// false flag gives true here.
		/// </summary>
		private bool? IsPublicContractNoticeLinkHidden() { return (Model.IsPublicContractNoticeLinkVisible.HasValue && Model.IsPublicContractNoticeLinkVisible.Value == false); }
		private bool? IsPublicContractNoticeLinkShown() { return (Model.IsPublicContractNoticeLinkVisible.HasValue && Model.IsPublicContractNoticeLinkVisible.Value == true); }
		/// <summary>
		/// This is true only when the flag's value equals true, so a false or null value hides the
		/// full timeline.
		/// </summary>
		private bool? IsFullTimelineShown() { return Model.IsFullTimelineAvailable.Value == true; }
		private static bool FalseCondition2() { return false; }
		/// <summary>
		/// Each IsNotPrintView variant computes the same negated print-view flag, so all eight give
		/// the same answer for a given model.
		/// </summary>
		private bool? IsNotPrintView1() { return !(Model.IsPrintView.Value.Value); }
		private bool? IsNotPrintView2() { return !(Model.IsPrintView.Value.Value); }
		private bool? IsNotPrintView3() { return !(Model.IsPrintView.Value.Value); }
		private bool? IsNotPrintView4() { return !(Model.IsPrintView.Value.Value); }
		private bool? IsNotPrintView5() { return !(Model.IsPrintView.Value.Value); }
		private bool? IsNotPrintView6() { return !(Model.IsPrintView.Value.Value); }
		private bool? IsNotPrintView7() { return !(Model.IsPrintView.Value.Value); }
		private bool? IsNotPrintView8() { return !(Model.IsPrintView.Value.Value); }
		private static bool FalseCondition3() { return false; }
		private static bool FalseCondition4() { return false; }
		/// <summary>
		/// The create-amendment action is shown only when its availability flag equals true.
		/// </summary>
		private bool? IsCreateAmendmentShown() { return Model.IsCreateAmendmentActionAvailable.Value == true; }
		private static bool FalseCondition5() { return false; }
	/// <summary>
	/// amendmentsListItem must be set before IsFinal is called, because IsFinal reads the item's
	/// base state.
	/// </summary>
	private sealed class FinalAmendmentCondition
	{
		public GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem;
		public bool? IsFinal()
		{
			return amendmentsListItem.Value.BaseState.Value == RequestAmendmentStateDataContract.Final;
		}
	}
	/// <summary>
	/// This is the complement of FinalAmendmentCondition: for the same list item, exactly one of
	/// IsFinal and IsNotFinal returns true.
	/// </summary>
	private sealed class NotFinalAmendmentCondition
	{
		public GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem;
		public bool? IsNotFinal()
		{
			return amendmentsListItem.Value.BaseState.Value != RequestAmendmentStateDataContract.Final;
		}
	}
		#endregion
		#endregion


		#endregion


		#endregion
	}
}
