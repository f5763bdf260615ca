/*
 * Builds parts of a registration form's view-element tree on demand: a mandatory-marker span for
 * the email container, and the username container with its label, a lookup input and the lookup's
 * hidden and text fields. Every Initialize method here returns at once if its field is already
 * set, so each element is created only once and repeat calls are harmless. A container assigns its
 * own field before calling its children's initializers, so their ParentElement points at it, then
 * adds them to ChildElements in call order. The lookup shows Model.UserAccess.Value.UserName,
 * posts Model.UserName as its hidden value, and fills its autocomplete from
 * Model.SuggestedUsernames after an Ajax call to SuggestUsernames.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary;
using System.Web.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// This class can be inherited from derived partial class UserSpanishRegisterController.
    /// </summary>
	public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel>
	{
		/// <summary>
		/// Reads _divContainer_Email as the parent when it runs, so the parent is null unless the
		/// email container was built first; this initializer sets no Text itself.
		/// </summary>
		public virtual void InitializeContainer_Email_MandatoryElement()
		{
			if (_spnContainer_Email_Mandatory != null)
			{
				return;
			}
			_spnContainer_Email_Mandatory = new MVCViewSpan()
			{
				Controller = this,
				Id = @"spnContainer_Email_Mandatory",
				CssClass = @"Validation formLabelField",
				ParentElement = _divContainer_Email,
			};
			// The data-sentencevalues attribute is written only when Text is a
			// StringFormatValueWrapper at this point; otherwise the span gets no such attribute.
			if (_spnContainer_Email_Mandatory.Text is StringFormatValueWrapper)
			{
			List<object> sentenceValues;
			sentenceValues = new List<object>();
			StringFormatValueWrapper textValueWrapper;
			textValueWrapper = (_spnContainer_Email_Mandatory.Text as StringFormatValueWrapper);
			// Each format value becomes an object with an empty Format and its Value, or an empty
			// Value when the wrapper has none; for values [":"] the list holds one object with
			// Value ":".
			foreach (IValueWrapper<string> tempWrapper in textValueWrapper.Values)
			{
			sentenceValues.Add(new 
			{
			Format = string.Empty,
			Value = tempWrapper.HasValue? tempWrapper.Value : string.Empty
			});
			}
			_spnContainer_Email_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Do not modify the following code as it is generated and any changes will be overwritten!!!
		}

		public virtual void InitializeContainer_UsernameElement()
		{
			if (_divContainer_Username != null)
			{
				return;
			}
			// Assigned before the child initializers run so that their ParentElement reads this
			// div rather than null.
			_divContainer_Username = new MVCViewDiv()
			{
				Controller = this,
				Id = @"divContainer_Username",
				CssClass = @"FullWidth IWantToJoin_ValidBox",
				ParentElement = _divContainer_Main_Left,
			};
			// Children are added in call order, so the rendered order is label, lookup, then
			// mandatory span.
			_divContainer_Username.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeContainer_Username_LabelElement();
			_divContainer_Username.ChildElements.Add(_lblContainer_Username_Label);
			InitializeUserNameElement();
			_divContainer_Username.ChildElements.Add(_lkpUserName);
			InitializeContainer_Username_MandatoryElement();
			_divContainer_Username.ChildElements.Add(_spnContainer_Username_Mandatory);
			// Do not modify the following code as it is generated and any changes will be overwritten!!!
		}

		public virtual void InitializeContainer_Username_LabelElement()
		{
			if (_lblContainer_Username_Label != null)
			{
				return;
			}
			// With format "Username{0}" and the single value ":", the caption reads "Username:";
			// this instance is shared by HelpText and Title, while Text gets a separate equal
			// wrapper.
			StringFormatValueWrapper textValueWrapper = 
				new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(@"Username{0}"),
					Values = new CustomList<IValueWrapper<string>>(
						new StringValueWrapper(@":")
					)
				}
			;
			_lblContainer_Username_Label = new MVCViewLabel(@"Community.Users.UserSpanishRegister.lblContainer_Username_Label")
			{
				Controller = this,
				Id = @"lblContainer_Username_Label",
				CssClass = @"Bold Label Width30 AlignRight formLabelField",
				ParentElement = _divContainer_Username,
				HelpText = textValueWrapper,
				Title = textValueWrapper,
				Text = new StringFormatValueWrapper() {
					FormatString = new StringValueWrapper(@"Username{0}"),
					Values = new CustomList<IValueWrapper<string>>(
						new StringValueWrapper(@":")
					)
				},
			};
			if (_lblContainer_Username_Label.Text is StringFormatValueWrapper)
			{
			// Built from a fresh ":" wrapper rather than from Text.Values, so it must be edited
			// together with the Text values above to stay in step.
			List<object> sentenceValues = new List<object>()
			{
			new {
			Format = string.Empty,
			Value = (new StringValueWrapper(@":")).HasValue? new StringValueWrapper(@":").Value.ToString() : string.Empty
			}
			}
			;
			_lblContainer_Username_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Do not modify the following code as it is generated and any changes will be overwritten!!!
		}

		public virtual void InitializeUserNameElement()
		{
			if (_lkpUserName != null)
			{
				return;
			}
			// The visible value binds to Model.UserAccess.Value.UserName and the hidden value to
			// Model.UserName, so the posted key and the shown text come from different model
			// nodes.
			this._lkpUserName = new MVCViewLookup()
			{
				Controller = this,
				Id = @"lkpUserName",
				ValueNode = (() => Model.UserAccess.Value.UserName),
				CssClass = @"registrationLookup",
				Alt = new StringValueWrapper(@"Your username to log In the platform"),
				ParentElement = this._divContainer_Username,
				Value = Model.UserAccess.Value.UserName,
				HiddenValue = Model.UserName,
				RemoveInputText = false,
			};
			// The hidden and text fields are built only after _lkpUserName is assigned, so their
			// ParentElement is the lookup; Controller is then set again on the attached instances.
			this.InitializeUserNameHiddenElement();
			_lkpUserName.HiddenField = _hdnUserNameHidden;
			_lkpUserName.HiddenField.Controller = this;
			this.InitializeUserNameTextElement();
			_lkpUserName.TextField = _txtUserNameText;
			_lkpUserName.TextField.Controller = this;
			_lkpUserName.AutoComplete.Controller = this;
			// The trigger sends an Ajax GET to SuggestUsernames and blocks the form meanwhile; its
			// userName argument is read, URI-encoded, from the first/last-name field, not from the
			// username box.
			_lkpUserName.BindTrigger = new MVCViewElementCallActionTrigger()
			    {
			        AreaName = AREA_NAME,
			        ControllerName = @"UserSpanishRegister",
			        ActionName = @"SuggestUsernames",
			        UseAjax = true,
			        BlockForm = true,
			        Method = HttpVerbs.Get,
			        Arguments = new MVCViewArgumentCollection(
			            new MVCViewArgument()
			            {
			                Name = @"userName",
			                Value = new MVCViewFormElementArgumentValue()
			                {
			                    Element = () => _txtContainer_FirstLastName_Field,
			                    AddEncodeUri = true,
			                }
			            }
			    )
			};
			// For each item in SuggestedUsernames one row is built with a single column whose
			// HiddenValue and TextValue are both that item's UserName, so choosing a suggestion
			// puts the same string in both fields.
			this._lkpUserName.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<UserAccessModelValueNode, UserAccessModel>(
							valueNodeCollection: this.Model.SuggestedUsernames,
							autoCompleteRowArgsCreator: (rowIdxItemTemplate, item) =>
							{
							MVCViewAutoCompleteRow autoCompleteRow = new MVCViewAutoCompleteRow(autoComplete: this._lkpUserName.AutoComplete, rowIndex: rowIdxItemTemplate);
							MVCViewAutoCompleteColumn column = new MVCViewAutoCompleteColumn(autoCompleteRow);
							
							column.DataKeyValues.Add("HiddenValue", item.Value.UserName);
				            column.DataKeyValues.Add("TextValue", item.Value.UserName);
							
							autoCompleteRow.Columns.Add(column: column);
				
				            // The visible row text comes from InitializeItemNameElement for this
				            // row and item.
				            MVCViewSpan itemNameSpan = this.InitializeItemNameElement(row: autoCompleteRow, item: item, rowIdx: rowIdxItemTemplate);
				            column.Elements.Add(itemNameSpan);
							
							return autoCompleteRow;
							}
			);
			var node = new MVCViewElementNodeIdentifier(this.Model.UserAccess.Value.UserName)
			{
				Name = @"lkpUserName",
				Label = new StringValueWrapper(value: @"User"),
			};
			// This runs after InitializeUserNameTextElement, so it replaces any node that method
			// set on the same UserName with this one named lkpUserName and labelled "User".
			this.Model.UserAccess.Value.UserName.NodeId = node;
			var lblLookupLabel = new MVCViewLabel()
			{
				Id = @"UserNameLabel",
				Controller = this,
				Text = node.Label,
			};
			// The associated label shows the node's "User" caption under the id UserNameLabel.
			this._lkpUserName.AssociatedLabel = lblLookupLabel;
			// Do not modify the following code as it is generated and any changes will be overwritten!!!
		}

		public virtual void InitializeUserNameHiddenElement()
		{
			if (_hdnUserNameHidden != null)
			{
				return;
			}
			this._hdnUserNameHidden = new MVCViewHidden()
			{
				Controller = this,
				Id = @"hdnUserNameHidden",
				Name = @"hdnUserNameHidden",
				ValueNode = (() => Model.UserName),
				ParentElement = this._lkpUserName,
				Value = Model.UserName,
			};
			// A node is attached only when Model.UserName exists and is enabled; it reuses the
			// text box's name txtUserNameText rather than the hidden field's own name.
			if (Model.UserName != null && Model.UserName.IsEnabled == true)
			{
				MVCViewElementNodeIdentifier node = new MVCViewElementNodeIdentifier(Model.UserName);
				node.Name = @"txtUserNameText";
				Model.UserName.NodeId = node;
			}
			// Do not modify the following code as it is generated and any changes will be overwritten!!!
		}

		public virtual void InitializeUserNameTextElement()
		{
			if (_txtUserNameText != null)
			{
				return;
			}
			// One empty wrapper is shared by HelpText and Title, so both start blank.
			StringValueWrapper helpValueWrapper = new StringValueWrapper("");
			this._txtUserNameText = new MVCViewTextBox(@"Community.Users.UserSpanishRegister.txtUserNameText")
			{
				Controller = this,
				Id = @"txtUserNameText",
				Name = @"txtUserNameText",
				ValueNode = (() => Model.UserAccess.Value.UserName),
				ParentElement = this._lkpUserName,
				HelpText = helpValueWrapper,
				Title = helpValueWrapper,
				Value = Model.UserAccess.Value.UserName,
				MaxLength = 100,
			};
			// Unlike the lookup initializer, this checks that UserAccess has a value and that
			// UserName is present and enabled before attaching a node; when any check fails,
			// NodeId is left as it was.
			if (Model.UserAccess.HasValue && Model.UserAccess.Value.UserName != null && Model.UserAccess.Value.UserName.IsEnabled == true)
			{
				MVCViewElementNodeIdentifier node = new MVCViewElementNodeIdentifier(Model.UserAccess.Value.UserName);
				node.Name = @"txtUserNameText";
				Model.UserAccess.Value.UserName.NodeId = node;
			}
			// Do not modify the following code as it is generated and any changes will be overwritten!!!
		}
	}
}
