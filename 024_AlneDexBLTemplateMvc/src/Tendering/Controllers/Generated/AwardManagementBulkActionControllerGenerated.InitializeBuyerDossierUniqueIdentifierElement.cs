/*
 * Builds, once each, the view elements for four search-criteria fields: two identifier text boxes
 * and a from/to pair of date-time boxes. Each initializer binds its element to a property of
 * Model.SearchCriteria.Value, links a node identifier and a label to that property, and stores the
 * element in ViewData under the key that is also its Id and Name. Model and its SearchCriteria
 * value must be populated before any of these methods runs, because every step reads through them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Results;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewModels;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	
	public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel>
	{
        /// <summary>
        /// Initialize the UI Element: txtBuyerDossierUniqueIdentifier
        /// </summary>
		public virtual void InitializeBuyerDossierUniqueIdentifierElement()
		{
			// The backing field acts as a built flag, so a repeat call does nothing and does not
			// write ViewData again. If the field was already set elsewhere, this method also skips
			// the ViewData entry.
			if (_txtBuyerDossierUniqueIdentifier == null)
			{
			    // One wrapper instance serves as both HelpText and Title, so both always show the
			    // same text.
			    var textBoxToolTip = new StringValueWrapper("");
				// ValueNode is a lambda, so it reads the criteria property again each time it is
				// invoked. Value instead takes the property as it is at this moment. MaxLength
				// limits input to 100 characters.
				_txtBuyerDossierUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.AwardManagementBulkAction.txtBuyerDossierUniqueIdentifier")
				{
					Controller = this,
					Id = ("txtBuyerDossierUniqueIdentifier"),
					Name = ("txtBuyerDossierUniqueIdentifier"),
					ValueNode = (() => (Model.SearchCriteria.Value).BuyerDossierUniqueIdentifier),
					HelpText = textBoxToolTip,
					Title = textBoxToolTip,
					Value = (Model.SearchCriteria.Value).BuyerDossierUniqueIdentifier,
					MaxLength = 100,
				};
				// The node identifier wraps the criteria property and is then stored on that same
				// property, so the property and its identifier reference each other.
				var NodeId = new MVCViewElementNodeIdentifier((Model.SearchCriteria.Value).BuyerDossierUniqueIdentifier) ;
				NodeId.Name = ("txtBuyerDossierUniqueIdentifier");
				((Model.SearchCriteria.Value).BuyerDossierUniqueIdentifier).NodeId = NodeId;
				// This must run before the MVCViewLabel below is built, because its Text takes
				// this same wrapper instance. The label and the node identifier therefore share
				// one text object.
				NodeId.Label = new StringValueWrapper("Buyer Dossier Unique Identifier");
				var labelElement = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.txtBuyerDossierUniqueIdentifier") { Id = "BuyerDossierUniqueIdentifierLabel", Controller = this, Text = NodeId.Label };
				this._txtBuyerDossierUniqueIdentifier.AssociatedLabel = labelElement;
			    // The key equals Id and Name: "txtBuyerDossierUniqueIdentifier" is used for all
			    // three.
			    ViewData["txtBuyerDossierUniqueIdentifier"] = _txtBuyerDossierUniqueIdentifier;
			}
		}
        /// <summary>
        /// Initialize the UI Element: txtRequestUniqueIdentifier
        /// </summary>
		public virtual void InitializeRequestUniqueIdentifierElement()
		{
			// Follows the buyer dossier box step for step, bound to RequestUniqueIdentifier with
			// the same 100-character limit.
			if (_txtRequestUniqueIdentifier == null)
			{
			    var textBoxToolTip = new StringValueWrapper("");
				_txtRequestUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.AwardManagementBulkAction.txtRequestUniqueIdentifier")
				{
					Controller = this,
					Id = ("txtRequestUniqueIdentifier"),
					Name = ("txtRequestUniqueIdentifier"),
					ValueNode = (() => (Model.SearchCriteria.Value).RequestUniqueIdentifier),
					HelpText = textBoxToolTip,
					Title = textBoxToolTip,
					Value = (Model.SearchCriteria.Value).RequestUniqueIdentifier,
					MaxLength = 100,
				};
				var NodeId = new MVCViewElementNodeIdentifier((Model.SearchCriteria.Value).RequestUniqueIdentifier) ;
				NodeId.Name = ("txtRequestUniqueIdentifier");
				((Model.SearchCriteria.Value).RequestUniqueIdentifier).NodeId = NodeId;
				NodeId.Label = new StringValueWrapper("Request Unique Identifier");
				var labelElement = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.txtRequestUniqueIdentifier") { Id = "RequestUniqueIdentifierLabel", Controller = this, Text = NodeId.Label };
				this._txtRequestUniqueIdentifier.AssociatedLabel = labelElement;
			    ViewData["txtRequestUniqueIdentifier"] = _txtRequestUniqueIdentifier;
			}
		}
        /// <summary>
        /// Initialize the UI Element: dtmbCreateDateFrom
        /// </summary>
		public virtual void InitializeCreateDateFromElement()
		{
			if (_dtmbCreateDateFrom == null)
			{
			    // Unlike the text boxes, the date boxes carry help text equal to their label text
			    // and set no MaxLength.
			    var textBoxHelpText = new StringValueWrapper("Create Date from");
				_dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardManagementBulkAction.dtmbCreateDateFrom")
				{
					Controller = this,
					Id = ("dtmbCreateDateFrom"),
					Name = ("dtmbCreateDateFrom"),
					ValueNode = (() => (Model.SearchCriteria.Value).CreateDateFrom),
					HelpText = textBoxHelpText,
					Title = textBoxHelpText,
					Value = (Model.SearchCriteria.Value).CreateDateFrom,
				};
				// This must run after construction because the built element is passed in. The key
				// string follows the model path with underscores for dots and leaves out Value.
				// The boolean result is wrapped in a BooleanValueWrapper before the element holds
				// it.
				_dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
				var NodeId = new MVCViewElementNodeIdentifier((Model.SearchCriteria.Value).CreateDateFrom) ;
				NodeId.Name = ("dtmbCreateDateFrom");
				((Model.SearchCriteria.Value).CreateDateFrom).NodeId = NodeId;
				NodeId.Label = new StringValueWrapper("Create Date from");
				var labelElement = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.dtmbCreateDateFrom") { Id = "CreateDateFromLabel", Controller = this, Text = NodeId.Label };
				this._dtmbCreateDateFrom.AssociatedLabel = labelElement;
			    ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
			}
		}
        /// <summary>
        /// Initialize the UI Element: dtmbCreateDateTo
        /// </summary>
		public virtual void InitializeCreateDateToElement()
		{
			// Mirrors the from box for the upper end of the create-date range, with its own field,
			// key and label.
			if (_dtmbCreateDateTo == null)
			{
			    var textBoxHelpText = new StringValueWrapper("Create Date to");
				_dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardManagementBulkAction.dtmbCreateDateTo")
				{
					Controller = this,
					Id = ("dtmbCreateDateTo"),
					Name = ("dtmbCreateDateTo"),
					ValueNode = (() => (Model.SearchCriteria.Value).CreateDateTo),
					HelpText = textBoxHelpText,
					Title = textBoxHelpText,
					Value = (Model.SearchCriteria.Value).CreateDateTo,
				};
				// Same working-hours check as the from box, keyed
				// "Model_SearchCriteria_CreateDateTo" after the model path.
				_dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
				var NodeId = new MVCViewElementNodeIdentifier((Model.SearchCriteria.Value).CreateDateTo) ;
				NodeId.Name = ("dtmbCreateDateTo");
				((Model.SearchCriteria.Value).CreateDateTo).NodeId = NodeId;
				NodeId.Label = new StringValueWrapper("Create Date to");
				var labelElement = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.dtmbCreateDateTo") { Id = "CreateDateToLabel", Controller = this, Text = NodeId.Label };
				this._dtmbCreateDateTo.AssociatedLabel = labelElement;
			    // Stored under "dtmbCreateDateTo", matching the element's Id and Name.
			    ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
			}
		}
	}
}
