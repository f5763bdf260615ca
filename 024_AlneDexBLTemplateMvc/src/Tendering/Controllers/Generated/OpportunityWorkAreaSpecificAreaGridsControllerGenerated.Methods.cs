/*
 * Builds the view elements and default model state for a page that combines an access-denied panel
 * with four embedded widgets: replies, budgets, auctions and contracts. InitializeElements is the
 * entry point and calls one initializer per top-level area. Each div initializer creates its
 * container, then calls the matching include initializer and registers the container in ViewData
 * under its Id. Every initializer only builds its element when the backing field is null, so
 * repeated calls reuse the elements, and CleanElements resets the fields it lists so those
 * elements are rebuilt on the next call. The model-related overrides create the model from the
 * current action and perspective, fill unset flags with defaults, and attach a fresh timeline
 * model.
 */
using System;
using System.Collections.Generic;
using ControllerBase = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
using HtmlHelper = Fenlalio.CommonLibrary.MvcLib.MVCHtmlHelper;
using StringHelper = Fenlalio.CommonLibrary.Helpers.StringHelper;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Configuration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <inheritdoc/>
	public abstract partial class OpportunityWorkAreaSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityWorkAreaSpecificAreaGridsModel>
	{
		#region Methods

		/// <inheritdoc/>
		public virtual void InitializeWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLinkElement()
		{
			// The link is built only once per controller instance; later calls leave the existing
			// link and its click triggers untouched, so the trigger is not added twice.
			if (_lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink == null)
			{
				// One wrapper instance supplies the help text, the title and the visible text, so
				// all three show the same caption.
				var linkTextValue = new StringValueWrapper("Buy Credits");

				this._lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink = new MVCViewLink("BusinessLine.Tendering.OpportunityWorkAreaSpecificAreaGrids.lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink")
				{
					Controller = this,
					Id = "lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink",
					CssClass = "FenlalioBlueButton FontSize12",
					ParentElement = _divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage,
					HelpText = linkTextValue,
					Title = linkTextValue,
					Text = linkTextValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{ return false; }),
				};
				// This branch runs only when the link text is a format wrapper; a plain string
				// wrapper skips it and no data-sentencevalues attribute is written.
				if (_lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink.Text is StringFormatValueWrapper)
				{
					List<object> parametersText = new List<object>();
					var formatValue = _lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink.Text as StringFormatValueWrapper;
					foreach (var parameterValue in formatValue.Values)
					{
						// Each format parameter becomes an object with an empty type and its
						// value, and a parameter without a value becomes an empty string. For
						// example, two parameters "5" and an unset one serialize as
						// [{type:"",value:"5"},{type:"",value:""}].
						parametersText.Add(new { type = string.Empty, value = parameterValue.HasValue ? parameterValue.Value : string.Empty });
					}
					_lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parametersText);
				}
				// Clicking redirects to the OfferSelection Index action in the Store area. The
				// current URL and page name are passed as prevCtxUrl and prevCtxLbl, read from the
				// model at build time, so the model must exist before this runs.
				_lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = "Store",
					ControllerName = "OfferSelection",
					ActionName = "Index",
					ReleaseName = "ZalvaRo",
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },
						new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }
					}),
				});

				// The link is handed to GetServiceActionConfiguration with the key of the action
				// its trigger points to, after the trigger has been attached.
				this.GetServiceActionConfiguration(new[] { "OfferSelection.Index" }, _lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink);
			}
		}
		
		/// <inheritdoc/>
		public virtual void InitializeRepliesWidgetDivElement()
		{
			if (this._divRepliesWidgetDiv == null )
			{
				// The div's ParentElement is left unset, so it acts as a top-level container.
				this._divRepliesWidgetDiv = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divRepliesWidgetDiv",
				};
				this._divRepliesWidgetDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The div field is assigned before this call because the include takes the div as
				// its ParentElement. If the include had been created earlier, its initializer
				// skips the work and it keeps whatever parent it had then.
				this.InitializeRepliesWidgetElement();
				this._divRepliesWidgetDiv.ChildElements.Add(this._incRepliesWidget);

				// The container is stored in ViewData under its Id, which is how the view reaches
				// it.
				this.ViewData["divRepliesWidgetDiv"] = this._divRepliesWidgetDiv;
			} 
		}

		/// <inheritdoc/>
		public virtual void InitializeRepliesWidgetElement()
		{
			if (this._incRepliesWidget == null )
			{
				// The include embeds the supplier replies widget and renders it into the element
				// with id WidgetRepliesContainer.
				this._incRepliesWidget = new MVCViewInclude<WidgetRepliesForSupplierController, WidgetRepliesForSupplierModel, OpportunityWorkAreaSpecificAreaGridsModel>("")
				{
					Controller = this,
					Id = "incRepliesWidget",
					Name = "null",
					ParentElement = this._divRepliesWidgetDiv,
					RenderElementId = "WidgetRepliesContainer",
				};
				// The model creator gets this page's model, so the model must already exist when
				// the include is first built.
				_incRepliesWidget.ModelCreator = new OpportunityWorkAreaSpecificAreaGridsRepliesWidgetModelCreator(this.Model);
			} 
		}

		/// <inheritdoc/>
		public virtual void InitializeMyBudgetsWidgetDivElement()
		{
			if (this._divMyBudgetsWidgetDiv == null )
			{
				this._divMyBudgetsWidgetDiv = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divMyBudgetsWidgetDiv",
				};
				this._divMyBudgetsWidgetDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// As with the replies area, the div is assigned first so the budgets include can
				// take it as its parent.
				this.InitializeMyBudgetsWidgetElement();
				this._divMyBudgetsWidgetDiv.ChildElements.Add(this._incMyBudgetsWidget);

				this.ViewData["divMyBudgetsWidgetDiv"] = this._divMyBudgetsWidgetDiv;
			} 
		}

		/// <inheritdoc/>
		public virtual void InitializeMyBudgetsWidgetElement()
		{
			if (this._incMyBudgetsWidget == null )
			{
				this._incMyBudgetsWidget = new MVCViewInclude<WidgetBudgetsController, WidgetBudgetsModel, OpportunityWorkAreaSpecificAreaGridsModel>("")
				{
					Controller = this,
					Id = "incMyBudgetsWidget",
					Name = "null",
					ParentElement = this._divMyBudgetsWidgetDiv,
					RenderElementId = "WidgetBudgetsContainer",
				};
				// The budgets widget receives its model through a creator built from this page's
				// model.
				_incMyBudgetsWidget.ModelCreator = new OpportunityWorkAreaSpecificAreaGridsMyBudgetsWidgetModelCreator(this.Model);
			} 
		}

		/// <inheritdoc/>
		public virtual void InitializeEAuctionDivElement()
		{
			if (this._divEAuctionDiv == null )
			{
				this._divEAuctionDiv = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divEAuctionDiv",
				};
				this._divEAuctionDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The auction include is created after its container so its ParentElement points
				// at this div.
				this.InitializeWidgetAuctionElement();
				this._divEAuctionDiv.ChildElements.Add(this._incWidgetAuction);

				this.ViewData["divEAuctionDiv"] = this._divEAuctionDiv;
			} 
		}

		/// <inheritdoc/>
		public virtual void InitializeWidgetAuctionElement()
		{
			if (this._incWidgetAuction == null )
			{
				this._incWidgetAuction = new MVCViewInclude<WidgetAuctionController, WidgetAuctionModel, OpportunityWorkAreaSpecificAreaGridsModel>("")
				{
					Controller = this,
					Id = "incWidgetAuction",
					Name = "null",
					ParentElement = this._divEAuctionDiv,
					RenderElementId = "WidgetAuctionsContainer",
				};
				// The auction widget model is produced from this page's model by its creator.
				_incWidgetAuction.ModelCreator = new OpportunityWorkAreaSpecificAreaGridsWidgetAuctionModelCreator(this.Model);
			} 
		}

		/// <inheritdoc/>
		public virtual void InitializeContractsDivElement()
		{
			if (this._divContractsDiv == null )
			{
				this._divContractsDiv = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divContractsDiv",
				};
				this._divContractsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The contracts include is created after its container so its ParentElement points
				// at this div.
				this.InitializeContractsDivWidgetElement();
				this._divContractsDiv.ChildElements.Add(this._incContractsDivWidget);

				this.ViewData["divContractsDiv"] = this._divContractsDiv;
			} 
		}

		/// <inheritdoc/>
		public virtual void InitializeContractsDivWidgetElement()
		{
			if (this._incContractsDivWidget == null )
			{
				this._incContractsDivWidget = new MVCViewInclude<WidgetContractsController, WidgetContractsModel, OpportunityWorkAreaSpecificAreaGridsModel>("")
				{
					Controller = this,
					Id = "incContractsDivWidget",
					Name = "null",
					ParentElement = this._divContractsDiv,
					RenderElementId = "WidgetContractsContainer",
				};
				// The contracts widget gets its model through a creator built from this page's
				// model.
				_incContractsDivWidget.ModelCreator = new OpportunityWorkAreaSpecificAreaGridsContractsDivWidgetModelCreator(this.Model);
			} 
		}

		/// <inheritdoc/>
		public override void InitializeElements()
		{
			// Base elements are built first, then the access panel, then the four widget
			// containers in page order.
			base.InitializeElements();
			InitializeWidgetOpportunityDossierNoAccessElement();
			InitializeRepliesWidgetDivElement();
			InitializeMyBudgetsWidgetDivElement();
			InitializeEAuctionDivElement();
			InitializeContractsDivElement();
			// The hook runs last, so overrides can rely on every element above already existing.
			this.OnAfterInitializeElements();
		}

		/// <inheritdoc cref="OpportunityWorkAreaSpecificAreaGridsController.InitializePerspectivePlaceholderValue"/>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// As written, this returns null for every key and element, so no perspective-specific
			// value is supplied unless a subclass overrides it.
			IValueWrapper<string> elementValue = null;
			var originalPerspective = this.Model.CurrentPerspective;
			return elementValue;
		}

		/// <inheritdoc cref="OpportunityWorkAreaSpecificAreaGridsController.InitializePerspectivePlaceholderHelpText"/>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Returns null for every key unless overridden.
			IValueWrapper<string> elementValue = null;
			var originalPerspective = this.Model.CurrentPerspective;
			return elementValue;
		}

		/// <inheritdoc cref="OpportunityWorkAreaSpecificAreaGridsController.InitializePerspectivePlaceholderToolTip"/>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Returns null for every key unless overridden.
			IValueWrapper<string> elementValue = null;
			var originalPerspective = this.Model.CurrentPerspective;
			return elementValue;
		}

		/// <inheritdoc/>
		protected virtual void CleanElements()
		{
			// Each listed field is set to null so the guarded initializers build a new element the
			// next time they run.
			_divWidgetOpportunityDossierNoAccess = null;
			_spnNoAccess = null;
			_brknoAccessBr = null;
			_spnNoAccessWithCredits = null;
			_spnNoAccessContactAdmin = null;
			_lnkUpgradeServiceButton = null;
			_spnNoAccessContactAdmin2 = null;
			_brknoAccessBr2 = null;
			_btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity = null;
			_divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage = null;
			_spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label = null;
			_spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space = null;
			_lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink = null;
			_divRepliesWidgetDiv = null;
			_divMyBudgetsWidgetDiv = null;
			_divEAuctionDiv = null;
			_divContractsDiv = null;
		}

		/// <inheritdoc/>
		protected override void SetModelDefaultValues()
		{
			// Each flag is set only when it has no value yet, so values already set on the model
			// are kept. For example, UsingTeams already set to true stays true.
			if (!this.Model.UsingTeams.HasValue)
			{
				this.Model.UsingTeams.Value = false;
			}			
			if (!this.Model.HasNegotiationNotice.HasValue)
			{
				this.Model.HasNegotiationNotice.Value = false;
			}			
			if (!this.Model.IsCreateReplyActionAvailable.HasValue)
			{
				// Create-reply availability defaults to true, unlike most flags here.
				this.Model.IsCreateReplyActionAvailable.Value = true;
			}			
			if (!this.Model.CanOnlyReadContractNotice.HasValue)
			{
				this.Model.CanOnlyReadContractNotice.Value = false;
			}			
			if (!this.Model.ReportsBySupplier.HasValue)
			{
				this.Model.ReportsBySupplier.Value = false;
			}			
			if (!this.Model.IsDeliveryPanelAvailable.HasValue)
			{
				this.Model.IsDeliveryPanelAvailable.Value = false;
			}			
			if (!this.Model.BuyAccessToOpportunity.HasValue)
			{
				this.Model.BuyAccessToOpportunity.Value = false;
			}			
			if (!this.Model.IsCreateClarificationAvailable.HasValue)
			{
				this.Model.IsCreateClarificationAvailable.Value = false;
			}			
			if (!this.Model.EncryptUploadedFiles.HasValue)
			{
				this.Model.EncryptUploadedFiles.Value = false;
			}			
			if (!this.Model.HasNegotiationAuction.HasValue)
			{
				this.Model.HasNegotiationAuction.Value = false;
			}			
			if (!this.Model.IsCreateErrorsAndOmissionsAvailable.HasValue)
			{
				this.Model.IsCreateErrorsAndOmissionsAvailable.Value = false;
			}			
			if (!this.Model.IsFullTimelineAvailable.HasValue)
			{
				this.Model.IsFullTimelineAvailable.Value = false;
			}			
			if (!this.Model.CanChangeTeam.HasValue)
			{
				// CanChangeTeam also defaults to true, and the remaining flags default to false.
				this.Model.CanChangeTeam.Value = true;
			}			
		}

		/// <inheritdoc/>
		protected override void InitializeModelAttributes()
		{
			// Unlike the defaults above, the timeline is replaced with a new model on every call,
			// so any earlier timeline value is discarded.
			this.Model.CurrentHorizontalTimeline.Value = new HorizontalTimelineModel()			
			;			
		}

		/// <inheritdoc/>
		protected override OpportunityWorkAreaSpecificAreaGridsModel CreateModel()
		{
			// The model is built from the current init action and perspective fields, so both must
			// be set before the model is created.
			return new OpportunityWorkAreaSpecificAreaGridsModel(this._currentInitAction, this._currentPerspective);
		}

		#endregion
	}
}
