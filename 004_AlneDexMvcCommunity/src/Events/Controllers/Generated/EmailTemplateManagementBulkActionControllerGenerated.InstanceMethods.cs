/*
 * Builds the view elements for the email template bulk-action search form: two date boxes bound to
 * the search criteria's create and version dates, and a Search button. Each initializer returns
 * early once its backing field is set, so repeated calls reuse the first instance. Each
 * initializer also stores its element in ViewData under the element's id. The date boxes write a
 * node identifier back onto their model value so the label and value share one name. The button
 * sends an AJAX GET to QuickSearchAjax.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.Mvc.Community.Events.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Data.Metadata;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
	{
		#region Instance Methods

		/// <summary>
		/// Creates the date box for the create date search filter, with a label that shares its
		/// node identifier.
		/// </summary>
		public virtual void InitializeCreateDateElement()
		{
			// Stops here if the box already exists, so the model's NodeId and ViewData entry are
			// not replaced on a second call.
			if (_dtmbCreateDate != null) { return; }

			var editorialTag = new StringValueWrapper("Create Date");

			_dtmbCreateDate = new MVCViewDateTimeBox(@"Community.Events.EmailTemplateManagementBulkAction.dtmbCreateDate")
			{
				Controller = this,
				Id = "dtmbCreateDate",
				Name = "dtmbCreateDate",
				ValueNode = () => Model.SearchCriteria.Value.CreateDate,
				HelpText = editorialTag,
				Title = editorialTag,
				Value = Model.SearchCriteria.Value.CreateDate,
			};

			// The working-hours flag comes from ValidateWorkingHours, called with the box and the
			// model path key of its value.
			_dtmbCreateDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDate, @"Model_SearchCriteria_CreateDate"));

			// The identifier is assigned to the model value itself, so code that reaches the value
			// through the model also finds the element name "dtmbCreateDate".
			var labelCreateDateNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDate);
			labelCreateDateNodeId.Name = @"dtmbCreateDate";
			Model.SearchCriteria.Value.CreateDate.NodeId = labelCreateDateNodeId;

			labelCreateDateNodeId.Label = new StringValueWrapper("Create Date");
			// The label's Text is the same wrapper instance as the node identifier's Label, so
			// both show one shared value.
			var createDateLabel = new MVCViewLabel(@"Community.Events.EmailTemplateManagementBulkAction.dtmbCreateDate") { Id = @"CreateDateLabel", Controller = this, Text = labelCreateDateNodeId.Label };
			_dtmbCreateDate.AssociatedLabel = createDateLabel;

			ViewData[@"dtmbCreateDate"] = _dtmbCreateDate;
		}

		/// <summary>
		/// Same steps as the create date box, but bound to VersionDate and labelled "Modified
		/// Date".
		/// </summary>
		public virtual void InitializeVersionDateElement()
		{
			if (_dtmbVersionDate != null) { return; }

			var editorialTag = new StringValueWrapper("Modified Date");

			_dtmbVersionDate = new MVCViewDateTimeBox(@"Community.Events.EmailTemplateManagementBulkAction.dtmbVersionDate")
			{
				Controller = this,
				Id = "dtmbVersionDate",
				Name = "dtmbVersionDate",
				ValueNode = () => Model.SearchCriteria.Value.VersionDate,
				HelpText = editorialTag,
				Title = editorialTag,
				Value = Model.SearchCriteria.Value.VersionDate,
			};

			_dtmbVersionDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbVersionDate, @"Model_SearchCriteria_VersionDate"));

			var labelVersionDateNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.VersionDate);
			labelVersionDateNodeId.Name = @"dtmbVersionDate";
			Model.SearchCriteria.Value.VersionDate.NodeId = labelVersionDateNodeId;

			labelVersionDateNodeId.Label = new StringValueWrapper("Modified Date");
			var versionDateLabel = new MVCViewLabel(@"Community.Events.EmailTemplateManagementBulkAction.dtmbVersionDate") { Id = @"VersionDateLabel", Controller = this, Text = labelVersionDateNodeId.Label };
			_dtmbVersionDate.AssociatedLabel = versionDateLabel;

			ViewData[@"dtmbVersionDate"] = _dtmbVersionDate;
		}

		/// <summary>
		/// Creates the Search button and wires its click to the quick search action.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			if (_btnGoButton != null) { return; }

			var editorialTag = new StringValueWrapper("Search");
			_btnGoButton = new MVCViewButton(@"Community.Events.EmailTemplateManagementBulkAction.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = editorialTag, Title = editorialTag, Text = editorialTag };

			// When the button text is a format wrapper, its values are written to a
			// data-sentencevalues attribute, each with an empty DBId and an empty string for any
			// value that has none.
			if (_btnGoButton.Text is StringFormatValueWrapper)
			{
				var sentenceValuesString = new List<Object>();
				var sentenceValueswWpper = _btnGoButton.Text as StringFormatValueWrapper;
				foreach (var sentenceValue in sentenceValueswWpper.Values)
				{
					sentenceValuesString.Add(new { DBId = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}

				_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesString);
			}

			// Perspective and initAction are read once, now, as strings, while the search text is
			// read from _txtAllWords2Search when the trigger builds its arguments and is
			// URI-encoded; displayAdvancedParams is always "false".
			_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = @"EmailTemplateManagementBulkAction",
				ActionName = @"QuickSearchAjax",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new[] {
								new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
				new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, 
				new MVCViewArgument() { Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue () { Element = () => _txtAllWords2Search, AddEncodeUri = true } }, 
				new MVCViewArgument(){ Name = @"displayAdvancedParams", Value =  new StringValueWrapper("false")},
				}),
			});


			ViewData[@"btnGoButton"] = _btnGoButton;

			// Passes the button with the QuickSearchAjax action key to
			// GetServiceActionConfiguration after the button is stored in ViewData.
			GetServiceActionConfiguration(new[] { @"EmailTemplateManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
		}

		#endregion
	}
}
