/*
 * Builds the view elements of the buyer dossier create page: a button that opens the business
 * operation picker in a modal dialog, a validation span, the procedure team container with its
 * label and select, and one operation name span per list row. Each parameterless Initialize method
 * builds its element once, guarded by a null check on its backing field, links it to a parent
 * field, and registers it under a key with AddViewElementInstance. Parent fields are read at call
 * time, so a parent must already be built for the link to point at it. Any element whose text is a
 * StringFormatValueWrapper gets its format values written as JSON into a data-sentencevalues
 * attribute.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Iterators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierCreateControllerGenerated : ProcedureDocumentControllerBase<BuyerDossierCreateModel>
    {
		/// <summary>
		/// Because of the null guard, the model values passed as dialog arguments are taken only on
		/// the first call, and later calls reuse that button; Model.CurrentStep.Value must be set
		/// by then.
		/// </summary>
		public virtual void InitializeBusinessOperationButtonElement()
		{
			if (this._btnBusinessOperationButton == null)
			{
				this._btnBusinessOperationButton = new MVCViewButton(null)
				{
					Controller = this,
					Id = @"btnBusinessOperationButton",
					ParentElement = this._lkpBusinessOperation
				};

				// Each format value becomes an entry with an empty name, and a missing value
				// becomes an empty string; for example, values "A" and a missing one give
				// [{name:"",value:"A"},{name:"",value:""}].
				if (this._btnBusinessOperationButton.Text is StringFormatValueWrapper)
				{
					var _sentenceValues = new List<object>();
					var _sentenceStringWrapper = (this._btnBusinessOperationButton.Text as StringFormatValueWrapper);
					foreach (var _sentenceValue in _sentenceStringWrapper.Values)
						_sentenceValues.Add(new
						{
							name = string.Empty,
							value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty
						});
					this._btnBusinessOperationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}

				// A click opens the Index action of the SelectBusinessOperation controller in the
				// Tendering area inside the BusinessOperationDialog modal. The four arguments are
				// onlyActive set to true, the dossier's model key, the current step's profile
				// name, and the full type name of BuyerDossierCreateController as
				// parentController.
				this._btnBusinessOperationButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = @"BusinessOperationDialog",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = @"Tendering",
					ControllerName = @"SelectBusinessOperation",
					ActionName = @"Index",
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument()
						{
							Name = @"onlyActive",
							Value = new BooleanValueWrapper(true)
						},
						new MVCViewArgument()
						{
							Name = @"buyerDossierModelKey",
							Value = this.Model.ModelKey
						},
						new MVCViewArgument()
						{
							Name = @"profileName",
							Value = this.Model.CurrentStep.Value.ProfileName
						},
						new MVCViewArgument()
						{
							Name = @"parentController",
							Value = new StringValueWrapper("AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierCreateController")
						}
					})
				});
				// The "SelectBusinessOperation.Index" key matches the action the click trigger
				// opens, and this runs after the trigger is attached and before the button is
				// registered.
				this.GetServiceActionConfiguration(new[] { @"SelectBusinessOperation.Index" }, this._btnBusinessOperationButton);
				this.AddViewElementInstance(@"BusinessOperationButton", this._btnBusinessOperationButton);
			}
        }




		#region "Normal Helpers"
		/// <summary>
		/// This method is not cached: each call builds a new span, and its Id carries the row
		/// index, so row 3 gives spnItemOperationName_3. ValueNode is a lambda, so item.Value.Name
		/// is read when the binding is used rather than here.
		/// </summary>
		public virtual MVCViewSpan InitializeItemOperationNameElement(MVCViewElement parent, OperationModelValueNode item, Int32 rowIdxAutoComplete1)
		{
			var _spnItemOperationName = (new MVCViewSpan(null)
			{
				Controller = this,
				Id = String.Format(@"spnItemOperationName_{0}", rowIdxAutoComplete1),
				ValueNode = () => item.Value.Name,
				ParentElement = parent
			});

			// Text stays null when the item has no value or its name has no value; item.HasValue
			// is checked first, so item.Value is not read for an empty item.
			_spnItemOperationName.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);

			if (_spnItemOperationName.Text is StringFormatValueWrapper)
			{
				var _sentenceValues = new List<object>();
				var _sentenceStringWrapper = (_spnItemOperationName.Text as StringFormatValueWrapper);
				foreach (var _sentenceValue in _sentenceStringWrapper.Values)
					_sentenceValues.Add(new
					{
						name = string.Empty,
						value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty
					});
				_spnItemOperationName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
			}

			// Only an enabled name gets a node identifier, and that identifier uses the same
			// row-specific name as the span Id. A disabled or null name keeps whatever NodeId it
			// already had.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var _spnItemOperationNameNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
_spnItemOperationNameNodeId.Name = String.Format(@"spnItemOperationName_{0}", rowIdxAutoComplete1);
				item.Value.Name.NodeId = _spnItemOperationNameNodeId;
			}
			return _spnItemOperationName;
		}

		#endregion 
		#region "Generated Controls Helpers"
		/// <summary>
		/// No text is assigned, so the span starts empty, and it is attached to the business
		/// operation container.
		/// </summary>
		public virtual void InitializeBOValidationElement()
		{
			if (this._spnBOValidation == null)
			{
				this._spnBOValidation = new MVCViewSpan(null)
				{
					Controller = this,
					Id = @"spnBOValidation",
					CssClass = @"Validation",
					ParentElement = this._divBusinessOperationContainer
				};

				if (this._spnBOValidation.Text is StringFormatValueWrapper)
				{
					var _sentenceValues = new List<object>();
					var _sentenceStringWrapper = (this._spnBOValidation.Text as StringFormatValueWrapper);
					foreach (var _sentenceValue in _sentenceStringWrapper.Values)
						_sentenceValues.Add(new
						{
							name = string.Empty,
							value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty
						});
					this._spnBOValidation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}

				this.AddViewElementInstance(@"BOValidation", this._spnBOValidation);
			}
        }

		public virtual void InitializeProcedureTeamContainerElement()
		{
			if (this._divProcedureTeamContainer == null)
			{
				// The visibility delegate runs each time it is read. The container is hidden when
				// both of these hold: DismissWorkflow is not visible, the team is null or has no
				// approval workflow hooks, and UsingTeams is false. It is also hidden when
				// DismissWorkflow holds true. Otherwise it shows only if UsingTeams is true and a
				// team is set. For example, UsingTeams true, a team set and DismissWorkflow false
				// gives visible.
				this._divProcedureTeamContainer = new MVCViewDiv(null)
				{
					Controller = this,
					Id = @"divProcedureTeamContainer",
					CssClass = @"Form",
					IsVisible = new DelegateValueWrapper<Boolean?>(() =>
					(((this.Model.CurrentDossier.Value.DismissWorkflow.IsVisible == false && (this.Model.CurrentDossier.Value.Team.Value == null || this.Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.HasValue == false) && this.Model.UsingTeams.Value.Value == false) ||
					((this.Model.CurrentDossier.Value.DismissWorkflow.HasValue && this.Model.CurrentDossier.Value.DismissWorkflow.Value.Value == true))) ? false :
					(this.Model.UsingTeams.Value.Value == true && this.Model.CurrentDossier.Value.Team.HasValue == true) ? true : false)),
					ParentElement = this._frmMainForm
				};

				this._divProcedureTeamContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The container field is already assigned, so the label and the select built here
				// link to it as their parent, and they are added in that order.
				this.InitializeProcedureTeamElement();
				this._divProcedureTeamContainer.ChildElements.Add(this._spnProcedureTeam);
				this.InitializeTeamSelectElement();
				this._divProcedureTeamContainer.ChildElements.Add(this._selTeamSelect);
				this.AddViewElementInstance(@"ProcedureTeamContainer", this._divProcedureTeamContainer);
            }
        }

		public virtual void InitializeProcedureTeamElement()
		{
			if (this._spnProcedureTeam == null)
			{
				// The resource key goes to the constructor, and one wrapper holding "Team:" serves
				// as help text, title and text.
				var _helpTextWrapper = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Team:"));

				this._spnProcedureTeam = new MVCViewSpan(@"BusinessLine.Tendering.BuyerDossierCreate.spnProcedureTeam")
				{
					Controller = this,
					Id = @"spnProcedureTeam",
					CssClass = @"Label InlineBlock",
					ParentElement = this._divProcedureTeamContainer,
					HelpText = _helpTextWrapper,
					Title = _helpTextWrapper,
					Text = _helpTextWrapper
				};

				if (this._spnProcedureTeam.Text is StringFormatValueWrapper)
				{
					var _sentenceValues = new List<object>();
					var _sentenceStringWrapper = (this._spnProcedureTeam.Text as StringFormatValueWrapper);
					foreach (var _sentenceValue in _sentenceStringWrapper.Values)
						_sentenceValues.Add(new
						{
							name = string.Empty,
							value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty
						});
					this._spnProcedureTeam.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}

				this.AddViewElementInstance(@"ProcedureTeam", this._spnProcedureTeam);
			}
        }
		#endregion
    }
}
