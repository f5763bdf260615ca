/*
 * Builds the view elements for a password policy management screen: a per-row span that shows a
 * company lookup's friendly id, a state filter dropdown, and a search button that posts a quick
 * search over Ajax. The select and button initializers create their cached field only while it is
 * null and then publish it in ViewData under its id, so repeated calls reuse the first instance.
 * When an element's text is a format wrapper, its argument values are serialized into a
 * data-sentencevalues attribute. The button's trigger reads the all-words text box field through a
 * lambda, so it sees that field's value at click time.
 */
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
	{
		#region Controller Elements Initializers

		#region InitializeCompanyLookupSpanFriendlyIdElement

		/// <summary>
		/// Nothing is cached here, so each call returns a new span. The row index makes each id
		/// unique: row 3 gives "spnCompanyLookupSpanFriendlyId_3".
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompanyAutoComplete)
		{
			var companyLookupSpanFriendlyIdElement = new MVCViewSpan()
			{
				Controller = this,
				Id = "spnCompanyLookupSpanFriendlyId_" + rowIdxCompanyAutoComplete,
				ParentElement = parent
			};

			// Text is null unless both the item and its inner value have content. The cast gives
			// the two branches of the conditional a common type.
			companyLookupSpanFriendlyIdElement.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : (IValueWrapper<string>)null;

			// Each placeholder value is stored with an empty key, and a value without content
			// becomes an empty string, so the array keeps one entry per placeholder in order.
			if (companyLookupSpanFriendlyIdElement.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValuesList = new List<object>();
				StringFormatValueWrapper sentenceValueWrapper = companyLookupSpanFriendlyIdElement.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> value in sentenceValueWrapper.Values)
				{
					sentenceValuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}

				companyLookupSpanFriendlyIdElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
			}

			return companyLookupSpanFriendlyIdElement;
		}

		#endregion InitializeCompanyLookupSpanFriendlyIdElement

		#region InitializeStateElement

		public virtual void InitializeStateElement()
		{
			// This guard means only the first call builds the select and its label.
			if (_selState == null)
			{
				var emptyItemText = new StringValueWrapper("");

				_selState = new MVCViewSelect("Community.Users.PasswordPolicyManagement.selState")
				{
					Controller = this,
					Id = "selState",
					Name = "selState",
					ValueNode = () => base.Model.SearchCriteria.Value.State,
					HelpText = emptyItemText,
					Title = emptyItemText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(base.Model.BaseStates,
																																  itemState =>
																																  {
																																	  // The option key is built from the enum name. The
																																	  // value is the numeric enum value, so an item whose
																																	  // value is 2 posts "2". The option is selected only
																																	  // when the search criteria state has a value equal
																																	  // to this item.
																																	  return new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
																																	  {
																																		  Text = new StringValueWrapper(itemState.Value.ToString()),
																																		  Value = new StringValueWrapper(((int)itemState.Value).ToString()),
																																		  Selected = base.Model.SearchCriteria.Value.State.HasValue && base.Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
																																	  };
																																  })
				};

				// AddIfNew keeps this screen code from being listed twice when the method runs for
				// several controllers or calls.
				base.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

				MVCViewElementNodeIdentifier selStateLabelIdentifier = null;

				// The identifier ties the State node to the element name "selState" and is stored
				// back on the node as its NodeId.
				selStateLabelIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.State);
				selStateLabelIdentifier.Name = "selState";
				base.Model.SearchCriteria.Value.State.NodeId = selStateLabelIdentifier;
				selStateLabelIdentifier.Label = new StringValueWrapper("State");
				var selStateLabel = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.selState")
				{
					Id = "StateLabel",
					Controller = this,
					Text = selStateLabelIdentifier.Label
				};

				_selState.AssociatedLabel = selStateLabel;

				// The select is stored only after its label is attached, so ViewData holds the
				// finished element.
				base.ViewData["selState"] = _selState;
			}
		}

		#endregion InitializeStateElement

		#region InitializeGoButtonElement

		public virtual void InitializeGoButtonElement()
		{
			if (_btnGoButton == null)
			{
				// Despite the variable's name, this holds "Search" and is used for the help text,
				// title and visible text.
				var emptyItemText = new StringValueWrapper("Search");

				_btnGoButton = new MVCViewButton(this.AreaName + ".PasswordPolicyManagement.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = emptyItemText,
					Title = emptyItemText,
					Text = emptyItemText
				};

				if (_btnGoButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesList = new List<object>();
					StringFormatValueWrapper sentenceValueWrapper = _btnGoButton.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> value in sentenceValueWrapper.Values)
					{
						sentenceValuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}

				MVCViewElementTriggerCollection onBtnGoButtonClickTriggers = _btnGoButton.OnClick;

				// Clicking the button posts to QuickSearchAjax on this controller over Ajax and
				// blocks the form while the request runs.
				var quickSearchAjaxTrigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = this.ControllerName,
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post
				};

				// Perspective and initAction are fixed as integer strings from the model when the
				// button is built. The search text is read from the text box and URI-encoded, and
				// advanced parameters are always sent as "false".
				quickSearchAjaxTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(((int)base.Model.CurrentPerspective).ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(((int)base.Model.InitAction).ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true } }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") } });
				onBtnGoButtonClickTriggers.Add(quickSearchAjaxTrigger);

				base.ViewData["btnGoButton"] = _btnGoButton;
				// This links the button to the QuickSearchAjax service action through the base
				// controller's configuration.
				base.GetServiceActionConfiguration(new string[] { "PasswordPolicyManagement.QuickSearchAjax" }, _btnGoButton);
			}
		}
		#endregion InitializeGoButtonElement

		#endregion Controller Elements Initializers
	}
}
