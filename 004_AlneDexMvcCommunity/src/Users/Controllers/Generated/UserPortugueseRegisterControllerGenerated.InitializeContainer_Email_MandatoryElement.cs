/*
 * Lazily builds the view elements for the email mandatory marker and the username row of the
 * Portuguese registration form, and links them to model nodes. Each Initialize method creates its
 * element only while the backing field is null, so repeated calls reuse one instance. Parents are
 * created before children because each child reads its parent field when it is constructed. The
 * username lookup combines a hidden field, a text box and an autocomplete whose suggestions come
 * from an AJAX GET to SuggestUsernames, keyed on the first/last name field.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Common;
using AlneDex.Services.Contracts;
using AlneDex.Services.Community.Common;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using AppControllerNoModelBase = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
using Fenlalio.Translator.Services.Contracts;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserPortugueseRegisterModel>
	{
		public virtual void InitializeContainer_Email_MandatoryElement()
		{
			if (_spnContainer_Email_Mandatory == null)
			{
				_spnContainer_Email_Mandatory = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnContainer_Email_Mandatory",
					CssClass = "Validation formLabelField",
					ParentElement = _divContainer_Email,
				};
				// The data-sentencevalues attribute is written only when Text holds a
				// StringFormatValueWrapper. Each format value becomes an entry with an empty name,
				// and a value without HasValue becomes an empty string.
				List<object> param;
				if(_spnContainer_Email_Mandatory.Text is StringFormatValueWrapper)
				{
					param = new List<object>();
					var strFormat = (_spnContainer_Email_Mandatory.Text as StringFormatValueWrapper);
					foreach(var valueWrapper in strFormat.Values)
					{
						param.Add(new {name = string.Empty, value = (valueWrapper.HasValue? valueWrapper.Value : string.Empty)});
					}
					_spnContainer_Email_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(param);
				}
			}
		}

			public virtual void InitializeContainer_UsernameElement()
		{
			if (_divContainer_Username == null)
			{
				// The div is assigned before the child initializers run, because each child takes
				// _divContainer_Username as its ParentElement when it is constructed.
				_divContainer_Username = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divContainer_Username",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Main_Left,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// Each child is initialized and then added, so ChildElements ends up ordered
				// label, lookup, mandatory span. If a child field already exists, that existing
				// instance is the one added.
				InitializeContainer_Username_LabelElement();
				_divContainer_Username.ChildElements.Add(_lblContainer_Username_Label);
				InitializeUserNameElement();
				_divContainer_Username.ChildElements.Add(_lkpUserName);
				InitializeContainer_Username_MandatoryElement();
				_divContainer_Username.ChildElements.Add(_spnContainer_Username_Mandatory);
			}
		}

		public virtual void InitializeContainer_Username_LabelElement()
		{
			if (_lblContainer_Username_Label == null)
			{
				// HelpText and Title share this one wrapper instance, while Text gets its own
				// instance built the same way. Both render as "Username:".
				var labelValueParameters = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("Username{0}"), 
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
					{
						new StringValueWrapper(":"),
					}),
				};
				_lblContainer_Username_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_Username_Label")
				{
					Controller = this,
					Id = "lblContainer_Username_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divContainer_Username,
					HelpText = labelValueParameters,
					Title = labelValueParameters,
					Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("Username{0}"), 
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
						{
							new StringValueWrapper(":"),
						}),
					},
				};
				List<object> param;
				if (_lblContainer_Username_Label.Text is StringFormatValueWrapper)
				{
					// The single format value ":" is serialized directly, so the attribute holds
					// [{name:"", value:":"}].
					param = new List<object>() {new {name = string.Empty, value = (new StringValueWrapper(":").HasValue? new StringValueWrapper(":").Value.ToString() : string.Empty)}};
					_lblContainer_Username_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(param);
				}
			}
		}

		public virtual void InitializeUserNameElement()
		{
			if (_lkpUserName == null)
			{
				// ValueNode is a lambda, so the model node is read when the lookup evaluates it,
				// whereas Value and HiddenValue capture the nodes present now.
				_lkpUserName = new MVCViewLookup(null)
				{
					Controller = this,
					Id = "lkpUserName",
					ValueNode = () => Model.UserAccess.Value.UserName,
					CssClass = "registrationLookup",
					Alt = new StringValueWrapper("Your username to log In the platform"),
					ParentElement = _divContainer_Username,
					Value = (IValueWrapper<string>) Model.UserAccess.Value.UserName,
					HiddenValue = (IValueWrapper<string>) Model.UserName,
					RemoveInputText = false,
				};
				// The hidden and text initializers read _lkpUserName as their ParentElement, so
				// they must run after the assignment above. Run earlier, their parent would stay
				// null.
				InitializeUserNameHiddenElement();
				_lkpUserName.HiddenField = _hdnUserNameHidden;
                // Each sub-element of the lookup is given this controller explicitly, alongside
                // the lookup's own Controller.
                _lkpUserName.HiddenField.Controller = this;
				InitializeUserNameTextElement();
				_lkpUserName.TextField = _txtUserNameText;
                _lkpUserName.TextField.Controller = this;
                _lkpUserName.AutoComplete.Controller = this;
                // Suggestions are fetched with an AJAX GET to SuggestUsernames, and BlockForm is
                // set while the request runs.
                _lkpUserName.BindTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "UserPortugueseRegister",
					ActionName = "SuggestUsernames",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							// The userName argument is taken from the first/last name text field,
							// not from the lookup, and is URI-encoded.
							Name = "userName",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtContainer_FirstLastName_Field,
								AddEncodeUri = true,
							},
						},
					}),
				};
				// One row is produced for each entry in Model.SuggestedUsernames. Each row has a
				// single column whose HiddenValue and TextValue data keys both carry the suggested
				// username.
				_lkpUserName.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<UserAccessModelValueNode, UserAccessModel>(Model.SuggestedUsernames, new MVCViewAutoCompleteRowCreator<UserAccessModelValueNode>((rowIdxItemTemplate, item) => 
				{
					var autoCompleteRow = new MVCViewAutoCompleteRow(_lkpUserName.AutoComplete, rowIdxItemTemplate);
					var autoCompleteColumn = new MVCViewAutoCompleteColumn(autoCompleteRow);
					autoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.UserName);
					autoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.UserName);
					autoCompleteRow.Columns.Add(autoCompleteColumn);
					var UserNameItemName = InitializeItemNameElement(autoCompleteRow, item, rowIdxItemTemplate);
					autoCompleteColumn.Elements.Add(UserNameItemName);
					return autoCompleteRow;
				}));

				// This identifier is assigned after InitializeUserNameTextElement has run. It
				// therefore replaces any "txtUserNameText" NodeId set there on the same model
				// node, leaving the node named "lkpUserName" with label "User".
				var userNameElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserAccess.Value.UserName)
				{
					Name = "lkpUserName",
					Label = new StringValueWrapper("User")
				};

				Model.UserAccess.Value.UserName.NodeId = userNameElementNodeIdentifier;
				// This label is not given a ParentElement or added to a container. It is reachable
				// only through AssociatedLabel.
				MVCViewLabel userNameLabelElementNodeIdentifier = new MVCViewLabel(null)
				{
					Id = "UserNameLabel",
					Controller = this,
					Text = userNameElementNodeIdentifier.Label
				};

				_lkpUserName.AssociatedLabel = userNameLabelElementNodeIdentifier;
			}
		}

		public virtual void InitializeUserNameHiddenElement()
		{
			if (_hdnUserNameHidden == null)
			{
				_hdnUserNameHidden = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnUserNameHidden",
					Name = "hdnUserNameHidden",
					ValueNode = () => Model.UserName,
					ParentElement = _lkpUserName,
					Value = (IValueWrapper<string>) Model.UserName,
				};
				// A NodeId is attached only when Model.UserName exists and is enabled. Otherwise
				// the node keeps whatever identifier it already had.
				if (Model.UserName != null && Model.UserName.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserName)
					{
						Name = "txtUserNameText"
					};
					Model.UserName.NodeId = nodeIdentifier;
				}
			}
		}
		public virtual void InitializeUserNameTextElement()
		{
			if (_txtUserNameText == null)
			{
				// An empty wrapper is used for both HelpText and Title, so the text box shows no
				// help or tooltip text of its own.
				var helpTextParam = new StringValueWrapper("");
				_txtUserNameText = new MVCViewTextBox("Community.Users.UserPortugueseRegister.txtUserNameText")
				{
					Controller = this,
					Id = "txtUserNameText",
					Name = "txtUserNameText",
					ValueNode = () => Model.UserAccess.Value.UserName,
					ParentElement = _lkpUserName,
					HelpText = helpTextParam,
					Title = helpTextParam,
					Value = (IValueWrapper<string>) Model.UserAccess.Value.UserName,
					MaxLength = 100,
				};
				// This guard checks HasValue and the enabled flag before naming the node. The
				// lookup overwrites this name later during its own initialization.
				if (Model.UserAccess.HasValue && Model.UserAccess.Value.UserName != null && Model.UserAccess.Value.UserName.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserAccess.Value.UserName)
					{
						Name = "txtUserNameText"
					};
					Model.UserAccess.Value.UserName.NodeId = nodeIdentifier;
				}
			}
		}
	}
}
