/*
 * Builds part of the buyer work area's view tree: a phases div with its button, the dossier state
 * span, and the request main-info containers down to the request type span. Each Initialize method
 * creates its element only while the backing field is null. It assigns that field before calling
 * the initializers of its children, because each child reads the parent field into its
 * ParentElement at construction. Every element is then registered with AddViewElementInstance
 * under a short name. Values taken from Model are read once at initialization, except the phases
 * div's visibility, which is a delegate.
 */
using System;
using System.Web;
using System.Collections.Generic;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.ComponentModel.DataAnnotations;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Properties;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using AlneDex.BusinessItemLibrary.MVC;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {
		

		public virtual void InitializeDossierMainInformationPhasesElement()
		{
			// The null check makes repeated calls no-ops, so the div is never rebuilt and never
			// registered twice.
			if(_divDossierMainInformationPhases == null)
			{
				// IsVisible wraps a delegate, so NumberOfRequests is read each time visibility is
				// queried rather than once here. With 2 requests the div shows; with 1 or 0 it is
				// hidden.
				_divDossierMainInformationPhases = new MVCViewDiv()
				{					
					Controller = this, 
					Id = @"divDossierMainInformationPhases", 
					CssClass = @"DossierMainInformationPhases", 
					IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (Model.NumberOfRequests.Value.Value > 1);})
					,ParentElement = _divDossierMainInformationTopRightContainer
				};
				
				// The collection must exist before the child is added below.
				_divDossierMainInformationPhases.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
				// This runs after the field above is assigned, so the button gets this div as its
				// ParentElement. Called on its own first, the button would get a null parent.
				InitializeDossierMainInformationPhasesButtonElement();
				_divDossierMainInformationPhases.ChildElements.Add(_btnDossierMainInformationPhasesButton);
				

				// The registration key drops the "div" prefix used in the Id.
				AddViewElementInstance("DossierMainInformationPhases", _divDossierMainInformationPhases);
			}
		}
		
		public virtual void InitializeDossierMainInformationPhasesButtonElement()
		{
			if(_btnDossierMainInformationPhasesButton == null)
			{
				// One wrapper instance serves as help text, title and visible text.
				var tooltip = new StringValueWrapper(@"Phases");
				_btnDossierMainInformationPhasesButton = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnDossierMainInformationPhasesButton")
				{					
					Controller = this,
					Id = @"btnDossierMainInformationPhasesButton", 
					CssClass = @"DossierMainInformationPhasesButton", 
					ParentElement = _divDossierMainInformationPhases, 
					HelpText = tooltip,
					Title = tooltip,
					Text = tooltip
				};
				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// then becomes a Key/Value pair with an empty key, and missing values become empty
				// strings. For example, values "A" and an empty one yield
				// [{Key:"",Value:"A"},{Key:"",Value:""}], serialized into data-sentencevalues.
				if (_btnDossierMainInformationPhasesButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var sentenceObj = _btnDossierMainInformationPhasesButton.Text as StringFormatValueWrapper;
					foreach (var value in sentenceObj.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnDossierMainInformationPhasesButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking opens the DisplayRequestsModal dialog, which loads the
				// DisplayExistingRequestsSupport controller's View action in this area. Its title
				// is copied from the model now, not at click time. The callback URL points at this
				// controller's RefreshFullDetail action for the current model key.
				_btnDossierMainInformationPhasesButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
				{
					ModalDialogId = @"DisplayRequestsModal", 
					Title = (string)Model.PhasesModalTitle,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true, 
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = @"DisplayExistingRequestsSupport",  
					ActionName = @"View", 
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"BuyerWorkArea", @"RefreshFullDetail", false)
				});
				

				AddViewElementInstance("DossierMainInformationPhasesButton", _btnDossierMainInformationPhasesButton);
			}
		}




		public virtual void InitializeDossierMainInformationDossierStateElement()
		{
			// Same create-once guard as the other initializers.
			if(_spnDossierMainInformationDossierState == null)
			{
				// Alt takes the label wrapper directly, whether or not it holds a value; only Text
				// is nulled below.
				_spnDossierMainInformationDossierState =
new MVCViewSpan()
				{					
					Controller = this, 
					Id = @"spnDossierMainInformationDossierState", 
					Alt = Model.BuyerDossierStateLabel,
				
					ParentElement = _divDossierMainInformationTopRightContainer
				}				;
				
				// When the label has no value, Text is set to null instead of an empty wrapper. A
				// null Text also fails the format-wrapper test below.
				_spnDossierMainInformationDossierState.Text = Model.BuyerDossierStateLabel.HasValue ? Model.BuyerDossierStateLabel : null;
				if (_spnDossierMainInformationDossierState.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var sentenceObj = _spnDossierMainInformationDossierState.Text as StringFormatValueWrapper;
					foreach (var value in sentenceObj.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_spnDossierMainInformationDossierState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// This goes into AddAttributes, separate from the Attributes dictionary used for
				// data-sentencevalues. Both key and value are wrapped as fixed strings.
				_spnDossierMainInformationDossierState.AddAttributes[new StringValueWrapper("ellipsisfactor")]= new  StringValueWrapper("6");
				AddViewElementInstance("DossierMainInformationDossierState", _spnDossierMainInformationDossierState);
			}
		}


		/// <summary>
		/// The four children are added in this order, which is their order in ChildElements.
		/// </summary>
		public virtual void InitializeRequestMainInfoDetailBoxContainerElement()
		{
			if(_divRequestMainInfoDetailBoxContainer == null)
			{
				_divRequestMainInfoDetailBoxContainer = new MVCViewDiv()
				{					
					Controller = this, 
					Id = @"divRequestMainInfoDetailBoxContainer", 
					CssClass = @"DossierMainInfoDetailBoxContainer ellipsisSizeReference", 
				
					ParentElement = _divWorkAreaMainInfoContainerDiv
				};
				
				// Created before any child initializer runs, so each Add below has a collection to
				// add to.
				_divRequestMainInfoDetailBoxContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
				// Each child initializer reads _divRequestMainInfoDetailBoxContainer, already
				// assigned above, as its parent.
				InitializeRequestMainInfoContainerElement();
				_divRequestMainInfoDetailBoxContainer.ChildElements.Add(_divRequestMainInfoContainer);
				
	
				InitializeRequestInformationBubbleChartElement();
				_divRequestMainInfoDetailBoxContainer.ChildElements.Add(_divRequestInformationBubbleChart);
				
	
				InitializeRequestCreationAutoRefreshElement();
				_divRequestMainInfoDetailBoxContainer.ChildElements.Add(_arfRequestCreationAutoRefresh);
				
				InitializeRequestMainInfoDetailBoxContainerRequestMainInfoDetailBoxContainerClearBothElement();
				_divRequestMainInfoDetailBoxContainer.ChildElements.Add(_divRequestMainInfoDetailBoxContainerDivRequestMainInfoDetailBoxContainerClearBoth);

				// Registered after all children are attached, so the stored instance already holds
				// its complete subtree.
				AddViewElementInstance("RequestMainInfoDetailBoxContainer", _divRequestMainInfoDetailBoxContainer);
			}
		}
		
		/// <summary>
		/// Parented to the detail box container, so it gets a null parent if called before that
		/// container's initializer.
		/// </summary>
		public virtual void InitializeRequestMainInfoContainerElement()
		{
			if(_divRequestMainInfoContainer == null)
			{
				_divRequestMainInfoContainer = new MVCViewDiv()
				{					
					Controller = this, 
					Id = @"divRequestMainInfoContainer", 
					CssClass = @"pull-left BuyerDossierMainInfoDetailBoxContainerTop VerticalAlignTop ClearBoth", 
				
					ParentElement = _divRequestMainInfoDetailBoxContainer
				};
				
				// The six sections below are appended in order: type and state, base price and
				// classification, business operation, contract notice, description, timezone.
				_divRequestMainInfoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
				InitializeRequestTypeAndStateElement();
				_divRequestMainInfoContainer.ChildElements.Add(_divRequestTypeAndState);
				
	
				InitializeRequestBasePriceAndObjectClassificationElement();
				_divRequestMainInfoContainer.ChildElements.Add(_divRequestBasePriceAndObjectClassification);
				
	
				InitializeBusinessOperationElement();
				_divRequestMainInfoContainer.ChildElements.Add(_divBusinessOperation);
				
	
				InitializePublicContractNoticeElement();
				_divRequestMainInfoContainer.ChildElements.Add(_divPublicContractNotice);
				
	
				InitializeRequestDescriptionElement();
				_divRequestMainInfoContainer.ChildElements.Add(_divRequestDescription);
				
	
				InitializeRequestTimezoneContainerElement();
				_divRequestMainInfoContainer.ChildElements.Add(_divRequestTimezoneContainer);

				// Like the other containers, this is registered only once, on its first
				// construction.
				AddViewElementInstance("RequestMainInfoContainer", _divRequestMainInfoContainer);
			}
		}
		
		/// <summary>
		/// This groups the request type, separator, phase, a line break, reference, dossier state
		/// and the see-request button. Children are added in that order.
		/// </summary>
		public virtual void InitializeRequestTypeAndStateElement()
		{
			if(_divRequestTypeAndState == null)
			{
				_divRequestTypeAndState = new MVCViewDiv()
				{					
					Controller = this, 
					Id = @"divRequestTypeAndState", 
					CssClass = @"AlignLeft", 
				
					ParentElement = _divRequestMainInfoContainer
				};
				
				// The break-line element sits between the phase and the reference, so those render
				// on separate rows.
				_divRequestTypeAndState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
				InitializeRequestTypeElement();
				_divRequestTypeAndState.ChildElements.Add(_spnRequestType);
				
	
				InitializeRequestTypeStateSeparatorElement();
				_divRequestTypeAndState.ChildElements.Add(_spnRequestTypeStateSeparator);
				
	
				InitializeRequestPhaseElement();
				_divRequestTypeAndState.ChildElements.Add(_spnRequestPhase);
				
	
				InitializeRequestTypeAndStateBreakLine1Element();
				_divRequestTypeAndState.ChildElements.Add(_brkRequestTypeAndStateBreakLine1);
				
	
				InitializeRequestReferenceElement();
				_divRequestTypeAndState.ChildElements.Add(_spnRequestReference);
				
	
				InitializeRequestInformationDossierStateElement();
				_divRequestTypeAndState.ChildElements.Add(_spnRequestInformationDossierState);
				
	
				InitializeSeeRequestButtonElement();
				_divRequestTypeAndState.ChildElements.Add(_btnSeeRequestButton);

				AddViewElementInstance("RequestTypeAndState", _divRequestTypeAndState);
			}
		}
		
		/// <summary>
		/// Parented to _divRequestTypeAndState, which must already be assigned when this runs.
		/// </summary>
		public virtual void InitializeRequestTypeElement()
		{
			if(_spnRequestType == null)
			{
				_spnRequestType =
new MVCViewSpan()
				{					
					Controller = this, 
					Id = @"spnRequestType", 
					CssClass = @"RequestTypeAndState", 
				
					ParentElement = _divRequestTypeAndState
				}				;
				
				// A request type without a value leaves Text null, so the span has no text and the
				// sentence-values block is skipped.
				_spnRequestType.Text = Model.RequestType.HasValue ? Model.RequestType : null;
				// Same format-wrapper check as for the phases button: only format wrappers get a
				// data-sentencevalues attribute.
				if (_spnRequestType.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var sentenceObj = _spnRequestType.Text as StringFormatValueWrapper;
					foreach (var value in sentenceObj.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_spnRequestType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Registered under "RequestType", without the "spn" prefix of its Id.
				AddViewElementInstance("RequestType", _spnRequestType);
			}
		}
    }
}
