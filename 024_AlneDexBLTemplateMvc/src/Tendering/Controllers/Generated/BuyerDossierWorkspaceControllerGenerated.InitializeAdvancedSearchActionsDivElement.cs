/*
 * Builds, once per controller instance, the action bar at the bottom of the buyer dossier
 * advanced-search form: a container div plus a "Create Folder" link, hide/show/search buttons, a
 * reset link and a clearing div. Each element is kept in a field and created only while that field
 * is null, so repeated initializer calls reuse the same instances. The div must be assigned before
 * its children are built, because each child copies the div field as its parent when it is
 * created. The folder link first posts the search form and then opens a folder-creation dialog
 * whose callback carries the current filter inputs.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.DTO;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Query;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.MetaProperties;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ReferenceData.Mvc.Client.ViewElements;
using AlneDex.Mvc.Common;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region BuyerDossierWorkspaceControllerGenerated 

	public abstract partial class BuyerDossierWorkspaceControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceModel>
	{
		#region divAdvancedSearchActions

		/// <summary>
		/// The null check makes this idempotent. IsVisible is a delegate, so
		/// Model.ShowAdvancedSearch is read each time visibility is evaluated. The parent is
		/// whatever _frmAdvancedSearchForm holds at this moment.
		/// </summary>
		public virtual void InitializeAdvancedSearchActionsDivElement()
		{
			if (this._divAdvancedSearchActionsDiv == null)
			{
				this._divAdvancedSearchActionsDiv = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divAdvancedSearchActionsDiv",
					CssClass = "AdvancedSearchActionsDiv",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ShowAdvancedSearch.Value.Value),
					ParentElement = this._frmAdvancedSearchForm
				};

				// Unlike IsVisible, this border is decided once at creation. If
				// ShowAdvancedSearchFields is false then, the style attribute stays even if the
				// flag changes later.
				if(this.Model.ShowAdvancedSearchFields.Value.Value == false)
				{
					this._divAdvancedSearchActionsDiv.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("border-top:1px solid #CCCCCC");
				}
				

				// Children render in the order added: folder link, hide button, show button,
				// search button, reset link, clear div. Each Initialize call must come before its
				// Add because Add reads the field that the initializer fills. If a child already
				// exists, its initializer skips creation and the existing instance is added.
				this._divAdvancedSearchActionsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				


				this.InitializeSaveSearchAsFolderElement();
				this._divAdvancedSearchActionsDiv.ChildElements.Add(this._lnkSaveSearchAsFolder);
				

				this.InitializeHideAdvancedSearchButtonElement();
				this._divAdvancedSearchActionsDiv.ChildElements.Add(this._btnHideAdvancedSearchButton);
				

				this.InitializeShowAdvancedSearchButtonElement();
				this._divAdvancedSearchActionsDiv.ChildElements.Add(this._btnShowAdvancedSearchButton);
				

				this.InitializeSearchButtonElement();
				this._divAdvancedSearchActionsDiv.ChildElements.Add(this._btnSearchButton);
				

				this.InitializeResetSearchLinkElement();
				this._divAdvancedSearchActionsDiv.ChildElements.Add(this._lnkResetSearchLink);
				

				this.InitializeClearDiv2Element();
				this._divAdvancedSearchActionsDiv.ChildElements.Add(this._divClearDiv2);
				
			}
		}

		

		#endregion
		#region lnkSaveSearchAsFolder

		/// <summary>
		/// When called from the div initializer, _divAdvancedSearchActionsDiv is already assigned,
		/// so the link gets a non-null parent.
		/// </summary>
		public virtual void InitializeSaveSearchAsFolderElement()
		{
			if (this._lnkSaveSearchAsFolder == null)
			{
				// One wrapper instance supplies the help text, title and visible text.
				StringValueWrapper resource = new StringValueWrapper("Create Folder");
				this._lnkSaveSearchAsFolder = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.lnkSaveSearchAsFolder")
				{
					Controller = this,
					Id = "lnkSaveSearchAsFolder",
					CssClass = "FenlalioBlueButtonLH30 ActionLink pull-left",
					Alt = new StringValueWrapper("Create Folder"),
					ParentElement = this._divAdvancedSearchActionsDiv,
					HelpText = resource,
					Title = resource,
					Text = resource,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				
				// Runs only when the text is a format template. Each template value becomes a
				// {key:"", param} entry, and values without content get an empty param. For
				// example, values "A" and none serialize to [{key:"",param:"A"},{key:"",param:""}]
				// in data-sentencevalues.
				if (this._lnkSaveSearchAsFolder.Text is StringFormatValueWrapper)
				{
					var sentencevalues = new List<object>();
					
					var template = this._lnkSaveSearchAsFolder.Text as StringFormatValueWrapper;
					foreach (var val in template.Values)
					{
						sentencevalues.Add(new {key = "", param = val.HasValue ? val.Value : ""});
					}
					this._lnkSaveSearchAsFolder.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}



				// This trigger is added before the modal trigger. It posts the search form to
				// FilterBuyerDossierBySearch over Ajax, blocks the form and does not bypass form
				// submission.
				this._lnkSaveSearchAsFolder.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName ,
					ControllerName  = this.ControllerName ,
					BypassFormSubmit = false, 
					ActionName = "FilterBuyerDossierBySearch",
					UseAjax = true,
					BlockForm = true
				});
	// Opens the Common area's FolderEdit/Create page in the "FolderEditModal" dialog. The callback
	// URL targets SaveSearchAsFolder on this controller, built from the model key. Most arguments
	// wrap lambdas, so each form field is looked up when the argument is evaluated rather than
	// now. The two user-list arguments instead pass the model's JSON properties cast to
	// IMVCViewArgumentValue.
	this._lnkSaveSearchAsFolder.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "FolderEditModal",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Common",
					ControllerName = "FolderEdit",
					ActionName = "Create",
					#region Post Refresh URL
					CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "BuyerDossierWorkspace", "SaveSearchAsFolder", false),
					#endregion
					CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
new MVCViewArgument() { Name="allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtGlobalKeywordTextbox } },
new MVCViewArgument() { Name="reference", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtReferenceTextbox } },
new MVCViewArgument() { Name="name", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtNameTextbox } },
new MVCViewArgument() { Name="description", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtDescriptionTextbox } },
new MVCViewArgument() { Name="businessOperationId", Value = new MVCViewFormElementArgumentValue() { Element = () => this._hdnBusinessOperationLookupHidden } },
new MVCViewArgument() { Name="businessOperationIdText", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtBusinessOperationLookupText } },
new MVCViewArgument() { Name="procedureProfileType", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selProcedureProfileSelect } },
new MVCViewArgument() { Name="totalRepliesFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => this._nbxMinimumRepliesTextbox } },
new MVCViewArgument() { Name="totalRepliesTo", Value = new MVCViewFormElementArgumentValue() { Element = () => this._nbxMaximumRepliesTextbox } },
new MVCViewArgument() { Name="createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreateDateFromBox } },
new MVCViewArgument() { Name="createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreateDateToBox } },
new MVCViewArgument() { Name="baseState", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selStatusSelect } },
new MVCViewArgument() { Name="createdByList" , Value = (IMVCViewArgumentValue) this.Model.CreateByUserListJSON },
new MVCViewArgument() { Name="publishedByList" , Value = (IMVCViewArgumentValue) this.Model.PublishedByUserListJSON },


}),
				});



				// The two action keys use the Controller.Action form and correspond to the two
				// triggers added above.
				this.GetServiceActionConfiguration(new List<string>() { "BuyerDossierWorkspace.FilterBuyerDossierBySearch", "FolderEdit.Create" }, this._lnkSaveSearchAsFolder);
			}
		}

		

		#endregion
	}
	#endregion
}
