/*
 * Builds the view elements of a help-page search form: three text boxes bound to the search
 * criteria fields PageId, PageTitle and UrlForWiki, and a Search button. Each method creates its
 * element only while its backing field is still null, so it runs once per controller instance.
 * Each text box is linked to its model node through a node identifier that also carries the label
 * text, gets an attached label, and is stored in ViewData under its name. The button gets a click
 * trigger that calls QuickSearchAjax by Ajax GET with the current perspective, init action and the
 * all-words text box contents.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Help.Models;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementControllerGenerated :
        CommunityManagementControllerBase<HelpManagerManagementModel>
    {
        #region Constants


        #endregion
        #region Fields

        
        
        
        

        #endregion

        #region Properties



        #endregion
        #region Methods

        public virtual void InitializePageIdElement()
        {
            // Once _txtPageId is set, later calls return at once and keep the first element,
            // together with the model values it captured.
            if (_txtPageId == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the box has no help text
                // or tooltip.
                StringValueWrapper resources = new StringValueWrapper("");
                // ValueNode is a lambda that reads the PageId node each time it runs, while Value
                // takes the node as it is at this moment.
                _txtPageId = new MVCViewTextBox("Community.Help.HelpManagerManagement.txtPageId")
                {
                    Controller = this,
                    Id = "txtPageId",
                    Name = "txtPageId",
                    ValueNode = () => Model.SearchCriteria.Value.PageId,
                    HelpText = resources,
                    Title = resources,
                    Value = Model.SearchCriteria.Value.PageId,
                    MaxLength = 100,
                };
                // The identifier wraps the same PageId node and is then set as that node's NodeId,
                // linking the model node and the element name "txtPageId" in both directions.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PageId);
                nodeId.Name = "txtPageId";
                Model.SearchCriteria.Value.PageId.NodeId = nodeId;
                // This label wrapper is stored on the identifier and reused as the label's Text,
                // so both refer to the same object.
                nodeId.Label = new StringValueWrapper("Page Id");
                MVCViewLabel associatedLabel = new MVCViewLabel("Community.Help.HelpManagerManagementBulkAction.txtPageId")
                {
                    Id = "PageIdLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
                // The label is attached before the box goes into ViewData, so the view receives
                // both together.
                _txtPageId.AssociatedLabel = associatedLabel;
                // The ViewData key equals the element's Id and Name, so the view finds the element
                // under its form name.
                ViewData["txtPageId"] = _txtPageId;
            }
        }

        public virtual void InitializePageTitleElement()
        {
            // Same steps as for PageId, bound to PageTitle with the label "Page Title".
            if (_txtPageTitle == null)
            {
                StringValueWrapper resources = new StringValueWrapper("");
                _txtPageTitle = new MVCViewTextBox("Community.Help.HelpManagerManagement.txtPageTitle")
                {
                    Controller = this,
                    Id = "txtPageTitle",
                    Name = "txtPageTitle",
                    ValueNode = () => Model.SearchCriteria.Value.PageTitle,
                    HelpText = resources,
                    Title = resources,
                    Value = Model.SearchCriteria.Value.PageTitle,
                    MaxLength = 100,
                };
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PageTitle);
                nodeId.Name = "txtPageTitle";
                Model.SearchCriteria.Value.PageTitle.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Page Title");
                MVCViewLabel associatedLabel = new MVCViewLabel("Community.Help.HelpManagerManagementBulkAction.txtPageTitle")
                {
                    Id = "PageTitleLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
                _txtPageTitle.AssociatedLabel = associatedLabel;
                ViewData["txtPageTitle"] = _txtPageTitle;
            }
        }

        public virtual void InitializeUrlForWikiElement()
        {
            // Same steps as for PageId, bound to UrlForWiki with the label "URL for Wiki"; the
            // 100-character limit applies here too.
            if (_txtUrlForWiki == null)
            {
                StringValueWrapper resources = new StringValueWrapper("");
                _txtUrlForWiki = new MVCViewTextBox("Community.Help.HelpManagerManagement.txtUrlForWiki")
                {
                    Controller = this,
                    Id = "txtUrlForWiki",
                    Name = "txtUrlForWiki",
                    ValueNode = () => Model.SearchCriteria.Value.UrlForWiki,
                    HelpText = resources,
                    Title = resources,
                    Value = Model.SearchCriteria.Value.UrlForWiki,
                    MaxLength = 100,
                };
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UrlForWiki);
                nodeId.Name = "txtUrlForWiki";
                Model.SearchCriteria.Value.UrlForWiki.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("URL for Wiki");
                MVCViewLabel associatedLabel = new MVCViewLabel("Community.Help.HelpManagerManagementBulkAction.txtUrlForWiki")
                {
                    Id = "UrlForWikiLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
                _txtUrlForWiki.AssociatedLabel = associatedLabel;
                ViewData["txtUrlForWiki"] = _txtUrlForWiki;
            }
        }

        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // "Search" serves as the button's text, help text and title.
                StringValueWrapper resources = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Help.HelpManagerManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = resources,
                    Title = resources,
                    Text = resources,
                };
                // Runs only when the button text is a format wrapper: each of its values becomes a
                // pair with an empty key, and unset values become empty strings. For example,
                // values "a" and one with no value give ("", "a") and ("", "").
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                    {
                        sentenceValues.Add(new KeyValuePair<string, string> (string.Empty, value.HasValue ? value.Value : string.Empty));
                    }

                    // The pairs are serialized to JSON for an HTML attribute and put on the button
                    // as data-sentencevalues.
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger calls QuickSearchAjax in this area by GET over Ajax, with BlockForm
                // set to true.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "HelpManagerManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new []
                    {
                        new MVCViewArgument
                        {
                            // perspective and initAction are turned into fixed strings now, so
                            // later changes to Model.CurrentPerspective or Model.InitAction do not
                            // reach the trigger.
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
                            Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2Search, AddEncodeUri = true}
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new StringValueWrapper("false")
                        }
                    })
                });
                ViewData["btnGoButton"] = _btnGoButton;
                // The button is stored in ViewData first, then passed with the action key
                // "HelpManagerManagement.QuickSearchAjax" to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string> {"HelpManagerManagement.QuickSearchAjax"}, _btnGoButton);
            }
        }

        #endregion
    }
}
