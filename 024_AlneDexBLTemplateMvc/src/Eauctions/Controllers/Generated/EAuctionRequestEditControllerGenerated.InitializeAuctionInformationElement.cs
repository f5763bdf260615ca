/*
 * Builds the "Auction Information" wizard step of the e-auction request edit screen once per
 * controller instance and registers it with the step manager and the view-element registry. The
 * step gets a click trigger that posts back to StepManagerGoToStep, the auction details fieldset
 * as its child, and a label. It also gets a list of 24 model fields that belong to it, filled from
 * the current e-auction request, its currency and the underlying request. The method reads and
 * writes shared controller fields (_stpAuctionInformation, _fdsAuctionDetails, _stpmStepManager,
 * the parent cell) and the Model, so those must be ready before it runs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.CodeContracts;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.UIUtils;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.CalendarUtils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ExtensionUtils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.RequestItems.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Common.Settings.Common.Models;
using Fenlalio.CommonLibrary.Common.ValueWrappers;
using AlneDex.Mvc.Common.Documents.Models;
using AlneDex.Mvc.Common.Suppliers.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataElements;
using AlneDex.Mvc.Marketplace.Organizations.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.Mvc.Marketplace.Organizations.Common.Models;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using Fenlalio.ReferenceData.Mvc.Core.Common.Models;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    /// <summary>
    /// @BLComment New Auction:
    /// Auction main areas:
    /// 1- General Settings: Procedure Name, Type, Documents, Negotiation Deadlines...
    /// 2- Priceview/TBS Decomposition with Game Parameters.
    /// 3- Invitation Suppliers
    /// 4- GenericEvaluation...
    /// @EndBLComment
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {

		/// <summary>
		/// Initializes auction information Step.
		/// </summary>
        public virtual void InitializeAuctionInformationElement()
        {
			// Lazy guard: the whole build runs only while the field is null, so repeated calls
			// return at once without adding a second step, trigger, label or registry entry.
			if(_stpAuctionInformation == null)
			{
				// A single empty wrapper instance is shared by HelpText and Title, so both start
				// out as empty text.
				var emptyText = new StringValueWrapper("");
				// The resource key passed here is the same one used for the label and for every
				// StepName default below. The Id "stpAuctionInformation" is also the trigger's
				// command argument and the key of the later GetStepById lookup, so the three must
				// stay in sync.
				_stpAuctionInformation = new MVCViewStep("BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation")
				{
					Controller = this,
					Id = "stpAuctionInformation",
					ParentElement = _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
                    HelpText = emptyText,
					Title = emptyText,
					IsLocked = false
,Printable = true			
				}
				// The constructed step is placed under the step-place cell held in the shared
				// parent field, so that field must already be initialized by the caller's earlier
				// setup.
				;
				// Clicking the step posts back through Ajax to the StepManagerGoToStep action of
				// this area and controller, passing the step Id as the command argument. The form
				// is submitted (BypassFormSubmit false) but not blocked while the request runs.
				_stpAuctionInformation.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpAuctionInformation")});
				// The initializer above sets IsLocked to false, so the details fieldset is built
				// and attached here as long as nothing changes that flag in between.
				if(!_stpAuctionInformation.IsLocked)
				{
					// InitializeAuctionDetailsElement must run before the Add below, because it is
					// what fills _fdsAuctionDetails. Otherwise the child list would receive
					// whatever the field held before.
					InitializeAuctionDetailsElement();
					// The details fieldset becomes the step's content, so the step renders the
					// auction details controls.
					_stpAuctionInformation.ChildElements.Add(_fdsAuctionDetails);
				}
				// The label shares the step's resource key and shows "Auction Information" as its
				// default text under its own Id "AuctionInformationLabel".
				_stpAuctionInformation.AssociatedLabel = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation")
				{
					Id = "AuctionInformationLabel",
				Controller = this,
					Text = new StringValueWrapper("Auction Information")
				};
				// Registers the step with the step manager field. That field must be non-null
				// here, or this line throws a NullReferenceException.
				_stpmStepManager.AddStep(_stpAuctionInformation);
				// Same IsLocked condition as above: a locked step would get no fields assigned to
				// its RealStep.
				if(!_stpAuctionInformation.IsLocked)
				{
                    // Clearing first means the nodes below replace, rather than append to,
                    // whatever RealStep already listed.
                    _stpAuctionInformation.RealStep.ClearNodes();
                    // Each field below follows the same two-part pattern. Its StepName is
                    // defaulted only when null or empty, then the field is added as a node of this
                    // step. Example: if Reference.StepName is already "General", it stays
                    // "General" and only the AddNode runs. If it is "", it is set from the
                    // translator wrapper first.
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.Reference.StepName))
                    {
                        // The default name is the Value of a TranslatorValueWrapper built from
                        // this step's screen code, the Config sentence scope and the fallback text
                        // "Auction Information". Every field in this step receives the same
                        // default.
                        this.Model.CurrentEAuctionRequest.Value.Reference.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    // Nodes are added in the order of these calls, starting with the request
                    // reference, then the start and end dates. Model.CurrentEAuctionRequest.Value
                    // must be non-null for all of the request fields.
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.Reference);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.EAuctionStartDate.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.EAuctionStartDate.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.EAuctionStartDate);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate);
                    // The currency code comes from a separate model object,
                    // CurrentEAuctionCurrency. Its Value must also be non-null, or this check
                    // throws.
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionCurrency.Value.Code.StepName))
                    {
                        this.Model.CurrentEAuctionCurrency.Value.Code.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionCurrency.Value.Code);
                    // The auction type and version follow the currency code.
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.EAuctionType.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.EAuctionType.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.EAuctionType);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.EAuctionVersion.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.EAuctionVersion.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.EAuctionVersion);
                    // The next group covers extra-time settings: automatic extension, the
                    // last-minutes start period, the interval, and the maximum bids in extra time.
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime);
                    // The manual extra-time, extra-time winner and pause options follow the
                    // automatic extra-time group.
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.AllowPause.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.AllowPause.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.AllowPause);
                    // The per-bidder initial value and test-auction flags are added before the
                    // totals precision field.
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.InitialValueDifferentPerBidder.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.InitialValueDifferentPerBidder.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.InitialValueDifferentPerBidder);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.TestAuction.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.TestAuction.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.TestAuction);
                    // TotalsDecimalPlaces is taken from CurrentRequest, the third model object
                    // used here, not from the e-auction request.
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.TotalsDecimalPlaces.StepName))
                    {
                        this.Model.CurrentRequest.Value.TotalsDecimalPlaces.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentRequest.Value.TotalsDecimalPlaces);
                    // The remaining nodes control bidder and ranking visibility, such as showing
                    // bidder names, other bidders, line rank, final ranking and hidden values.
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.OtherBiddersKnown.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.OtherBiddersKnown.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.OtherBiddersKnown);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.RankBiddingLine.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.RankBiddingLine.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.RankBiddingLine);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.ShowFinalRanking.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.ShowFinalRanking.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.ShowFinalRanking);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.NoShowValueRank.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.NoShowValueRank.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.NoShowValueRank);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid);
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest);
                    // The best-bid field is the last of the 24 nodes. Adding a field to this step
                    // means repeating the StepName default and AddNode pair in the wanted
                    // position.
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.EAuctionBestBid.StepName))
                    {
                        this.Model.CurrentEAuctionRequest.Value.EAuctionBestBid.StepName = new TranslatorValueWrapper(){ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Config, DefaultValue = new StringValueWrapper("Auction Information") }.Value;
                    }
                    _stpAuctionInformation.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.EAuctionBestBid);
				}
				// Applies the service action configuration under the key
				// "EAuctionRequestEdit.StepManagerGoToStep.AuctionInformation" to the finished
				// step. This runs after the nodes are set and whether or not the step is locked.
				this.GetServiceActionConfiguration(new string[]{"EAuctionRequestEdit.StepManagerGoToStep.AuctionInformation"}, _stpAuctionInformation);
                // DisableByResource and InvisibleByResource are nullable, and GetValueOrDefault
                // turns null into false. They are read after the configuration call, so anything
                // that call sets on the step is taken into account. Example: Disable null and
                // Invisible true gives false || true, so the step is skipped.
                if (_stpAuctionInformation.DisableByResource.GetValueOrDefault() || _stpAuctionInformation.InvisibleByResource.GetValueOrDefault())
                {
                    // The step is marked StepOver through Model.StepManager, looked up by the same
                    // Id given at construction. Renaming either Id without the other breaks this
                    // lookup.
                    this.Model.StepManager.GetStepById("stpAuctionInformation").StepOver = true;
                }
				// The step is registered under the name "AuctionInformation" only inside the lazy
				// guard, so it is registered once per controller instance.
				AddViewElementInstance("AuctionInformation", _stpAuctionInformation);
			}
		}
    }
}
