/*
 * Builds, on first use, the view elements of the registration form's username field: a lookup
 * control bound to the user-access user name, its hidden and text inputs, a template for each
 * suggestion row, and a mandatory-marker span. InitializeUserNameElement is the entry point. It
 * stores the lookup in _lkpUserName before calling the hidden and text initializers, which parent
 * their elements to it. It then wires AJAX triggers that ask the UserRegister controller for
 * suggestions and report a selection back to it. Each initializer first checks its backing field
 * for null, so repeat calls leave existing elements untouched.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using AlneDex.Mvc.Community.Users.Models;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Dispatchers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts.Database;
using System.Web;
using StarterSTSLib.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using Newtonsoft.Json;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MetaModels.Model;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Config;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Controller UserRegisterControllerGenerated
	/// </summary>
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
	{
		#region Initializers

		#region Feature
		#region Intializers

		/// <summary>
		/// Creates the lookup only when _lkpUserName is null. The lookup shows
		/// Model.UserAccess.Value.UserName, carries Model.UserName as its hidden value, and takes
		/// its suggestion rows from Model.SuggestedUsernames.
		/// </summary>
		public virtual void InitializeUserNameElement()
		{
			MVCViewElementNodeIdentifier lblIdentifier;
			MVCViewAutoCompleteRowCreator<UserAccessModelValueNode> rowUserNameTemplate = null;

			if (_lkpUserName == null)
			{
				var alias = _lkpUserName = new MVCViewLookup() //lkpUserName
				{
					Controller = this,
					Id = "lkpUserName",
					ValueNode = () => Model.UserAccess.Value.UserName,
					CssClass = "registrationLookup",
					Alt = new StringValueWrapper("Your username to log in the platform"),
					ParentElement = _divContainer_Username,
					Value = Model.UserAccess.Value.UserName,
					HiddenValue = Model.UserName,
					RemoveInputText = false,
					RenderAsDiv = true,
				};

				// Must run after _lkpUserName is assigned above, because the hidden and text
				// initializers read it as their ParentElement.
				InitializeUserNameHiddenElement();

				alias.HiddenField = _hdnUserNameHidden;
				alias.HiddenField.Controller = this;


				InitializeUserNameTextElement();

				alias.TextField = _txtUserNameText;
				alias.TextField.Controller = this;


				alias.AutoComplete.Controller = this;

				// Binding sends a GET to the SuggestUsernames action with the form blocked. The
				// userName argument is read from the first/last-name field, not from the username
				// text box, and the lambda defers reading that field reference until the argument
				// is evaluated.
				alias.BindTrigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "UserRegister",
					ActionName = "SuggestUsernames",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Name = "userName",
							Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtContainer_FirstLastName_Field, AddEncodeUri = true }
						}
					})
				};

				// Choosing a suggestion sends the hidden field's value, URI-encoded, to
				// SuggestUserNameSelected without blocking the form.
				alias.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "UserRegister",
					ActionName = "SuggestUserNameSelected",
					UseAjax = true,
					BlockForm = false,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Name = "userNameSelected",
							Value = new MVCViewFormElementArgumentValue(){ Element = () => _hdnUserNameHidden, AddEncodeUri = true }
						}
					})
				});

				if (rowUserNameTemplate == null)
				{
					// Each suggestion row has one column whose HiddenValue and TextValue data keys
					// both carry the suggested user name, plus a span built by
					// InitializeItemNameElement for that row index.
					rowUserNameTemplate = new MVCViewAutoCompleteRowCreator<UserAccessModelValueNode>((rowIdxItemTemplate, item) =>
					{
						var row = new MVCViewAutoCompleteRow(_lkpUserName.AutoComplete, rowIdxItemTemplate);
						var column = new MVCViewAutoCompleteColumn(row);
						column.DataKeyValues.Add("HiddenValue", item.Value.UserName);
						column.DataKeyValues.Add("TextValue", item.Value.UserName);
						row.Columns.Add(column);
						var spnItemName = InitializeItemNameElement(row, item, rowIdxItemTemplate);
						column.Elements.Add(spnItemName);

						return row;
					});
				}

				// The row template is applied to the value nodes of Model.SuggestedUsernames to
				// produce the autocomplete rows.
				_lkpUserName.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<UserAccessModelValueNode, UserAccessModel>(Model.SuggestedUsernames, rowUserNameTemplate);

				// Runs after InitializeUserNameTextElement, so this identifier named lkpUserName
				// replaces the txtUserNameText identifier that call may have set on the same node.
				// Its label text "User" is shared with the associated label below.
				lblIdentifier = null;
				lblIdentifier = new MVCViewElementNodeIdentifier(Model.UserAccess.Value.UserName);
				lblIdentifier.Name = "lkpUserName";
				Model.UserAccess.Value.UserName.NodeId = lblIdentifier;
				lblIdentifier.Label = new StringValueWrapper("User");

				MVCViewLabel lblUserNameLabel = new MVCViewLabel()
				{
					Id = "UserNameLabel",
					Controller = this,
					Text = lblIdentifier.Label,
				};
				_lkpUserName.AssociatedLabel = lblUserNameLabel;
			}
		}
		/// <summary>
		/// Parents the hidden input to _lkpUserName, so it expects the lookup to exist already.
		/// </summary>
		public virtual void InitializeUserNameHiddenElement()
		{
			MVCViewElementNodeIdentifier lblIdentifier;

			if (_hdnUserNameHidden == null)
			{
				var alias = _hdnUserNameHidden = new MVCViewHidden()
				{
					Controller = this,
					Id = "hdnUserNameHidden",
					Name = "hdnUserNameHidden",
					ValueNode = () => Model.UserName,
					ParentElement = _lkpUserName,
					Value = Model.UserName
				};


				// Only an existing, enabled Model.UserName node gets an identifier, and it is
				// named txtUserNameText rather than after the hidden input.
				if (Model.UserName != null && Model.UserName.IsEnabled)
				{
					lblIdentifier = new MVCViewElementNodeIdentifier(Model.UserName);
					lblIdentifier.Name = "txtUserNameText";
					Model.UserName.NodeId = lblIdentifier;
				}
			}
		}
		/// <summary>
		/// One empty tooltip wrapper serves as both HelpText and Title, and input is capped at 100
		/// characters.
		/// </summary>
		public virtual void InitializeUserNameTextElement()
		{
			StringValueWrapper tooltipValue = new StringValueWrapper("");

			if (_txtUserNameText == null)
			{
				var alias = _txtUserNameText = new MVCViewTextBox("Community.Users.UserRegister.txtUserNameText")
				{
					Controller = this,
					Id = "txtUserNameText",
					Name = "txtUserNameText",
					ValueNode = () => Model.UserAccess.Value.UserName,
					ParentElement = _lkpUserName,
					HelpText = tooltipValue,
					Title = tooltipValue,
					Value = Model.UserAccess.Value.UserName,
					MaxLength = 100,
				};
				// The identifier is set only when the user-access value is present and its user
				// name node exists and is enabled.
				if (Model.UserAccess.HasValue && Model.UserAccess.Value.UserName != null && Model.UserAccess.Value.UserName.IsEnabled)
				{
					MVCViewElementNodeIdentifier lblIdentifier = new MVCViewElementNodeIdentifier(Model.UserAccess.Value.UserName);
					lblIdentifier.Name = "txtUserNameText";
					Model.UserAccess.Value.UserName.NodeId = lblIdentifier;
				}
			}
		}
		/// <summary>
		/// Builds the text span for one suggestion row. Row index 2 yields the id spnItemName_2,
		/// which keeps ids distinct across rows.
		/// </summary>
		public virtual MVCViewSpan InitializeItemNameElement(
			MVCViewElement parent, UserAccessModelValueNode item, int rowIdxItemTemplate)
		{
			var alias = new MVCViewSpan()
			{
				Controller = this,
				Id = $"spnItemName_{rowIdxItemTemplate}",
				ValueNode = () => item.Value.UserName,
				ParentElement = parent
			};

			// Text stays null when the item or its user name has no value.
			alias.Text = item.HasValue && item.Value.UserName.HasValue ? item.Value.UserName : null;
			//***BEGIN SENTENCEVALUES ***
			if (alias.Text is StringFormatValueWrapper)
			{
				// When the text is a format wrapper, each format value is serialized into the
				// data-sentencevalues attribute with an empty name, and a value that is absent
				// becomes an empty string.
				var sentenceValues = new List<object>();
				var formatValues = alias.Text as StringFormatValueWrapper;
				foreach (var valueDescription in formatValues.Values)
				{
					sentenceValues.Add(new { Name = string.Empty, Value = valueDescription.HasValue ? valueDescription.Value : string.Empty });
				}
				alias.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			//*** END SENTENCEVALUES ***

			if (item.HasValue && item.Value.UserName != null && item.Value.UserName.IsEnabled)
			{
				// Enabled user name nodes get an identifier whose name matches the span's per-row
				// id.
				MVCViewElementNodeIdentifier lblIdentifier = new MVCViewElementNodeIdentifier(item.Value.UserName);
				lblIdentifier.Name = $"spnItemName_{rowIdxItemTemplate}";
				item.Value.UserName.NodeId = lblIdentifier;
			}
			return alias;
		}


		/// <summary>
		/// Creates the mandatory-marker span under the username container with the Validation CSS
		/// class. No Text is assigned here, so the sentence-values step runs only if Text is
		/// already a format wrapper.
		/// </summary>
		public virtual void InitializeContainer_Username_MandatoryElement()
		{
			if (_spnContainer_Username_Mandatory == null)
			{
				var alias = _spnContainer_Username_Mandatory = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_Username_Mandatory",
					CssClass = "Validation",
					ParentElement = _divContainer_Username,
				};
				//***BEGIN SENTENCEVALUES ***
				if (_spnContainer_Username_Mandatory.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatValues = _spnContainer_Username_Mandatory.Text as StringFormatValueWrapper;
					foreach (var valueDescription in formatValues.Values)
					{
						sentenceValues.Add(new { Name = string.Empty, Value = valueDescription.HasValue ? valueDescription.Value : string.Empty });
					}
					alias.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				//*** END SENTENCEVALUES ***
			}
		}
		#endregion Intializers

		#endregion Feature

		#endregion Initializers
	}
}
