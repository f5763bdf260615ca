/*
 * Builds the view elements of a search form over page redirections: a title text box, two
 * date-time boxes for an active range, a status drop-down and a search button. Each initializer
 * creates its element only while the backing field is still null. It binds the element to the
 * matching SearchCriteria node of the model and writes a node identifier carrying the label text
 * back onto that node. It then attaches a label element that shares the same text wrapper and
 * stores the element in ViewData under its id. The model and its SearchCriteria value must be set
 * before any initializer runs, because every one of them dereferences both. The search button's
 * click trigger sends an Ajax GET to QuickSearchAjax with the perspective, the init action and the
 * contents of the all-words text box.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.DocumentsManager;

using StarterSTSLib;


using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;




using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
	{
        #region Constant Fields
        #endregion Constant Fields

        #region Protected Fields
        #endregion Protected Fields

        #region Public Properties

        #endregion Public Properties

        #region ViewElement initialization

        /// <summary>
        /// Creates the title text box on the first call; later calls find the field set and change
        /// neither it nor its ViewData entry. Help text and title share one wrapper whose text is
        /// empty, while the label shows "Title", and input is capped at 100 characters.
        /// </summary>
        public virtual void InitializeTitleElement()
        {
            if (this._txtTitle == null)
            {
                IValueWrapper<string> titleText = new StringValueWrapper("");
         
                this._txtTitle = new MVCViewTextBox("Community.Tendering.PageRedirectionManagementBulkAction.txtTitle")
                {
                    Controller = this,
                    Id = "txtTitle",
					Name = "txtTitle",
					ValueNode = (()=> Model.SearchCriteria.Value.Title), // Value property getter (no cast)
					HelpText = titleText, Title = titleText,
                    Value = Model.SearchCriteria.Value.Title,
                    MaxLength = 100
                };

                {
                    // The identifier wraps the Title node and is assigned back onto it, so the
                    // model node and the view element share the name "txtTitle". The label element
                    // below reuses nodeId.Label instead of a new wrapper, so the node and the
                    // visible label always show the same text object.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Title)
                    {
                        Name = "txtTitle",
                    };
                    Model.SearchCriteria.Value.Title.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("Title");

					
                    this._txtTitle.AssociatedLabel = new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.txtTitle")
                    {
                        Id = "TitleLabel",
                        Controller = this,
                        Text = nodeId.Label
                    };
                }

                // The ViewData key is the same string as Id, which lets a view fetch the element
                // by the id it renders with.
                ViewData["txtTitle"] = this._txtTitle;
            }
        }

        /// <summary>
        /// Follows the title box's pattern for the start of the active range; here help text, title
        /// and label all read "Active From".
        /// </summary>
        public virtual void InitializeActiveFromElement()
        {
            if (this._dtmbActiveFrom == null)
            {
                IValueWrapper<string> dtmbActiveFromText = new StringValueWrapper("Active From");
         
                this._dtmbActiveFrom = new MVCViewDateTimeBox("Community.Tendering.PageRedirectionManagementBulkAction.dtmbActiveFrom")
                {
                    Controller = this,
                    Id = "dtmbActiveFrom",
					Name = "dtmbActiveFrom",
					ValueNode = (()=> Model.SearchCriteria.Value.ActiveFrom), // Value property getter (no cast)
					HelpText = dtmbActiveFromText, Title = dtmbActiveFromText,
                    Value = Model.SearchCriteria.Value.ActiveFrom,
                };
				// ValidateWorkingHours is called once, with the element and the key
				// "Model_SearchCriteria_ActiveFrom", and its boolean result is wrapped as a fixed
				// value. A later change to the model therefore does not alter this flag on an
				// element that already exists.
				_dtmbActiveFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbActiveFrom, "Model_SearchCriteria_ActiveFrom"));
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ActiveFrom)
                    {
                        Name = "dtmbActiveFrom",
                    };
                    Model.SearchCriteria.Value.ActiveFrom.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("Active From");

					
                    this._dtmbActiveFrom.AssociatedLabel = new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.dtmbActiveFrom")
                    {
                        Id = "ActiveFromLabel",
                        Controller = this,
                        Text = nodeId.Label
                    };
                }

                ViewData["dtmbActiveFrom"] = this._dtmbActiveFrom;
            }
        }

        /// <summary>
        /// Mirrors the Active From box for the end of the range, using the text "ActiveUntil" for
        /// help text, title and label alike.
        /// </summary>
        public virtual void InitializeActiveUntilElement()
        {
            if (this._dtmbActiveUntil == null)
            {
                IValueWrapper<string> dtmbActiveUntilText = new StringValueWrapper("ActiveUntil");
         
                this._dtmbActiveUntil = new MVCViewDateTimeBox("Community.Tendering.PageRedirectionManagementBulkAction.dtmbActiveUntil")
                {
                    Controller = this,
                    Id = "dtmbActiveUntil",
					Name = "dtmbActiveUntil",
					ValueNode = (()=> Model.SearchCriteria.Value.ActiveUntil), // Value property getter (no cast)
					HelpText = dtmbActiveUntilText, Title = dtmbActiveUntilText,
                    Value = Model.SearchCriteria.Value.ActiveUntil,
                };
				// The key follows the same Model_SearchCriteria_ plus property name form as the
				// Active From box, here ending in ActiveUntil.
				_dtmbActiveUntil.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbActiveUntil, "Model_SearchCriteria_ActiveUntil"));
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ActiveUntil)
                    {
                        Name = "dtmbActiveUntil",
                    };
                    Model.SearchCriteria.Value.ActiveUntil.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("ActiveUntil");

					
                    this._dtmbActiveUntil.AssociatedLabel = new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.dtmbActiveUntil")
                    {
                        Id = "ActiveUntilLabel",
                        Controller = this,
                        Text = nodeId.Label
                    };
                }

                ViewData["dtmbActiveUntil"] = this._dtmbActiveUntil;
            }
        }

        /// <summary>
        /// Builds the status drop-down from Model.RedirectionStatuss, with the menu opening upward
        /// and LoadMSDropdownScript set to false.
        /// </summary>
        public virtual void InitializeStatusElement()
        {
            if (this._selStatus == null)
            {
                IValueWrapper<string> selStatusText = new StringValueWrapper("");
         
                // Each option gets the screen code "Community.Tendering.RedirectionStatus." plus
                // the enum member's name, shows that name as its text and posts the member's
                // integer value. For example, a member whose underlying value is 2 posts "2". An
                // option is selected only when the criteria Status has a value equal to that
                // member, so a null Status leaves every option unselected. The shared screen code
                // prefix is then added to IncludedScreenCodes through AddIfNew, so repeated calls
                // do not duplicate it.
                this._selStatus = new MVCViewSelect("Community.Tendering.PageRedirectionManagementBulkAction.selStatus")
                {
                    Controller = this,
                    Id = "selStatus",
					Name = "selStatus",
					ValueNode = (()=> Model.SearchCriteria.Value.Status), // Value property getter (no cast)
					HelpText = selStatusText, Title = selStatusText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Up,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<RedirectionStatusValueNode, RedirectionStatusDataContract?>(Model.RedirectionStatuss, new MVCViewOptionCreator<RedirectionStatusValueNode>(itemStatus => 
                        new MVCViewOption("Community.Tendering.RedirectionStatus." + itemStatus.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemStatus.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemStatus.Value).ToString()),
                            Selected = (Model.SearchCriteria.Value.Status.HasValue) && (Model.SearchCriteria.Value.Status.Value.Equals(itemStatus.Value))
                        })),
                };

                //Include used screen codes
                IncludedScreenCodes.AddIfNew("Community.Tendering.RedirectionStatus");

                {
                    // Same node-identifier and label wiring as the other fields, with the label
                    // text "Status" while help text and title stay empty.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Status)
                    {
                        Name = "selStatus",
                    };
                    Model.SearchCriteria.Value.Status.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("Status");

					
                    this._selStatus.AssociatedLabel = new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.selStatus")
                    {
                        Id = "StatusLabel",
                        Controller = this,
                        Text = nodeId.Label
                    };
                }

                ViewData["selStatus"] = this._selStatus;
            }
        }

        /// <summary>
        /// Creates the search button once, with "Search" as its text, help text and title.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (this._btnGoButton == null)
            {
                IValueWrapper<string> buttonText = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("Community.Tendering.PageRedirectionManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText
                };

                // Only when the button text is a StringFormatValueWrapper are its format values
                // serialized. Each value becomes an entry with an empty nodeName and its value, or
                // an empty string when it has none. The list is written to the data-sentencevalues
                // attribute in HTML-attribute-safe JSON.
                if (this._btnGoButton.Text is StringFormatValueWrapper)
                {
                    var stringValues = new List<object>();
                    var sfvw = this._btnGoButton.Text as StringFormatValueWrapper;
                    foreach (var itemVal in sfvw.Values)
                    {
                        stringValues.Add(new
                        {
                            nodeName = string.Empty,
                            ActualValue = itemVal.HasValue ? itemVal.Value : string.Empty
                        });
                    }

                    this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
                }

                // The trigger is appended to the button's existing OnClick collection rather than
                // replacing it. It calls QuickSearchAjax on this controller in the same area by
                // Ajax GET and blocks the form while the call runs.
                var goUri = this._btnGoButton.OnClick;
                goUri.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = PageRedirectionManagementBulkActionControllerGenerated.AREA_NAME,
                    ControllerName = "PageRedirectionManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] {
                    new MVCViewArgument
                    {
                        // Perspective and init action are turned into strings now, at
                        // initialization, so they reflect the model as it stands when the button
                        // is built.
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => this._txtAllWords2Search,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "displayAdvancedParams",
                        Value = new StringValueWrapper("false")
                    }
                    })
                });

                // The button is stored in ViewData before the service action configuration is
                // requested for it.
                ViewData["btnGoButton"] = this._btnGoButton;

                // The service action name is the controller name joined to QuickSearchAjax, the
                // same pair the click trigger targets.
                this.GetServiceActionConfiguration(new[] { "PageRedirectionManagementBulkAction.QuickSearchAjax" }, this._btnGoButton);
            }
        }

        #endregion ViewElement initialization
    }
}
