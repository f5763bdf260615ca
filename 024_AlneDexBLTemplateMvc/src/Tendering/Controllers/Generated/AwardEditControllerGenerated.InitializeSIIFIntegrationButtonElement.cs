/*
 * Builds part of the award edit screen's view-element tree: a SIIF integration button, a break
 * line, the classification/selection field set and the contracts settings container. Each
 * Initialize method creates its element only while its backing field is null, links it to this
 * controller and a parent element, and registers it through AddViewElementInstance under a short
 * name. The field set and container initializers call their children's initializers in a fixed
 * order and append each resulting field, so children are added in call order. The button's enabled
 * state is computed once from Model at creation, while the visibility rules are delegates
 * evaluated from Model each time they are read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.DataSheetManager.Engine;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;
using System.Web;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Archive.Azure.Storage;
using AC = AlneDex.Archive.Client;
using BaseDataContracts = AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		///<summary>
		/// Initializes the 'stpRepliesSelection_btnSIIFIntegrationButton' MVCViewButton.
		///</summary>
		public virtual void InitializeSIIFIntegrationButtonElement()
		{
			// The null guard makes repeat calls no-ops, so the first call's element and its
			// IsEnabled value, taken from Model at that moment, are kept.
			if (_btnSIIFIntegrationButton == null)
			{
				// One wrapper supplies the help text, title and caption alike.
				var valueWrapper1 = new StringValueWrapper(@"Integrate with SIIF");
				var @this = this;
				// IsEnabled is true only when the perspective is not ViewAward, the award is not
				// Closed, Cancelled, Published or Suspended, its type is AdjudicationLot, and no
				// supplier is awarded yet. For example, an AdjudicationLot award in any other
				// state with zero awarded suppliers is enabled, and one awarded supplier makes
				// Count() > 0 and disables it.
				var element = new MVCViewButton(@"BusinessLine.Tendering.AwardEdit.btnSIIFIntegrationButton") 
				{
					Controller = this,
					Id = @"btnSIIFIntegrationButton",
					IsEnabled = (!(Model.CurrentPerspective == AwardEditPerspectiveEnum.ViewAward) && !(Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.Closed) && !(Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.Cancelled) && !(Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.Published) && !(Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.Suspended) && (Model.CurrentAward.Value.AwardType.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.AdjudicationLot) && !(Model.CurrentAwardedSuppliers.Value.Count() > 0)),
					ParentElement = _trActionsRowTdCell1,
					HelpText = valueWrapper1,
					Title = valueWrapper1,
					Text = valueWrapper1,
					CssClass = @"pull-right btn btn-secondary btn-sm"
				};
				@this._btnSIIFIntegrationButton = element;
				// When the caption is a format wrapper, its values are serialized into the
				// data-sentencevalues attribute as Text/Value pairs.
				if (_btnSIIFIntegrationButton.Text is StringFormatValueWrapper)
				{
					var lstValues = new List<Object>();
					var instance1 = _btnSIIFIntegrationButton.Text as StringFormatValueWrapper;
					foreach (var strVal in instance1.Values)
					{
						// A value without HasValue is written as an empty string, so the list
						// keeps one entry per format value.
						lstValues.Add(new {Text = string.Empty, Value = strVal.HasValue ? strVal.Value : string.Empty});
					}
					_btnSIIFIntegrationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
				}
				// A click posts back via Ajax to GetSIIFIntegrationInformation on this
				// controller's area and controller, submitting the form and blocking it while the
				// request runs.
				_btnSIIFIntegrationButton.OnClick.Add(new MVCViewElementPostBackTrigger() 
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = @"GetSIIFIntegrationInformation",
					UseAjax = true,
					BlockForm = true
				});
				// The service action key given here names the same action the click trigger posts
				// to.
				GetServiceActionConfiguration((new [] { @"AwardEdit.GetSIIFIntegrationInformation" }), _btnSIIFIntegrationButton);
				AddViewElementInstance(@"SIIFIntegrationButton", _btnSIIFIntegrationButton);
			}
		}
		
		///<summary>
		/// Initializes the 'stpRepliesSelection_brkBreakLine7' MVCViewBreakline.
		///</summary>
		public virtual void InitializeRepliesSelectionBreakLine7Element()
		{
			if (_stpRepliesSelectionBrkBreakLine7 == null)
			{
				var @this = this;
				// The break line is created with a null code and only an id and parent.
				var element = new MVCViewBreakline(null) 
				{
					Controller = this,
					Id = @"stpRepliesSelection_brkBreakLine7",
					ParentElement = _stpRepliesSelection
				};
				@this._stpRepliesSelectionBrkBreakLine7 = element;
				AddViewElementInstance(@"RepliesSelectionBreakLine7", _stpRepliesSelectionBrkBreakLine7);
			}
		}
		
		///<summary>
		/// Initializes the 'stpRepliesSelection_fdsClassification_Selection_FieldSet' MVCViewFieldSet.
		///</summary>
		public virtual void InitializeClassification_Selection_FieldSetElement()
		{
			if (_fdsClassification_Selection_FieldSet == null)
			{
				var valueWrapper2 = new StringValueWrapper(@"Classification / Selection");
				var @this = this;
				var element = new MVCViewFieldSet(@"BusinessLine.Tendering.AwardEdit.fdsClassification_Selection_FieldSet") 
				{
					Controller = this,
					Id = @"fdsClassification_Selection_FieldSet",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						// Visible when no request lots are available or the award is not new;
						// Equals on a null IsNew gives false, which counts as not new. For
						// example, a new award with three available lots hides the field set,
						// while a new award with zero lots shows it.
						return (Model.AvailableRequestLots.Value.Count() <= 0 || !Equals(Model.CurrentAward.Value.IsNew, true));
					}),
					ParentElement = _stpRepliesSelection,
					HelpText = valueWrapper2,
					Title = valueWrapper2,
					Legend = valueWrapper2,
					SentenceCode = @"BusinessLine.Tendering.AwardEdit.fdsClassification_Selection_FieldSet.ScreenElementHelpText"
				};
				// The field is set before any child is built because children such as the
				// contracts settings container take this field as their ParentElement, which would
				// otherwise still be null.
				@this._fdsClassification_Selection_FieldSet = element;
				// Each creation starts an empty child collection, and the following calls fill it
				// in this order.
				_fdsClassification_Selection_FieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContractsSettingsContainerElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_divContractsSettingsContainer);
				InitializeTotalValueContainerElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_divTotalValueContainer);
				InitializeClassification_Selection_FieldSetBreakLineSelectedLotElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_fdsClassification_Selection_FieldSetBrkBreakLineSelectedLot);
				InitializeEvaluationAreaElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_divEvaluationArea);
				InitializePartyQualificationAreaElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_divPartyQualificationArea);
				InitializePartyAndItemsQualificationAreaElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_divPartyAndItemsQualificationArea);
				InitializeLotClassificationAreaElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_divLotClassificationArea);
				InitializePreliminaryReportInfoContainerElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_divPreliminaryReportInfoContainer);
				InitializeClassification_Selection_FieldSetBreakGridActionsElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_fdsClassification_Selection_FieldSetBrkBreakGridActions);
				InitializePRActionsContainerElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_divPRActionsContainer);
				InitializeClassification_Selection_FieldSetBreakGridActionsEndElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_fdsClassification_Selection_FieldSetBrkBreakGridActionsEnd);
				InitializeBuyerCatalogAreaElement();
				_fdsClassification_Selection_FieldSet.ChildElements.Add(_divBuyerCatalogArea);
				AddViewElementInstance(@"Classification_Selection_FieldSet", _fdsClassification_Selection_FieldSet);
			}
		}
		
		///<summary>
		/// Initializes the 'stpRepliesSelection_fdsClassification_Selection_FieldSet_divContractsSettingsContainer' MVCViewDiv.
		///</summary>
		public virtual void InitializeContractsSettingsContainerElement()
		{
			if (_divContractsSettingsContainer == null)
			{
				var @this = this;
				var element = new MVCViewDiv(null) 
				{
					Controller = this,
					Id = @"divContractsSettingsContainer",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						// Awards of type IndividualLotManual or IndividualProtocolManual always
						// hide the container; other types show it when comments and attachments
						// are allowed in the procurement contract or the model has lots. A null in
						// either flag counts as false, so both null hides it.
						if ((!(Model.CurrentAward.Value.AwardType.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.IndividualLotManual) && !(Model.CurrentAward.Value.AwardType.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.IndividualProtocolManual)))
						{
							return (Equals(Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.Value, true) || Model.HasLots.Value.Value == true);
						}
						else 
						{
							return false;
						}
					}),
					CssClass = @"MarginLeft_38",
					ParentElement = _fdsClassification_Selection_FieldSet
				};
				// As with the field set, the field is set before the label and checkbox container
				// are initialized so they can point back to it.
				@this._divContractsSettingsContainer = element;
				_divContractsSettingsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContractSettingsLabelElement();
				_divContractsSettingsContainer.ChildElements.Add(_lblContractSettingsLabel);
				InitializeCheckBoxOptionsContainerElement();
				_divContractsSettingsContainer.ChildElements.Add(_divCheckBoxOptionsContainer);
				AddViewElementInstance(@"ContractsSettingsContainer", _divContractsSettingsContainer);
			}
		}
	}
}
