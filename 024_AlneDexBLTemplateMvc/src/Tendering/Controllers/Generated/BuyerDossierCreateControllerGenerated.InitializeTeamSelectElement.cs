/*
 * Builds the view elements of the buyer dossier creation screen on first request: a team dropdown,
 * a button bar with Cancel and Confirm buttons, and an approval area, plus placeholder texts that
 * depend on the current perspective. Each Initialize method creates its element only while its
 * backing field is null, sets its parent, wires its client triggers and registers it with
 * AddViewElementInstance, so repeated calls reuse one instance. The button bar div is assigned
 * before its buttons are initialized, because each button takes that div as its parent. The team
 * dropdown reads the current dossier's team from Model, so the model must be loaded before these
 * methods run.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ProcurementProcedureProfile.Mvc;
using AlneDex.Mvc.Generic.Attachments.Configuration;
using AlneDex.Mvc.Generic.Attachments.Models.Common;
using AlneDex.Mvc.Generic.Attachments.Models.Common.Generated;
using AlneDex.Mvc.Generic.Attachments.Models.Common.SettingsProviders;
using AlneDex.Mvc.Generic.Attachments.Models.Common.SettingsProviders.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Mvc.EntityModifier;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Communities;
using AlneDex.Mvc.Community.Communities.Generated;
using AlneDex.Mvc.Marketplace.Notifications.Menus;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Versions.Versions.CurrentVersion;
using AlneDex.ReferenceData.Mvc.Client;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Expressions.ElementQuery;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.FilterOptions;
using Fenlalio.CommonLibrary.MvcBase.Pagination;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers.Options;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.ReportingProperties;
using Fenlalio.ReferenceData.Mvc.ReferenceTableReference;
using Fenlalio.ReferenceData.Mvc.ReferenceTableReference.Filter;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData.Data;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class containing the generated code for the Controller
	/// </summary>
	public abstract partial class BuyerDossierCreateControllerGenerated : ProcedureDocumentControllerBase<BuyerDossierCreateModel>
	{
		#region Element methods

		/// <summary>
		/// Initializes an instance of the element TeamSelect
		/// </summary>
		public virtual void InitializeTeamSelectElement()
		{
			// Lazy guard: once the field is set, later calls do nothing and the registered
			// instance is kept.
			if (_selTeamSelect == null)
			{
				// One empty wrapper serves as both Title and HelpText, so the dropdown shows no
				// tooltip text.
				var title = new StringValueWrapper("");

				// Each entry of Model.AvaiableTeams becomes an option whose text is the team Name
				// and whose value is its Id. An option is marked selected only when the dossier's
				// team id has a value equal to that item's id. With AddDefaultOption false, no
				// empty entry is added, so the first team shows when none matches.
				_selTeamSelect = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierCreate.selTeamSelect")
				{
					Controller = this,
					Id = "selTeamSelect",
					Name = "selTeamSelect",
					ValueNode = delegate ()
					{
						// The delegate is evaluated when the value is needed, not here, so it
						// reflects the dossier's team id at that time.
						return Model.CurrentDossier.Team.Id;
					},
					CssClass = "FieldIEComp",
					Width = new System.Web.UI.WebControls.Unit("200px"),
					ParentElement = _divProcedureTeamContainer,
					HelpText = title,
					Title = title,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Left,
					AddDefaultOption = false,
					ItemCreator =
						new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>(
							Model.AvaiableTeams,
							new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>(
								(item) => { return new MVCViewOption(null)
								{
									Text = item.Name,
									Value = item.Id,
									Selected = Model.CurrentDossier.Team.Id.HasValue && (Model.CurrentDossier.Team.Id.Value.Equals(item.Id.Value))
								}; }))
				};

				// Changing the team sends an ajax GET to UpdateViewStatus that blocks the form,
				// passing the select's current value URI-encoded as teamId. The lambda is resolved
				// at request time, when _selTeamSelect is already assigned.
				_selTeamSelect.OnChange.Add(
					new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierCreate",
						ActionName = "UpdateViewStatus",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument(){Name = "teamId", Value = new MVCViewFormElementArgumentValue(){Element = () => { return _selTeamSelect; }, AddEncodeUri = true}}
						),
					});
				// Binding happens only when the dossier and its team are present, the id node is
				// non-null and enabled. The ValueNode delegate and the option creator above read
				// the same path without these checks.
				if ((Model.CurrentDossier.HasValue) && (Model.CurrentDossier.Team.HasValue) && !Object.ReferenceEquals(Model.CurrentDossier.Team.Id, null) && Model.CurrentDossier.Team.Id.IsEnabled)
				{
					// Links the team id node to this element under the name selTeamSelect.
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Team.Id);
					nodeId.Name = "selTeamSelect";
					Model.CurrentDossier.Team.Id.NodeId = nodeId;
				}
				// Applies the service action configuration for
				// BuyerDossierCreate.UpdateViewStatus, the same action the change trigger calls.
				GetServiceActionConfiguration(new string[] { "BuyerDossierCreate.UpdateViewStatus" }, _selTeamSelect);
				// Registered under the key TeamSelect, which differs from the element Id
				// selTeamSelect.
				AddViewElementInstance("TeamSelect", _selTeamSelect);
			}
		}

		/// <summary>
		/// Initializes an instance of the element MainForm_Buttons
		/// </summary>
		public virtual void InitializeMainFormButtonsElement()
		{
			// Lazy guard, as for the other elements.
			if (_frmMainFormDivButtons == null)
			{
				_frmMainFormDivButtons = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "frmMainForm_divButtons",
					CssClass = "FenlalioButtonLine ModalSeparator",
					ParentElement = _frmMainForm
				};
				// The child collection must exist before Add is called. Children are added Cancel
				// first, then Confirm, which fixes their order in the collection.
				_frmMainFormDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The div field is already assigned here, so the button picks it up as
				// ParentElement; calling this before the div exists would leave the parent null.
				InitializeCloseGenElement();
				_frmMainFormDivButtons.ChildElements.Add(_btnCloseGen);
				InitializeSaveCurrentDossierTopElement();
				_frmMainFormDivButtons.ChildElements.Add(_btnSaveCurrentDossierTop);
				AddViewElementInstance("MainFormButtons", _frmMainFormDivButtons);
			}
		}

		/// <summary>
		/// Initializes an instance of the element CloseGen
		/// </summary>
		public virtual void InitializeCloseGenElement()
		{
			if (_btnCloseGen == null)
			{
				var title = new StringValueWrapper("Cancel");

				_btnCloseGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierCreate.btnCloseGen")
				{
					Controller = this,
					Id = "btnCloseGen",
					CssClass = "FenlalioBlueButton HeaderUnderline",
					ParentElement = _frmMainFormDivButtons,
					HelpText = title,
					Title = title,
					Text = title
				};
				// Only a format wrapper has its values serialized into data-sentencevalues. Each
				// value without content becomes an empty string, and ScriptValue is always empty.
				if (_btnCloseGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper = _btnCloseGen.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new
						{
							ScriptValue = string.Empty,
							sentenceValue = value.HasValue ? value.Value : string.Empty
						});
					}
					_btnCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Cancel runs only the client function CloseModalSupportView and sends nothing to
				// the server.
				_btnCloseGen.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName = "CloseModalSupportView"
					});
				AddViewElementInstance("CloseGen", _btnCloseGen);
			}
		}

		/// <summary>
		/// Initializes an instance of the element SaveCurrentDossierTop
		/// </summary>
		public virtual void InitializeSaveCurrentDossierTopElement()
		{
			if (_btnSaveCurrentDossierTop == null)
			{
				var title = new StringValueWrapper("Confirm");

				_btnSaveCurrentDossierTop = new MVCViewButton("BusinessLine.Tendering.BuyerDossierCreate.btnSaveCurrentDossierTop")
				{
					Controller = this,
					Id = "btnSaveCurrentDossierTop",
					CssClass = "ModalDialogBlueButton",
					ParentElement = _frmMainFormDivButtons,
					HelpText = title,
					Title = title,
					Text = title
				};
				// Same serialization of format values as for the Cancel button.
				if (_btnSaveCurrentDossierTop.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper = _btnSaveCurrentDossierTop.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new
						{
							ScriptValue = string.Empty,
							sentenceValue = value.HasValue ? value.Value : string.Empty
						});
					}
					_btnSaveCurrentDossierTop.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Confirm submits the form by ajax to Save and blocks it while pending. Area and
				// controller come from the AreaName and ControllerName properties, while the team
				// trigger uses the AREA_NAME constant and a literal controller name.
				_btnSaveCurrentDossierTop.OnClick.Add(
					new MVCViewElementPostBackTrigger
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "Save",
						UseAjax = true,
						BlockForm = true
					});
				// Applies the service action configuration for BuyerDossierCreate.Save to the
				// Confirm button.
				GetServiceActionConfiguration(new string[] { "BuyerDossierCreate.Save" }, _btnSaveCurrentDossierTop);
				AddViewElementInstance("SaveCurrentDossierTop", _btnSaveCurrentDossierTop);
			}
		}

		/// <summary>
		/// Initializes an instance of the element ApprovalArea
		/// </summary>
		public virtual void InitializeApprovalAreaElement()
		{
			if (_divApprovalArea == null)
			{
				_divApprovalArea = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divApprovalArea"
				};
				// Also stored in ViewData under divApprovalArea, so the view can reach the div
				// directly, besides the registry entry.
				ViewData["divApprovalArea"] = _divApprovalArea;
				AddViewElementInstance("ApprovalArea", _divApprovalArea);
			}
		}

		/// <summary>
		/// Initializes all the elements
		/// </summary>
		public override void InitializeElements()
		{
			// Base elements first, then this screen's main form and approval area, and
			// OnAfterInitializeElements last, once all fields are set.
			base.InitializeElements();

			InitializeMainFormElement();
			InitializeApprovalAreaElement();

			OnAfterInitializeElements();
		}

		#endregion

		#region Perspective handling

		/// <summary>
		/// Handle how different registered placeholder
		/// is initialized, this method is used only if the perspective is updated.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Stays null for the Default perspective and for any key other than Title or
			// SaveButton. For example, CreateDossier with key SaveButton returns Create and sets
			// the sentence code ending in CreateDossier_SaveButton on the element.
			IValueWrapper<string> value = null;
			switch (Model.CurrentPerspective)
			{
				case BuyerDossierCreatePerspectiveEnum.CreateDossier:
					if (key == "Title")
					{
						value = new StringValueWrapper("Create Dossier");
						// A null element still yields the text; only the sentence code assignment
						// is skipped.
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierCreate.CreateDossier_Title");
						}
					}
					else if (key == "SaveButton")
					{
						value = new StringValueWrapper("Create");
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierCreate.CreateDossier_SaveButton");
						}
					}
					break;
				case BuyerDossierCreatePerspectiveEnum.Default:
					break;
			}
			return value;
		}

		/// <summary>
		/// Handle how different registered placeholder help text
		/// is initialized, this method is used only if the perspective is updated.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// In CreateDossier, both known keys get an empty help text; every other case returns
			// null.
			IValueWrapper<string> helpText = null;
			switch (Model.CurrentPerspective)
			{
				case BuyerDossierCreatePerspectiveEnum.CreateDossier:
					if (key == "Title")
					{
						helpText = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						helpText = new StringValueWrapper("");
					}
					break;
				case BuyerDossierCreatePerspectiveEnum.Default:
					break;
			}
			return helpText;
		}
		#endregion


	}
}
