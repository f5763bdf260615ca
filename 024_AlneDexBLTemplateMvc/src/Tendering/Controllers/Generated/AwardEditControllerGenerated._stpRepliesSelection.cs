/*
 * Builds the award screen's confirmation area and a break line for the replies selection step.
 * Three information labels go into the confirmation information container, and their visibility
 * depends on the model's lots flags, the report step flag and the award type. A centred container
 * holds the Confirm Award button, which posts through AJAX. Each Initialize method checks its
 * field for null first, so a second call reuses the existing element. Call the container method
 * before the button method, because the container builds the button itself, and a button built
 * earlier keeps a null ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base for the award edit screen: each Initialize*Element method creates its element once,
    /// attaches it to a parent field, and registers it with AddViewElementInstance under a fixed
    /// key. Parent fields such as _divButtonConfirmationInformationContainer and _fdsAward_FieldSet
    /// must already be set, or the new element gets a null ParentElement.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated:ProcedureDocumentControllerBase<AwardEditModel>
	{
		/// <summary>
		/// Only read here, as the parent given to the break line.
		/// </summary>
		protected MVCViewStep _stpRepliesSelection;

		/// <summary>
		/// Parent of the award container; read when the container is created, so it must be set by
		/// then.
		/// </summary>
		protected MVCViewFieldSet _fdsAward_FieldSet;

		protected MVCViewDiv _divButtonConfirmationInformationContainer;

		protected MVCViewLabel _lblButtonConfirmationInformationFinalLotsLabel;

		protected MVCViewLabel _lblButtonConfirmationInformationApprovalLabel;

		protected MVCViewLabel _lblProductsQualificationAwardInformationLabel;

		/// <summary>
		/// Holds the Confirm Award button as its single child.
		/// </summary>
		protected MVCViewDiv _divButtonConfirmationAwardContainer;

		/// <summary>
		/// Normally created from InitializeButtonConfirmationAwardContainerElement, so its parent
		/// is already assigned.
		/// </summary>
		protected MVCViewButton _btnButtonConfirmationAwardbtn;
		
		protected MVCViewBreakline _stpRepliesSelectionBrkBreakline8;

		#region Public
		


		/// <summary>
		/// The visibility is a delegate, so the model is read each time visibility is checked, not
		/// when the label is built. Shown only when the report step is visible, the model has lots,
		/// and MultipleWinnerPerLot is unset or false. For example, HasLots true with
		/// MultipleWinnerPerLot unset shows the label, and MultipleWinnerPerLot true hides it.
		/// </summary>
		public virtual void InitializeButtonConfirmationInformationFinalLotsLabelElement()
		{
			if (this._lblButtonConfirmationInformationFinalLotsLabel == null)
			{
				// One wrapper serves as help text, title and text, so all three show the same
				// sentence.
				StringValueWrapper stcValue = new StringValueWrapper(@"You can only have a winner for each lot. All the articles of the price list of each lot should be selected.");
				this._lblButtonConfirmationInformationFinalLotsLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblButtonConfirmationInformationFinalLotsLabel")
				{
      				Controller = this,
      				Id = @"lblButtonConfirmationInformationFinalLotsLabel",
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.StepReportsIsVisible.Value.Value && this.Model.HasLots.HasValue && this.Model.HasLots.Value.Value && (!this.Model.MultipleWinnerPerLot.HasValue || !this.Model.MultipleWinnerPerLot.Value.Value)),
				ParentElement = this._divButtonConfirmationInformationContainer,
				HelpText = stcValue,
				Title = stcValue, Text =  stcValue		};

				#region Add instance
				// Only a formatted wrapper carries values for the client. With the plain
				// StringValueWrapper built above, this branch is skipped and no
				// data-sentencevalues attribute is written.
				if(this._lblButtonConfirmationInformationFinalLotsLabel.Text is StringFormatValueWrapper)
				{
					List<object> attributes = new List<object>();
					StringFormatValueWrapper wrapper = this._lblButtonConfirmationInformationFinalLotsLabel.Text as StringFormatValueWrapper;
					foreach(var value in wrapper.Values)
					{
						// Each formatted value becomes an entry with an empty Format, and a value
						// without HasValue is sent as an empty string. For example, values "3" and
						// a missing one become [{Format:"",Value:"3"},{Format:"",Value:""}].
						attributes.Add(new
						{
							Format = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lblButtonConfirmationInformationFinalLotsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
				}
				
				// Registered after the attribute step, so the stored element already carries any
				// data-sentencevalues attribute.
				this.AddViewElementInstance("ButtonConfirmationInformationFinalLotsLabel", this._lblButtonConfirmationInformationFinalLotsLabel);
				#endregion
			}
		}

		/// <summary>
		/// Shown only when the report step is hidden and the award type is neither
		/// SupplierQualification nor ProductQualification. On the award type it is the exact
		/// complement of the products qualification label, so at most one of the two is visible.
		/// </summary>
		public virtual void InitializeButtonConfirmationInformationApprovalLabelElement()
		{
			if (this._lblButtonConfirmationInformationApprovalLabel == null)
			{
				StringValueWrapper stcValue = new StringValueWrapper(@"To send award to approve or to finish the award you must select items and confirm award first");
				this._lblButtonConfirmationInformationApprovalLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblButtonConfirmationInformationApprovalLabel")
				{
      				Controller = this,
      				Id = @"lblButtonConfirmationInformationApprovalLabel",
				IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.StepReportsIsVisible.Value.Value && !object.Equals(this.Model.CurrentAward.Value.AwardType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.SupplierQualification) && !object.Equals(this.Model.CurrentAward.Value.AwardType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.ProductQualification)),
				ParentElement = this._divButtonConfirmationInformationContainer,
				HelpText = stcValue,
				Title = stcValue, Text =  stcValue		};

				#region Add instance
				// Same check as in the final lots label; with the plain wrapper above, nothing is
				// written.
				if(this._lblButtonConfirmationInformationApprovalLabel.Text is StringFormatValueWrapper)
				{
					List<object> attributes = new List<object>();
					StringFormatValueWrapper wrapper = this._lblButtonConfirmationInformationApprovalLabel.Text as StringFormatValueWrapper;
					foreach(var value in wrapper.Values)
					{
						attributes.Add(new
						{
							Format = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lblButtonConfirmationInformationApprovalLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
				}
				
				this.AddViewElementInstance("ButtonConfirmationInformationApprovalLabel", this._lblButtonConfirmationInformationApprovalLabel);
				#endregion
			}
		}

		/// <summary>
		/// Shown for SupplierQualification or ProductQualification awards whatever the report step
		/// flag is. For example, AwardType ProductQualification shows this label and hides the
		/// approval label.
		/// </summary>
		public virtual void InitializeProductsQualificationAwardInformationLabelElement()
		{
			if (this._lblProductsQualificationAwardInformationLabel == null)
			{
				StringValueWrapper stcValue = new StringValueWrapper(@"It's necessary to qualify/disqualify all the suppliers");
				this._lblProductsQualificationAwardInformationLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblProductsQualificationAwardInformationLabel")
				{
      				Controller = this,
      				Id = @"lblProductsQualificationAwardInformationLabel",
				IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentAward.Value.AwardType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.SupplierQualification) || object.Equals(this.Model.CurrentAward.Value.AwardType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.ProductQualification)),
				ParentElement = this._divButtonConfirmationInformationContainer,
				HelpText = stcValue,
				Title = stcValue, Text =  stcValue		};

				#region Add instance
				if(this._lblProductsQualificationAwardInformationLabel.Text is StringFormatValueWrapper)
				{
					List<object> attributes = new List<object>();
					StringFormatValueWrapper wrapper = this._lblProductsQualificationAwardInformationLabel.Text as StringFormatValueWrapper;
					foreach(var value in wrapper.Values)
					{
						attributes.Add(new
						{
							Format = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lblProductsQualificationAwardInformationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
				}
				
				this.AddViewElementInstance("ProductsQualificationAwardInformationLabel", this._lblProductsQualificationAwardInformationLabel);
				#endregion
			}
		}

			
		/// <summary>
		/// Unlike the labels, the div is created with no key string and no text.
		/// </summary>
		public virtual void InitializeButtonConfirmationAwardContainerElement()
		{
			// Guard so repeated calls reuse the existing container and never register a second
			// instance under the same key.
			if(this._divButtonConfirmationAwardContainer == null)
			{		
				this._divButtonConfirmationAwardContainer = new MVCViewDiv(null)
				{
					Controller = this,
					Id = @"divButtonConfirmationAwardContainer",
					CssClass = @"AlignCenter",
					ParentElement = _fdsAward_FieldSet
				};
				// The collection must exist before the button is added. The button is built here
				// so its ParentElement can point at this container, which is already assigned.
				this._divButtonConfirmationAwardContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the button already exists, it is reused as is and keeps whatever parent it
				// was given when first built.
				this.InitializeButtonConfirmationAwardbtnElement();
				// The button is added as a child explicitly; setting ParentElement on it is not
				// enough to place it in the collection.
				this._divButtonConfirmationAwardContainer.ChildElements.Add(this._btnButtonConfirmationAwardbtn);
				
				#region Add instance
				// Registered after its child is in place, so the stored container is complete.
				this.AddViewElementInstance("ButtonConfirmationAwardContainer", this._divButtonConfirmationAwardContainer);
				#endregion
			}
		}

		/// <summary>
		/// Unlike the labels' visibility, IsEnabled is a plain bool worked out once at creation and
		/// not re-evaluated. It is false in the ViewAward perspective, or when
		/// CurrentAwardedSuppliers is empty. For example, an edit perspective with zero awarded
		/// suppliers gives a disabled button, and one supplier enables it.
		/// </summary>
		public virtual void InitializeButtonConfirmationAwardbtnElement()
		{
			if(this._btnButtonConfirmationAwardbtn == null)
			{
				// Used for help text, title and visible text; the alt text below is set
				// separately.
				StringValueWrapper stcValue = new StringValueWrapper(@"Confirm Award");
				this._btnButtonConfirmationAwardbtn = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnButtonConfirmationAwardbtn")
				{
					Controller = this,
					Id = @"btnButtonConfirmationAwardbtn",
					CssClass = @"buttonQuestionnaire",
					IsEnabled = !object.Equals(this.Model.CurrentPerspective,AwardEditPerspectiveEnum.ViewAward) && this.Model.CurrentAwardedSuppliers.Value.Count() > 0,
					Alt = new StringValueWrapper(@"Confirm selection to award"),
					ParentElement = this._divButtonConfirmationAwardContainer,
					HelpText = stcValue,
					Title = stcValue,
					Text = stcValue
				};

				#region Add instance
				// Skipped for the plain "Confirm Award" wrapper, so the button gets no
				// data-sentencevalues attribute.
				if(this._btnButtonConfirmationAwardbtn.Text is StringFormatValueWrapper)
				{
					List<object> attributes = new List<object>();
					StringFormatValueWrapper wrapper = this._btnButtonConfirmationAwardbtn.Text as StringFormatValueWrapper;
					foreach(var value in wrapper.Values)
					{
						attributes.Add(new
						{
							Format = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._btnButtonConfirmationAwardbtn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
				}
				
				// BlockForm with UseAjax posts the form to ConfirmationAwardAction in the
				// background and blocks further input until it returns. With BypassFormSubmit
				// false, the form's current field values, such as the selected suppliers, are sent
				// along.
				this._btnButtonConfirmationAwardbtn.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "ConfirmationAwardAction",
					UseAjax = true,
					BlockForm = true
				});
				// Applies the service configuration for the same action key used by the trigger
				// above. The two names must stay in step if the action is renamed.
				this.GetServiceActionConfiguration(new List<string>(){"AwardEdit.ConfirmationAwardAction"}, this._btnButtonConfirmationAwardbtn);
				// Registered last, after the trigger and service configuration are attached, so
				// the stored instance has both.
				this.AddViewElementInstance("ButtonConfirmationAwardbtn", this._btnButtonConfirmationAwardbtn);
				#endregion
			}
		}

		/// <summary>
		/// Belongs to the replies selection step, not the award field set. _stpRepliesSelection has
		/// to be created first so the break line gets its parent.
		/// </summary>
		public virtual void InitializeRepliesSelectionBreakline8Element()
		{
			// Guard so a repeated call does not register a second break line under the same key.
			if(this._stpRepliesSelectionBrkBreakline8 == null)
			{		
				// The Id is prefixed with the step name, which keeps it apart from other break
				// lines named by number.
				this._stpRepliesSelectionBrkBreakline8 = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = @"stpRepliesSelection_brkBreakline8",
					ParentElement = this._stpRepliesSelection
				};
				
				#region Add instance
				// Key "RepliesSelectionBreakline8" must stay distinct from other registered keys.
				this.AddViewElementInstance("RepliesSelectionBreakline8", this._stpRepliesSelectionBrkBreakline8);
				#endregion
			}
		}

		#endregion
	}
}
