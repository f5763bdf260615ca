/*
 * Builds the search-screen controls for publicity amendments: two "all these words" text boxes
 * bound to the same search-criteria value, and a company lookup made of a hidden key field, a
 * visible text field, an open-view button and an autocomplete list. Each initializer creates its
 * element only when the backing field is still null, so a second call reuses the existing
 * instance. Each initializer that finishes with a ViewData assignment publishes its element there
 * under its id. The lookup initializer calls the hidden, text and button initializers itself,
 * after the lookup exists, so those parts can name it as their parent.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller PublicityAmendmentManagementControllerGenerated class.
	/// </summary>
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{		
		/// <summary>
		/// Initializes the "all these words" search text box.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// The null check makes the method idempotent: only the first call builds the box, and
			// later calls leave it, its label and its ViewData entry unchanged.
			if (_txtAllWords2Search == null)
			{
				// One empty wrapper instance is shared by HelpText and Title, so both point at the
				// same object.
				IValueWrapper<string> stringWrapper = new StringValueWrapper("");
				
				// ValueNode is a lambda, so it reads the model node when it is evaluated, while
				// Value captures the node present at this moment.
				_txtAllWords2Search = new MVCViewTextBox("Community.Tendering.PublicityAmendmentManagement.txtAllWords2Search")
				{
					Controller = this,
					Id = "txtAllWords2Search",
					Name = "txtAllWords2Search",
					ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
					
					OnKeyPress =
					{
						new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")),
					},
					
					HelpText = stringWrapper,
					Title = stringWrapper,
					Value = this.Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};

// The identifier ties the model node to the element name, so the node can be traced back to this
// text box.
var textBoxNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				textBoxNode.Name = "txtAllWords2Search";
				// The advanced initializer writes NodeId on this same AllWords2Search node, so
				// after both run the node holds the identifier of whichever ran last.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = textBoxNode;
				
				// The label control's Text is set to this same wrapper object, so the node's Label
				// and the visible label are one instance.
				textBoxNode.Label = new StringValueWrapper("...all these words");
				_txtAllWords2Search.AssociatedLabel = new MVCViewLabel("Community.Tendering.PublicityAmendmentManagement.txtAllWords2Search")
				{
					Id = "AllWords2SearchLabel",
					Controller = this,
					Text = textBoxNode.Label
				};
				
				// Views read the control from ViewData under this key, so the key must match the
				// element id used in the markup.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
			}
		}
		/// <summary>
		/// Initializes the "all these words" text box of the advanced search.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// Same lazy pattern as the simple box, under separate field, id and ViewData key.
			if (_txtAllWords2SearchAdvanced == null)
			{
				IValueWrapper<string> stringWrapper = new StringValueWrapper("");
				
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Tendering.PublicityAmendmentManagement.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
					
					HelpText = stringWrapper,
					Title = stringWrapper,
					Value = this.Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};

var textBoxNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				textBoxNode.Name = "txtAllWords2SearchAdvanced";
				// Overwrites the NodeId set by the simple box if that ran earlier, now naming the
				// advanced box.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = textBoxNode;
				
				textBoxNode.Label = new StringValueWrapper("...all these words");
				_txtAllWords2SearchAdvanced.AssociatedLabel = new MVCViewLabel("Community.Tendering.PublicityAmendmentManagement.txtAllWords2SearchAdvanced")
				{
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = textBoxNode.Label
				};
				
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
		/// <summary>
		/// Initializes the company lookup.
		/// </summary>
		public virtual void InitializeCompanyIdElement()
		{
			// Only the first call builds the lookup and wires its parts; the parts are created
			// below, once the lookup exists.
			if (_lkpCompanyId == null)
			{
				IValueWrapper<string> stringWrapper = new StringValueWrapper("");
				
				// The visible value is CompanyIdText, while HiddenValue holds the company key from
				// the search criteria.
				_lkpCompanyId = new MVCViewLookup(null)
				{
					Controller = this,
					Id = "lkpCompanyId",
					ValueNode = () => this.Model.CompanyIdText,
					
					HelpText = stringWrapper,
					Title = stringWrapper,
					Value = this.Model.CompanyIdText,
					HiddenValue = this.Model.SearchCriteria.Value.CompanyId,
					RemoveInputText = true
				};

				// Order matters: the hidden and text initializers set ParentElement to
				// _lkpCompanyId, which is non-null only from here on; if either part was already
				// built earlier, its null check skips it and its earlier parent is kept.
				this.InitializeCompanyIdHiddenElement();
				_lkpCompanyId.HiddenField = _hdnCompanyIdHidden;
				 _lkpCompanyId.HiddenField.Controller = this;
				this.InitializeCompanyIdTextElement();
				_lkpCompanyId.TextField = _txtCompanyIdText;
				 _lkpCompanyId.TextField.Controller = this;
				this.InitializeCompanyIdButtonElement();
				_lkpCompanyId.OpenViewButton = _btnCompanyIdButton;
				 _lkpCompanyId.OpenViewButton.Controller = this;
				 // Gives the autocomplete, as well as the three parts, a reference to this
				 // controller.
				 _lkpCompanyId.AutoComplete.Controller = this;
				// Typing calls CompanyIdAutoCompleteAction by AJAX GET while blocking the form,
				// passing the text box content as "inputString" with URI encoding; the Element
				// lambda fetches the text box when the argument is built.
				_lkpCompanyId.BindTrigger = new MVCViewElementCallActionTrigger() { 
					AreaName = AREA_NAME,
					ControllerName =  "PublicityAmendmentManagement",
					ActionName = "CompanyIdAutoCompleteAction",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "inputString", Value = new MVCViewFormElementArgumentValue () {Element = () => _txtCompanyIdText, AddEncodeUri = true} } })
				};				
				_lkpCompanyId.DisplayButton = true;

				// Turns each autocomplete item into a one-column row: for a pair with key 17 and
				// text "X", the column carries HiddenValue 17 and TextValue "X", plus the element
				// built for that row and index.
				var rowCreator = new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>((rowIdxCompanyAutoComplete, item) =>
				{
					var row = new MVCViewAutoCompleteRow(this._lkpCompanyId.AutoComplete, rowIdxCompanyAutoComplete);
					var columnCompanyAutoComplete = new MVCViewAutoCompleteColumn(row);
					columnCompanyAutoComplete.DataKeyValues.Add("HiddenValue", item.Value.Key);
					columnCompanyAutoComplete.DataKeyValues.Add("TextValue", item.Value.Value);
					row.Columns.Add(columnCompanyAutoComplete);

					var companyLookupSpanFriendlyId = this.InitializeCompanyLookupSpanFriendlyIdElement(row, item, rowIdxCompanyAutoComplete);
					
					columnCompanyAutoComplete.Elements.Add(companyLookupSpanFriendlyId);
					return row;		
				});
				// The rows come from the model's CompanyIdAutoCompleteDatasource, with rowCreator
				// applied to each entry.
				_lkpCompanyId.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(this.Model.CompanyIdAutoCompleteDatasource, rowCreator);

				// InitializeCompanyIdTextElement already ran at this point, so this replaces any
				// NodeId it set on CompanyIdText with one named "lkpCompanyId".
				var textBoxNode = new MVCViewElementNodeIdentifier(this.Model.CompanyIdText);
				textBoxNode.Name = "lkpCompanyId";
				this.Model.CompanyIdText.NodeId = textBoxNode;
				
				textBoxNode.Label = new StringValueWrapper("Company");
				_lkpCompanyId.AssociatedLabel = new MVCViewLabel("Community.Tendering.PublicityAmendmentManagement.lkpCompanyId")
				{
					Id = "CompanyIdLabel",
					Controller = this,
					Text = textBoxNode.Label
				};
				
				ViewData["lkpCompanyId"] = _lkpCompanyId;
			}
		}
		/// <summary>
		/// Initializes the hidden field of the company lookup.
		/// </summary>
		public virtual void InitializeCompanyIdHiddenElement()
		{
			if (_hdnCompanyIdHidden == null)
			{
				// ParentElement is whatever _lkpCompanyId holds now, so calling this before the
				// lookup exists leaves the parent null.
				_hdnCompanyIdHidden = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnCompanyIdHidden",
					Name = "hdnCompanyIdHidden",
					ValueNode = () => this.Model.SearchCriteria.Value.CompanyId,
					ParentElement = _lkpCompanyId,
					Value = this.Model.SearchCriteria.Value.CompanyId
				};

				// The node identifier is attached only when criteria are present and the CompanyId
				// node exists and is enabled; it uses the visible text box's name, not the hidden
				// field's.
				if( this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CompanyId != null && this.Model.SearchCriteria.Value.CompanyId.IsEnabled) {
					var textBoxNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CompanyId);
					textBoxNode.Name = "txtCompanyIdText";
					this.Model.SearchCriteria.Value.CompanyId.NodeId = textBoxNode;
				}
			}
		}
		/// <summary>
		/// Initializes the text field of the company lookup.
		/// </summary>
		public virtual void InitializeCompanyIdTextElement()
		{
			// Same lazy pattern; ParentElement likewise depends on the lookup being built first.
			if (_txtCompanyIdText == null)
			{
				IValueWrapper<string> stringWrapper = new StringValueWrapper("");
				
				_txtCompanyIdText = new MVCViewTextBox("Community.Tendering.PublicityAmendmentManagement.txtCompanyIdText")
				{
					Controller = this,
					Id = "txtCompanyIdText",
					Name = "txtCompanyIdText",
					ValueNode = () => this.Model.CompanyIdText,
					ParentElement = _lkpCompanyId,
					HelpText = stringWrapper,
					Title = stringWrapper,
					Value = this.Model.CompanyIdText
				};

				// A missing or disabled CompanyIdText node gets no identifier; when the lookup
				// initializer runs, it sets one afterwards anyway.
				if (this.Model.CompanyIdText != null && this.Model.CompanyIdText.IsEnabled) {
					var textBoxNode = new MVCViewElementNodeIdentifier(this.Model.CompanyIdText);
					textBoxNode.Name = "txtCompanyIdText";
					this.Model.CompanyIdText.NodeId = textBoxNode;
				}
			}
		}
	}
}
