/*
 * Builds two view elements for the page-redirection management screen: a status dropdown bound to
 * the search criteria's Status node, and a search button that runs the quick search over Ajax.
 * Each initializer builds its element only while the backing field is still null, then stores it
 * in ViewData under its id. Both read Model while building, so Model must be set first. The button
 * reads the text box field through a delegate, so that box need not exist when the button is
 * built.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.XmlSettings;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Trace;
using Fenlalio.CommonLibrary.MvcLib.Utils.Html;
using Fenlalio.CommonLibrary.MvcLib.Culture;
using Fenlalio.CommonLibrary.MvcLib.Mail;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Link;
using Fenlalio.CommonLibrary.MvcLib.ActionAwareLink;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Metadata;
using Fenlalio.CommonLibrary.Common.DataMigration;
using Fenlalio.CommonLibrary.Common.EventLog;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Http;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.Service;
using Fenlalio.CommonLibrary.Common.CachingService;
using Fenlalio.CommonLibrary.Common.PluginEngine;
using Fenlalio.CommonLibrary.Common.Logging.Publishers;
using Fenlalio.CommonLibrary.Common.Cryptography;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.General;
using Fenlalio.CommonLibrary.Services.Contracts.DataSource;
using Fenlalio.CommonLibrary.Services.Contracts.DesktopClient;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.EventLog;
using Fenlalio.Receiver.Services.Contracts.DataSource;
using Fenlalio.CommonLibrary.MvcLib.HomeDashboard;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Search;
using AlneDex.Services.Community.Contracts.ProductMasterData;
using AlneDex.Services.Community.Contracts.MasterData;
using AlneDex.Services.Community.Contracts.BoQ;
using AlneDex.Services.Community.Contracts.Prices;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.PriceMatrix;
using AlneDex.Mvc.Community.Tendering.Models;
using System.ComponentModel.Design;
using System.ComponentModel.DataAnnotations;

#region custom usings
#endregion


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents the rendering controller for the PageRedirectionManagement page.
	/// </summary>
	public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>

	{
        #region Constructors
        #endregion


        #region Initialize Elements

		/// <summary>
        /// Initializes the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.PageRedirectionManagementControllerGenerated._selStatus"/>.
        /// </summary>
        public virtual void InitializeStatusElement()
        {
            // Because of this null guard, a second call leaves the existing select, its label and
            // its ViewData entry untouched.
            if (_selStatus == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the select gets neither.
                var stringWrapperEmpty = new StringValueWrapper("");
                var ctx = this;
                // Each entry in Model.RedirectionStatuss becomes an option whose text is the enum
                // name and whose value is its integer; a status whose integer is 2 gets Value "2".
                // An option is selected only when the criteria Status has a value equal to it, so
                // a null Status leaves no option selected.
                ctx._selStatus = new MVCViewSelect("Community.Tendering.PageRedirectionManagement.selStatus")
                {
					Controller = this,
					Id = "selStatus",
					Name = "selStatus",
					ValueNode = () => Model.SearchCriteria.Value.Status,
					HelpText = stringWrapperEmpty,
					Title = stringWrapperEmpty,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<RedirectionStatusValueNode, RedirectionStatusDataContract?>(Model.RedirectionStatuss, itemStatus =>    
						new MVCViewOption("Community.Tendering.RedirectionStatus." + itemStatus.Value){Text 
							= new StringValueWrapper(itemStatus.Value.ToString()), Value = new StringValueWrapper(((int)itemStatus.Value).ToString()), Selected = Model.SearchCriteria.Value.Status.HasValue && Model.SearchCriteria.Value.Status.Value.Equals(itemStatus.Value)}),
                   
				};

                // AddIfNew keeps the list free of duplicates when several elements need the same
                // code, which is the prefix of the option keys built above.
                IncludedScreenCodes.AddIfNew("Community.Tendering.RedirectionStatus");
                
				// The identifier pairs the Status node with the element name and the "Status"
				// label; storing it as the node's NodeId lets code holding the node find this
				// element.
				var identifieratoraA = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Status)
				{
				    Name = "selStatus",
				    Label = new StringValueWrapper("Status")
				};
				Model.SearchCriteria.Value.Status.NodeId = identifieratoraA;


				// The label takes the identifier's Label wrapper itself, so the label and the node
				// identifier share the same text object.
				var labelaA = new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.selStatus"){Id = "StatusLabel", Controller = this, Text = identifieratoraA.Label};
				_selStatus.AssociatedLabel = labelaA;

				// Views look the select up by this key, which matches its Id and Name.
				ViewData["selStatus"] = _selStatus;
            }
        }

		/// <summary>
        /// Initializes the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.PageRedirectionManagementControllerGenerated._btnGoButton"/>.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // Despite the variable name, this wrapper holds "Search" and serves as help text,
                // title and button text alike.
                var stringWrapperEmpty = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Tendering.PageRedirectionManagement.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = stringWrapperEmpty, Title = stringWrapperEmpty, Text = stringWrapperEmpty
				};

				// Only a format wrapper carries values; the plain wrapper set above skips this
				// block. Each value would become an entry with an empty Key and its value, or an
				// empty string when it has none, written as JSON into data-sentencevalues.
				if (_btnGoButton.Text is StringFormatValueWrapper)
				{
					var listValues = new List<object>();
					var value = _btnGoButton.Text as StringFormatValueWrapper;
					foreach (var item_wrapper in value.Values)
					{
					    listValues.Add(new {Key = string.Empty, Value = item_wrapper.HasValue == true ? item_wrapper.Value : string.Empty});
					}

					_btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listValues);
				}

                // A click sends an Ajax GET to QuickSearchAjax and blocks the form while it runs;
                // the search text is read from the text box when the click happens and is
                // URI-encoded, and displayAdvancedParams is always "false".
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
					AreaName = AREA_NAME,
					ControllerName = "PageRedirectionManagement",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// ToString runs when the button is built, so later changes to the
							// perspective or init action are not seen by requests from this
							// button.
							Name = "perspective", 
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
						},
						new MVCViewArgument
						{
					        Name="initAction",
					        Value = new StringValueWrapper(Model.InitAction.ToString()) 
						},
						new MVCViewArgument{
					        Name="allWords2Search",
					        Value = new MVCViewFormElementArgumentValue {Element = () => _txtAllWords2Search, AddEncodeUri = true} 
						},
						new MVCViewArgument
						{
						    Name="displayAdvancedParams", 
							Value = new StringValueWrapper("false")
						},
					}
                });
                ViewData["btnGoButton"] = _btnGoButton;
				// Runs only on the first build, after registration, with the same controller and
				// action that the click trigger calls.
				GetServiceActionConfiguration(new List<string> {"PageRedirectionManagement.QuickSearchAjax"}, _btnGoButton);
            }
        }



		#endregion
    }
}
