/*
 * Builds, on first request only, the view elements of the negotiation reply edit page that this
 * part of the partial controller owns: header spans and line breaks in the post-it container, a
 * content zone that renders the buyer's company card, and the step manager. Each Initialize method
 * creates its element only while the backing field is null, reads the current Model, and registers
 * the element by name with AddViewElementInstance. Calling one again after the first call does
 * nothing, so the order of calls only matters where one element reads another's field.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// MVCController for 'NegotiationReply'
	/// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<NegotiationReplyEditModel>
	{

		/// <summary>
		/// Wraps Model.StepManager for the view; it stays null until InitializeStepManagerElement
		/// runs.
		/// </summary>
		protected MVCViewStepManager _stpmStepManager;
		/// <summary>
		/// The placeholder the step manager posts into. InitializeStepManagerElement reads it as it
		/// stands when that method runs.
		/// </summary>
		protected MVCViewStepsPlaceHolder _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;

		#region Properties
		#endregion Properties

		#region Initialization
		public virtual void InitializeRequestTitleElement()
		{
			if (_spnRequestTitle == null)
			{
				this._spnRequestTitle = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnRequestTitle",
					CssClass = "Grey_4 ",
					ParentElement = this._divPostItContainer
				};
				// The title is set only when the contract notice is present and has a request
				// name; otherwise it is null. The nested HasValue check keeps the cast Value from
				// being read when the notice is empty.
				this._spnRequestTitle.Text = this.Model.CurrentContractNotice.HasValue && ((global::AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)this.Model.CurrentContractNotice.Value).RequestName.HasValue ? ((global::AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)this.Model.CurrentContractNotice.Value).RequestName : null;
						// Formatted text carries its substituted values separately, so they are
						// also written out for client-side use.
						if(_spnRequestTitle.Text is StringFormatValueWrapper)
						{
							List<object> sentenceValues = new List<object>();
							StringFormatValueWrapper formattedText = _spnRequestTitle.Text as StringFormatValueWrapper;
							// Each value becomes an object with an empty id, and a missing value
							// becomes an empty string. For example, two values "Lot A" and a
							// missing one give [{id:"",value:"Lot A"},{id:"",value:""}].
							foreach(IValueWrapper<string> value in formattedText.Values) {
								sentenceValues.Add(new
								{
									id = string.Empty,
									value = value.HasValue ? value.Value : string.Empty
								});
							}
							// The JSON array is stored in the data-sentencevalues HTML attribute
							// of the span.
							_spnRequestTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}
				this.AddViewElementInstance("RequestTitle", _spnRequestTitle);
			}
		}

		public virtual void InitializePostItContainerBreakline3Element()
		{
			if (_divPostItContainerBrkBreakline3 == null)
			{
				this._divPostItContainerBrkBreakline3 = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline3",
					CssClass = "margin-bottom10",
					ParentElement = this._divPostItContainer
				};
				this.AddViewElementInstance("PostItContainerBreakline3", _divPostItContainerBrkBreakline3);
			}
		}

		public virtual void InitializeOpportunityTypeElement()
		{
			if (_spnOpportunityType == null)
			{
				this._spnOpportunityType = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnOpportunityType",
					CssClass = "Grey_2 Bold",
					ParentElement = this._divPostItContainer
				};
				// Uses the opportunity type wrapper itself when it has a value, and null
				// otherwise.
				this._spnOpportunityType.Text = this.Model.TypeOfOpportunity.HasValue ? this.Model.TypeOfOpportunity : null;
						// This is the same serialization as for the request title, but for the
						// opportunity type's formatted values.
						if(_spnOpportunityType.Text is StringFormatValueWrapper)
						{
							List<object> sentenceValues = new List<object>();
							StringFormatValueWrapper formattedText = _spnOpportunityType.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> value in formattedText.Values) {
								sentenceValues.Add(new
								{
									id = string.Empty,
									value = value.HasValue ? value.Value : string.Empty
								});
							}
							_spnOpportunityType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}
				this.AddViewElementInstance("OpportunityType", _spnOpportunityType);
			}
		}

		public virtual void InitializePostItContainerBreakline4Element()
		{
			if (_divPostItContainerBrkBreakline4 == null)
			{
				this._divPostItContainerBrkBreakline4 = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline4",
					ParentElement = this._divPostItContainer
				};
				this.AddViewElementInstance("PostItContainerBreakline4", _divPostItContainerBrkBreakline4);
			}
		}

		public virtual void InitializePostItContainerBuyerCompanyNameElement()
		{
			if (_divPostItContainerCtzBuyerCompanyName == null)
			{
				this._divPostItContainerCtzBuyerCompanyName = new MVCViewContentZone(null)
				{
					Controller = this,
					Id = "divPostItContainer_ctzBuyerCompanyName",
					CssClass = "FenlalioBlueButton FontSize12 Bold",
					ParentElement = this._divPostItContainer
				};
				// The zone renders the SummaryCompanyData action of the CompanyBusinessCard
				// instance instead of static content.
				this._divPostItContainerCtzBuyerCompanyName.Mode = ContentZoneModeEnum.RenderActionFromInstance;
				this._divPostItContainerCtzBuyerCompanyName.MVCInstance = "Generic.Business.CompanyBusinessCard";
				this._divPostItContainerCtzBuyerCompanyName.ActionName = "SummaryCompanyData";
				this._divPostItContainerCtzBuyerCompanyName.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument()
					{
						// The company code comes from the managing authority of the current
						// contract notice. Language and culture come from the current user
						// context, so the card follows the user's locale.
						Name = "code",
						Value = ((global::AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)this.Model.CurrentContractNotice.Value).ManagingAuthorityCompanyCode
					},
					new MVCViewArgument()
					{
						Name = "currentLanguage",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
					},
					new MVCViewArgument()
					{
						Name = "currentCulture",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
					}});
			// Hands the zone to GetServiceActionConfiguration together with the single
			// company-full-name service path.
			this.GetServiceActionConfiguration(new List<string>{
					"Generic.Business.CompanyBusinessCard.CompanySummaryData.CompanyFullName"}, _divPostItContainerCtzBuyerCompanyName);
				this.AddViewElementInstance("PostItContainerBuyerCompanyName", _divPostItContainerCtzBuyerCompanyName);
			}
		}

		public virtual void InitializeStepManagerElement()
		{
			if (_stpmStepManager == null)
			{
				this._stpmStepManager = new MVCViewStepManager(null)
				{
					Controller = this,
					Id = "stpmStepManager",
					RealManager = this.Model.StepManager
				};
				// Besides the RealManager set above, the wrapper also gets the whole model and
				// shows progress, validation and step numbers.
				this._stpmStepManager.Model = this.Model;
				this._stpmStepManager.ShowProgress = true;
				this._stpmStepManager.ShowValidation = true;
				this._stpmStepManager.ShowStepNumber = true;
				// The three step elements are initialized here, in this order, before the
				// validator button is attached.
				this.InitializeGeneralInfoElement();
				this.InitializeQuestionnaireStepElement();
				this.InitializeEnvelopesElement();
				this._stpmStepManager.ValidatorButton = new MVCViewLink(null)
				{
					Id = "stpmStepManager_Validate",
					Controller = this
				};
				// Clicking Validate sends an Ajax POST to NegotiationReplyEdit/StepManagerValidate
				// in this area, with the form blocked while the request runs.
				this._stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "NegotiationReplyEdit",
						ActionName = "StepManagerValidate",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post
						});
				// Takes the placeholder field's current value, so the placeholder has to be
				// created before this call for PostElement to be non-null.
				this._stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
				// The label's text comes from the perspective placeholder value keyed "Title".
				MVCViewLabel stepManagerLabel = new MVCViewLabel(null)
				{
					Id = "StepManagerLabel",
					Controller = this
				};
				((MVCViewSpan)stepManagerLabel).Text = this.InitializePerspectivePlaceholderValue("Title", stepManagerLabel);
				this._stpmStepManager.AssociatedLabel = stepManagerLabel;
				// The step manager is also exposed through ViewData under "stpmStepManager", in
				// addition to the named registration that follows.
				this.ViewData["stpmStepManager"] = this._stpmStepManager;
				this.AddViewElementInstance("StepManager", _stpmStepManager);
			}
		}
		#endregion Initialization
	}
}
