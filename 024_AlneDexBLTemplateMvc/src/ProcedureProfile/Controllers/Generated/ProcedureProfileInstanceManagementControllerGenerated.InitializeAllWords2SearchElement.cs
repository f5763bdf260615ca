/*
 * Builds, on demand, the text boxes and labels for four search fields of
 * Model.SearchCriteria.Value: the all-words box, its advanced twin, the unique identifier box and
 * the catalog name box. Each initializer runs its body only while its backing field is null, so
 * the first call creates and caches the element and later calls do nothing. Each box gets a lazily
 * evaluated value accessor, a length limit and a label whose text comes from a node identifier
 * stored back on the model node, and is then published in ViewData under its id.
 * Model.SearchCriteria.Value must be set before any initializer runs, since every body
 * dereferences it.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using Fenlalio.CommonLibrary.BusinessLogic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.Entities.SearchTypes;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.EntitiesBase.SearchTypes;
	using Fenlalio.CommonLibrary.ExceptionHandling;
	using Fenlalio.CommonLibrary.ExceptionHandling.ExceptionAdapters;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Workflow;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
	using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling.ExceptionAdapters;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Temp;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table.HeaderRows;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table.TableRows;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.Translator.Api.Language;
	using Fenlalio.Translator.Entities.UserLanguages;
	using AlneDex.BLTemplate.Entities;
	using AlneDex.BLTemplate.Entities.Communication.Messages;
	using AlneDex.BLTemplate.Entities.SearchTypes;
	using AlneDex.BLTemplate.Entities.Types;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.UrlControllers;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.ViewElements.Elements;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.ViewElements.Table.TableRows;
	using AlneDex.BLTemplate.Mvc.Utils;
	using AlneDex.BLTemplate.Mvc.Utils.Communication;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Services.Contracts.Message;
	using AlneDex.BusinessItemLibrary.MVC.ViewElements;
	using AlneDex.BusinessItemLibrary.MVC.ViewElements.Elements;
	using AlneDex.CommonBusiness.Clients;
	using AlneDex.CommonBusiness.Entities;
	using AlneDex.CommonBusiness.Entities.CustomAttributes;
	using AlneDex.CommonBusiness.Entities.Formats;
	using AlneDex.CommonBusiness.Entities.Services;
	using AlneDex.CommonBusiness.Entities.Types;
	using AlneDex.CommonBusiness.Mvc.Builders.Menu.Permission;
	using AlneDex.CommonBusiness.Mvc.Helpers;
	using AlneDex.CommonBusiness.Mvc.Messages.AlertMessages;
	using AlneDex.CommonBusiness.Mvc.Messages.ConfirmationMessages;
	using AlneDex.CommonBusiness.Mvc.Messages.ConfirmationMessages.Field.Product;
	using AlneDex.CommonBusiness.Mvc.Messages.ErrorMessages;
	using AlneDex.CommonBusiness.Mvc.Models.Search;
	using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
	using AlneDex.CommonBusiness.Services.Contracts.DataSheetManager;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Buttons;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Results.Generated;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.ViewElements;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.ViewElements.Generated;
	using AlneDex.Services.Marketplace.Entities;
	using AlneDex.Services.Marketplace.Entities.Results;
	using AlneDex.Services.Marketplace.Entities.Results.ProcedureProfile;
	using AlneDex.Services.Marketplace.Entities.Results.ProcedureProfile.Generated;
	using AlneDex.Services.Marketplace.ProcedureProfile.Entities;
	using AlneDex.Services.Marketplace.ProcedureProfile.Entities.Generated;
	using AlneDex.Services.Marketplace.ProcedureProfile.Entities.Types.Generated;
	using AlneDex.BLTemplate.Entities.Types.ProcedureProfile;
	using AlneDex.Services.Marketplace.Entities.ProcedureProfile;

    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel>
    {
		/// <summary>
		/// Creates the basic all-words search box once; the null check below makes repeated calls
		/// harmless, and they keep the first instance along with any state it has gathered since.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			StringValueWrapper t604991 = new StringValueWrapper(""), tmp604992;
			MVCViewElementNodeIdentifier t604994;
			MVCViewLabel t604995;
			MVCViewTextBox t604996;
			MVCViewLabel t604997;

			// Only a null field triggers creation, so setting _txtAllWords2Search back to null is
			// what makes a later call rebuild the box from the current model.
			if (this._txtAllWords2Search == null)
			{
				t604991 = new StringValueWrapper("");
				ProcedureProfileInstanceManagementControllerGenerated that604993 = this;
				tmp604992 = t604991;
				t604996 = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtAllWords2Search");
				t604996.Controller = this;
				t604996.Id = "txtAllWords2Search";
				t604996.Name = "txtAllWords2Search";
				MVCViewTextBox t604998 = t604996;
				// The lambda captures this rather than the node, so it reads
				// SearchCriteria.Value.AllWords2Search each time it is invoked; if the criteria
				// object is replaced later, ValueNode follows the new node while Value below keeps
				// the node read at creation.
				t604998.ValueNode = () =>
				{
					return this.Model.SearchCriteria.Value.AllWords2Search;
				};
				// HelpText and Title are both given the empty wrapper created above, so the box
				// starts with no help text and no title.
				t604996.HelpText = tmp604992;
				t604996.Title = tmp604992;
				t604996.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				// The box accepts at most 80 characters, while the unique identifier and catalog
				// name boxes allow 100.
				t604996.MaxLength = 80;
				that604993._txtAllWords2Search = t604996;
				t604994 = null;
				// The identifier is built from the model node and then stored on that node's
				// NodeId, linking node and view element in both directions; its Name matches the
				// text box id so the two can be paired.
				t604994 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				t604994.Name = "txtAllWords2Search";
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = t604994;
				// The caption is set on the identifier, and the visible label below takes its Text
				// from it, so this is the one place in the method where the caption is defined.
				t604994.Label = new StringValueWrapper("...all these words");
				// The label uses the same resource key as the text box, while its Id adds a Label
				// suffix so it does not clash with the box id on the page.
				t604997 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtAllWords2Search");
				t604997.Id = "AllWords2SearchLabel";
				t604997.Controller = this;
				t604997.Text = t604994.Label;
				t604995 = t604997;
				this._txtAllWords2Search.AssociatedLabel = t604995;
				// ViewData is keyed by the element id, so views look up "txtAllWords2Search"; any
				// later write to the same key would replace this entry.
				this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
				// Only the basic all-words box gets a key-press trigger, built from the id that
				// GetId returns for "btnGoButton"; the advanced, unique identifier and catalog
				// name boxes get no key-press trigger.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			}
		}

		/// <summary>
		/// Advanced twin of the all-words box, with the same model node, caption and 80-character
		/// limit, but its own id, cached field and ViewData entry, and no key-press trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			StringValueWrapper t604999 = new StringValueWrapper(""), tmp605000;
			MVCViewElementNodeIdentifier t605002;
			MVCViewLabel t605003;
			MVCViewTextBox t605004;
			MVCViewLabel t605005;

			if (this._txtAllWords2SearchAdvanced == null)
			{
				t604999 = new StringValueWrapper("");
				ProcedureProfileInstanceManagementControllerGenerated that605001 = this;
				tmp605000 = t604999;
				t605004 = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtAllWords2SearchAdvanced");
				t605004.Controller = this;
				t605004.Id = "txtAllWords2SearchAdvanced";
				t605004.Name = "txtAllWords2SearchAdvanced";
				MVCViewTextBox t605006 = t605004;
				t605006.ValueNode = () =>
				{
					// Reads the same AllWords2Search node as the basic box, so both boxes show and
					// edit one criteria value.
					return this.Model.SearchCriteria.Value.AllWords2Search;
				};
				t605004.HelpText = tmp605000;
				t605004.Title = tmp605000;
				t605004.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				t605004.MaxLength = 80;
				that605001._txtAllWords2SearchAdvanced = t605004;
				t605002 = null;
				t605002 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				t605002.Name = "txtAllWords2SearchAdvanced";
				// This replaces the NodeId set by InitializeAllWords2SearchElement on the shared
				// node, so the node keeps the identifier of whichever of the two initializers ran
				// its body last, named txtAllWords2Search or txtAllWords2SearchAdvanced
				// accordingly.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = t605002;
				t605002.Label = new StringValueWrapper("...all these words");
				t605005 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtAllWords2SearchAdvanced");
				t605005.Id = "AllWords2SearchAdvancedLabel";
				t605005.Controller = this;
				t605005.Text = t605002.Label;
				t605003 = t605005;
				this._txtAllWords2SearchAdvanced.AssociatedLabel = t605003;
				this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}

		/// <summary>
		/// Builds the unique identifier search box once, bound to
		/// SearchCriteria.Value.UniqueIdentifier, with a 100-character limit and the caption
		/// "Unique Identifier".
		/// </summary>
		public virtual void InitializeUniqueIdentifierElement()
		{
			StringValueWrapper t605007 = new StringValueWrapper(""), tmp605008;
			MVCViewElementNodeIdentifier t605010;
			MVCViewLabel t605011;
			MVCViewTextBox t605012;
			MVCViewLabel t605013;

			if (this._txtUniqueIdentifier == null)
			{
				t605007 = new StringValueWrapper("");
				ProcedureProfileInstanceManagementControllerGenerated that605009 = this;
				tmp605008 = t605007;
				t605012 = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtUniqueIdentifier");
				t605012.Controller = this;
				t605012.Id = "txtUniqueIdentifier";
				t605012.Name = "txtUniqueIdentifier";
				MVCViewTextBox t605014 = t605012;
				t605014.ValueNode = () =>
				{
					return this.Model.SearchCriteria.Value.UniqueIdentifier;
				};
				t605012.HelpText = tmp605008;
				t605012.Title = tmp605008;
				t605012.Value = this.Model.SearchCriteria.Value.UniqueIdentifier;
				t605012.MaxLength = 100;
				that605009._txtUniqueIdentifier = t605012;
				t605010 = null;
				t605010 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UniqueIdentifier);
				t605010.Name = "txtUniqueIdentifier";
				// UniqueIdentifier is used by this box only, so no other initializer in these
				// methods replaces this NodeId.
				this.Model.SearchCriteria.Value.UniqueIdentifier.NodeId = t605010;
				t605010.Label = new StringValueWrapper("Unique Identifier");
				t605013 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtUniqueIdentifier");
				t605013.Id = "UniqueIdentifierLabel";
				t605013.Controller = this;
				t605013.Text = t605010.Label;
				t605011 = t605013;
				this._txtUniqueIdentifier.AssociatedLabel = t605011;
				// The label is reached through the box's AssociatedLabel and is not given an entry
				// of its own in ViewData.
				this.ViewData["txtUniqueIdentifier"] = this._txtUniqueIdentifier;
			}
		}

		/// <summary>
		/// Builds the catalog name search box once, following the same steps as the unique
		/// identifier box but with the CatalogName node, id txtCatalogName and label id
		/// CatalogNameLabel.
		/// </summary>
		public virtual void InitializeCatalogNameElement()
		{
			StringValueWrapper t605015 = new StringValueWrapper(""), tmp605016;
			MVCViewElementNodeIdentifier t605018;
			MVCViewLabel t605019;
			MVCViewTextBox t605020;
			MVCViewLabel t605021;

			if (this._txtCatalogName == null)
			{
				t605015 = new StringValueWrapper("");
				ProcedureProfileInstanceManagementControllerGenerated that605017 = this;
				tmp605016 = t605015;
				t605020 = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtCatalogName");
				t605020.Controller = this;
				t605020.Id = "txtCatalogName";
				t605020.Name = "txtCatalogName";
				MVCViewTextBox t605022 = t605020;
				t605022.ValueNode = () =>
				{
					return this.Model.SearchCriteria.Value.CatalogName;
				};
				t605020.HelpText = tmp605016;
				t605020.Title = tmp605016;
				t605020.Value = this.Model.SearchCriteria.Value.CatalogName;
				t605020.MaxLength = 100;
				that605017._txtCatalogName = t605020;
				t605018 = null;
				t605018 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CatalogName);
				t605018.Name = "txtCatalogName";
				// As with UniqueIdentifier, the CatalogName node is bound only by this box, so
				// this identifier stays on the node after the other initializers run.
				this.Model.SearchCriteria.Value.CatalogName.NodeId = t605018;
				t605018.Label = new StringValueWrapper("Catalog Name");
				t605021 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtCatalogName");
				t605021.Id = "CatalogNameLabel";
				t605021.Controller = this;
				t605021.Text = t605018.Label;
				t605019 = t605021;
				this._txtCatalogName.AssociatedLabel = t605019;
				// Once this runs, views can fetch the box from ViewData["txtCatalogName"], and a
				// second call leaves that entry as it is because the null check skips the whole
				// body.
				this.ViewData["txtCatalogName"] = this._txtCatalogName;
			}
		}
    }
}
