/*
 * Builds the login page's view elements for the company dropdown, the user-type (admin mode) area
 * and the IP-not-admitted error area. Each Initialize method creates its element only while the
 * backing field is null, so repeated calls reuse the element built first. Container divs call the
 * Initialize methods for their children and then add those children, so building a container also
 * builds its contents. Each dropdown binds to a model node, adds a change trigger that calls a
 * Login action, tags the selected model node with an identifier and passes itself to
 * GetServiceActionConfiguration under that action's key.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ReferenceData.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Translator;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Base class for the login controller, holding the generated
	/// page elements of the login page
	/// </summary>
	public abstract partial class LoginControllerGenerated : CommunityControllerBase <AlneDex.Mvc.Community.Users.Models.LoginModel>
	{
	    #region --> Private Constants <--
		

		#endregion //--> Private Constants <--

		#region --> Protected Readonly Fields <--

		








		#endregion  //--> Protected Readonly Fields <--

		#region --> Public Readonly properties <--



		#endregion //--> Public Readonly properties <--
		
		#region --> Generated Element Inicialization (Methods) <--

		#region -- Called from InitializeDynamicContent Overrides --


		public virtual void InitializedpCompanyElement()
        {
			// The null guard also stops a second call from stacking another OnChange trigger on
			// the same select.
			if (_seldpCompany == null)
			{
				// One empty wrapper object is shared by HelpText and Title.
				StringValueWrapper helpTitleValue = new StringValueWrapper("");

				// ValueNode is a lambda, so Model.CompanySelected is read when the element
				// evaluates it, not now. ItemCreator turns each KeyValuePairModel in
				// Model.Companies into an option: Key becomes the text, Value the option value. An
				// option is marked selected only when CompanySelected has a value equal to that
				// item's inner value. AddDefaultOption=false leaves no blank entry, and the parent
				// is whatever _divLoginTextArea4 holds at this moment.
				_seldpCompany = new MVCViewSelect("Community.Users.Login.seldpCompany") 
				{
					Controller = this, Id = "seldpCompany", Name = "seldpCompany", ValueNode = () => Model.CompanySelected, CssClass = "dropdown", ParentElement = _divLoginTextArea4, HelpText = (StringValueWrapper)helpTitleValue, 
					Title = (StringValueWrapper)helpTitleValue, 
					LoadMSDropdownScript=false
					, DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown
		,
					AddDefaultOption=false	, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.Companies, new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode, KeyValuePairModel>((item) => new MVCViewOption(null)
					{
						Text = item.Value.Key, Value = item.Value.Value, Selected = Model.CompanySelected.HasValue && Model.CompanySelected.Value.Equals(item.Value.Value.Value)
					})),
				};

				// On change, the select posts back through AJAX to CompanySelectedIndexChanged
				// with the form blocked. The select's current value is sent as
				// selectedCompanyCode, and the element lambda resolves _seldpCompany when the
				// trigger fires.
				_seldpCompany.OnChange.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "CompanySelectedIndexChanged", UseAjax = true, BlockForm = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "selectedCompanyCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _seldpCompany}
					})
				});

				// Only a non-null, enabled node gets a NodeId, whose name ties it to this select.
				if (Model.CompanySelected != null && Model.CompanySelected.IsEnabled)
				{
					var seldpCompanyNodeId = new MVCViewElementNodeIdentifier(Model.CompanySelected) { Name = "seldpCompany" };
					Model.CompanySelected.NodeId = seldpCompanyNodeId;
				}
				// nameof builds the key "Login.CompanySelectedIndexChanged" and keeps it matched
				// to the action method's name.
				GetServiceActionConfiguration(new[] {
					"Login" + "." +
					nameof(CompanySelectedIndexChanged)
				}, _seldpCompany);
			}
        }

		public virtual void InitializeLoginTextArea5Element()
		{
			if (_divLoginTextArea5 == null)
			{
				// ChildElements starts as an empty collection so the Add calls below have a
				// target. The parent is whatever _divNextLogin currently holds.
				_divLoginTextArea5 = new MVCViewDiv(null)
				{
					Controller = this, Id = "divLoginTextArea5", CssClass = "form-group", ParentElement = _divNextLogin, ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				// Each child is built before it is added, because Add reads the field the
				// Initialize call fills. The label goes in first, then the select.
				InitializelbAdminModeElement();
				_divLoginTextArea5.ChildElements.Add(_spnlbAdminMode);
				InitializedpAdminModeElement();
				_divLoginTextArea5.ChildElements.Add(_seldpAdminMode);
			}
		}

		public virtual void InitializelbAdminModeElement()
		{
			if (_spnlbAdminMode == null)
			{
				// "User Type:" serves as help text, title and visible text alike.
				StringValueWrapper helpTitleValue = new StringValueWrapper("User Type:");
				_spnlbAdminMode = new MVCViewSpan("Community.Users.Login.spnlbAdminMode") 
				{
					Controller = this, Id = "spnlbAdminMode", CssClass = "label", ParentElement = _divLoginTextArea5, HelpText = (StringValueWrapper)helpTitleValue, 
					Title = (StringValueWrapper)helpTitleValue, Text = (StringValueWrapper)helpTitleValue					
				};
				// The branch runs only if the wrapper in Text is a StringFormatValueWrapper. It
				// then writes one entry per format value into data-sentencevalues. Each entry has
				// an empty ReferenceValue and a TranslatedValue that is empty when the value is
				// missing.
				if (_spnlbAdminMode.Text is StringFormatValueWrapper)
				{
					var Sentence = new List<Object>();
					var StringFormatValueWrapper = _spnlbAdminMode.Text as StringFormatValueWrapper;
					foreach (var item in StringFormatValueWrapper.Values)
					{
						Sentence.Add(new { ReferenceValue = string.Empty, TranslatedValue = item.HasValue ? item.Value : string.Empty });
					}
					_spnlbAdminMode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(Sentence);
				};

				// This adds a for attribute whose value is the literal "dpAdminMode".
				_spnlbAdminMode.AddAttributes[new StringValueWrapper("for")] = new StringValueWrapper("dpAdminMode");
			}
		}

		public virtual void InitializedpAdminModeElement()
        {
			if (_seldpAdminMode == null)
			{
				StringValueWrapper helpTitleValue = new StringValueWrapper("");

				// Options come from the nullable AdministrativeModes values in Model.AdminModes.
				// Each option's resource key is "CommonLibrary.Common.AdministrativeModes." plus
				// the value, and its text and value are both the value's ToString. Selection
				// compares that string with AdminModeSelected.
				_seldpAdminMode = new MVCViewSelect("Community.Users.Login.seldpAdminMode") 
				{
					Controller = this, Id = "seldpAdminMode", Name = "seldpAdminMode", ValueNode = () => Model.AdminModeSelected, CssClass = "dropdown", ParentElement = _divLoginTextArea5, HelpText = (StringValueWrapper)helpTitleValue, 
					Title = (StringValueWrapper)helpTitleValue, 
					LoadMSDropdownScript=false
					, DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown
		, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AdministrativeModesValueNode, AdministrativeModesDataContract?>(Model.AdminModes, (itemdpAdminMode) => new MVCViewOption("CommonLibrary.Common.AdministrativeModes." + itemdpAdminMode.Value)
					{
						Text = new StringValueWrapper(itemdpAdminMode.Value.ToString()), Value = new StringValueWrapper(itemdpAdminMode.Value.ToString()), Selected = Model.AdminModeSelected.HasValue && Model.AdminModeSelected.Value.Equals(itemdpAdminMode.Value.ToString())
					}),
				};

				// AddIfNew adds the AdministrativeModes screen code to IncludedScreenCodes only if
				// it is not already listed.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.AdministrativeModes");

				// Unlike the company trigger, this one calls ChangeAdminMode by AJAX GET, using
				// the AREA_NAME constant and the literal controller "Login". AddEncodeUri
				// URI-encodes the selected value sent as selectedAdminMode.
				_seldpAdminMode.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, ControllerName = "Login", ActionName = "ChangeAdminMode", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "selectedAdminMode", Value = new MVCViewFormElementArgumentValue() { Element = () => _seldpAdminMode, AddEncodeUri = true }
					})
				});

				// As with the company select, the identifier is attached only to a present,
				// enabled node.
				if (Model.AdminModeSelected != null && Model.AdminModeSelected.IsEnabled)
				{
					var seldpAdminModeNodeId = new MVCViewElementNodeIdentifier(Model.AdminModeSelected) { Name = "seldpAdminMode" };
					Model.AdminModeSelected.NodeId = seldpAdminModeNodeId;
				}
				GetServiceActionConfiguration(new[] {
					"Login" + "." +
					nameof(ChangeAdminMode)
				}, _seldpAdminMode);
			}
        }

		public virtual void InitializeNextLoginErrorMessageAreaElement()
		{
			if (_divNextLoginErrorMessageArea == null)
			{
				// This div holds the error text and is placed under _divNextLogin as it stands
				// now.
				_divNextLoginErrorMessageArea = new MVCViewDiv(null)
				{
					Controller = this, Id = "divNextLoginErrorMessageArea", CssClass = "form-group", ParentElement = _divNextLogin, ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				InitializelblNextLoginAdminIpNotAdmitedElement();
				_divNextLoginErrorMessageArea.ChildElements.Add(_spnlblNextLoginAdminIpNotAdmited);
			}
		}

		public virtual void InitializelblNextLoginAdminIpNotAdmitedElement()
		{
			if (_spnlblNextLoginAdminIpNotAdmited == null)
			{
				StringValueWrapper helpTitleValue = new StringValueWrapper("Your ip is not admited, contact your administrator");
				// Display None keeps the message hidden when the page first renders.
				_spnlblNextLoginAdminIpNotAdmited = new MVCViewSpan("Community.Users.Login.spnlblNextLoginAdminIpNotAdmited") 
				{
					Controller = this, Id = "spnlblNextLoginAdminIpNotAdmited", CssClass = "error-text", Display = MVCViewElementDisplay.None, ParentElement = _divNextLoginErrorMessageArea, HelpText = (StringValueWrapper)helpTitleValue, 
					Title = (StringValueWrapper)helpTitleValue, Text = (StringValueWrapper)helpTitleValue					
				};
				// This is the same sentence-values step as for the user-type label and applies
				// only to a StringFormatValueWrapper text.
				if (_spnlblNextLoginAdminIpNotAdmited.Text is StringFormatValueWrapper)
				{
					var Sentence = new List<Object>();
					var StringFormatValueWrapper = _spnlblNextLoginAdminIpNotAdmited.Text as StringFormatValueWrapper;
					foreach (var item in StringFormatValueWrapper.Values)
					{
						Sentence.Add(new { ReferenceValue = string.Empty, TranslatedValue = item.HasValue ? item.Value : string.Empty });
					}
					_spnlblNextLoginAdminIpNotAdmited.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(Sentence);
				};
			}
		}
		#endregion --> Called from InitializeDynamicContent <--

		#endregion //--> Generated Element Inicialization (Methods) <--
    }
}
