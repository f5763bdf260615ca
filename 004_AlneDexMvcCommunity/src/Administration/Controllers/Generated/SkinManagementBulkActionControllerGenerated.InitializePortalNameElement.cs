/*
 * Builds two view elements for the skin bulk-action search form, each only while its backing field
 * is still null, so repeated calls reuse the existing instance. The portal drop-down reads
 * Model.SearchCriteria.Value.PortalName and takes its options from Model.Portals. The search
 * button sends an AJAX GET to the QuickSearchAjax action with the current perspective, the init
 * action and the free-text search. Both methods need Model, including SearchCriteria.Value, to be
 * set before they run, and each stores its element in ViewData under the element's id.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {
        public virtual void InitializePortalNameElement()
        {
            var labelText = "Portal";
            // This guard makes the method idempotent: a second call leaves the existing select,
            // its label and the node id untouched.
            if (_selPortalName == null)
            {
                // One empty wrapper instance is shared as both help text and title, so neither
                // shows any text.
                StringValueWrapper emptyHelpVW = new StringValueWrapper("");
                _selPortalName = new MVCViewSelect("Community.Administration.SkinManagementBulkAction.selPortalName")
                {
                    Controller = this,
                    Id = "selPortalName",
                    Name = "selPortalName",
                    ValueNode = () => Model.SearchCriteria.Value.PortalName,
                    HelpText = emptyHelpVW,
                    Title = emptyHelpVW,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Up,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(
                        Model.Portals,
                        new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>(item => new MVCViewOption
                        {
                            Text = item.Value.Name,
                            Value = item.Value.Name,
                            Selected = this.Model.SearchCriteria.Value.PortalName.HasValue && Model.SearchCriteria.Value.PortalName.Value.Equals(item.Value.Name.Value)
                        }))
                };
                // The node identifier ties the PortalName value node to the element name
                // "selPortalName" and carries the "Portal" label. The label element below reuses
                // that same wrapper instance as its text.
                var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PortalName);
                nodeId.Name = "selPortalName";
                Model.SearchCriteria.Value.PortalName.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper(labelText);
                var lbl = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.selPortalName") { Id = "PortalNameLabel", Controller = this, Text = nodeId.Label };
                _selPortalName.AssociatedLabel = lbl;
                ViewData["selPortalName"] = _selPortalName;
            }
        }

        public virtual void InitializeGoButtonElement()
        {
            var labelText = "Search";
            if (_btnGoButton == null)
            {
                StringValueWrapper label = new StringValueWrapper(labelText);
                _btnGoButton = new MVCViewButton("Community.Administration.SkinManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = label,
                    Title = label,
                    Text = label
                };
                // This branch runs only when the text is a format wrapper. Each of its values
                // becomes an entry with an empty id and the value, or an empty string when the
                // value is missing, and the list is serialized into the data-sentencevalues
                // attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var stringValues = new System.Collections.Generic.List<object>();
                    var stringFormatValues = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValues.Values)
                    {
                        stringValues.Add(
                            new {
                                id = string.Empty,
                                value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                            }
                        );
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                // The perspective and initAction arguments are converted to strings here, so the
                // request carries the values the model had when the button was built, not values
                // set later.
                _btnGoButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SkinManagementBulkAction",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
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
                                    Element = () => _txtAllWords2Search,
                                    AddEncodeUri = true
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "displayAdvancedParams",
                                Value = new StringValueWrapper("false")
                            }
                        )
                    }
                );
                ViewData["btnGoButton"] = _btnGoButton;
                // This runs after the button is stored in ViewData and passes the service action
                // key for the same QuickSearchAjax action that the click trigger targets.
                GetServiceActionConfiguration(new string[] { "SkinManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
            }
        }
    }
}
