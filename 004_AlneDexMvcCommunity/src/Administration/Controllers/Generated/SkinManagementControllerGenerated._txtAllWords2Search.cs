/*
 * Builds the portal dropdown and the Go search button for the skin management administration view,
 * each once per controller instance, and binds them to the model's search criteria. Each
 * initializer creates its element only while the backing field is null, wires it to model value
 * nodes, and stores it in ViewData under the element's Name. The button's click posts an AJAX
 * request to QuickSearchAjax. That request carries the current perspective, the init action, the
 * value of the all-words text box and a fixed displayAdvancedParams of false.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.Translator.Services;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;

 
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{  
    public abstract partial class  SkinManagementControllerGenerated  : CommunityManagementControllerBase<SkinManagementModel> 
    {
        
        #region :: Declared elements - properties ::
        /// <summary>
        /// Holds the search text box whose value the Go button sends as allWords2Search; the button
        /// reads this field through a delegate, so it uses whatever element the field holds when
        /// that delegate is invoked.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewSelect _selPortalName;
        protected MVCViewButton _btnGoButton;
        #endregion


        #region :: Replaceable descriptors ::
        #endregion

        #region :: InitializePortalNameElement ::

        /// <summary>
        /// Binds the dropdown's value to SearchCriteria.PortalName and fills its options from
        /// Model.Portals.
        /// </summary>
        public virtual void InitializePortalNameElement()
        {
            // The null check makes repeated calls no-ops, so the first call's element, options and
            // ViewData entry stay in place.
            if(_selPortalName == null)
            {
                StringValueWrapper defaultTooltip = new StringValueWrapper("");
                var ctx = this;
                _selPortalName = new MVCViewSelect("Community.Administration.SkinManagement.selPortalName")
                {
                    Controller = this,
                    Id = "selPortalName",
                    Name = "selPortalName",
                    ValueNode = () => this.Model.SearchCriteria.Value.PortalName,
                    HelpText = defaultTooltip,
                    Title = defaultTooltip,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                };
                // Each portal yields one option whose text and value are both the portal name; an
                // option is selected only when PortalName has a value equal to that name, so a
                // null criterion leaves every option unselected.
                _selPortalName.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(ctx.Model.Portals,
                    new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>((item)=> new MVCViewOption()
                    {
                        Text = item.Value.Name,
                        Value = item.Value.Name,
                        Selected = ((this.Model.SearchCriteria.Value.PortalName.HasValue && this.Model.SearchCriteria.Value.PortalName.Value.Equals(item.Value.Name.Value))),
                    }));
                
                MVCViewElementNodeIdentifier elementNodeIdentifier = null;
                // The identifier links the criteria node to the element name "selPortalName" and
                // carries the "Portal" label text that the associated label displays.
                elementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.PortalName);
                elementNodeIdentifier.Name = _selPortalName.Name;
                this.Model.SearchCriteria.Value.PortalName.NodeId = elementNodeIdentifier;
                elementNodeIdentifier.Label = new StringValueWrapper("Portal");
                var lblPortalNameLabel = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.selPortalName")
                {Id="PortalNameLabel",Controller=this,Text=elementNodeIdentifier.Label};
                _selPortalName.AssociatedLabel = lblPortalNameLabel;
                // Registering under the Name makes ViewData["selPortalName"] the same instance the
                // view renders.
                ViewData[_selPortalName.Name] = _selPortalName;
            }
        }
        #endregion


        #region :: InitializeGoButtonElement ::

        public virtual void InitializeGoButtonElement()
        {
            // The tooltip wrapper "Search" also serves as the button caption.
            if(_btnGoButton == null)
            {
                StringValueWrapper defaultTooltip = new StringValueWrapper("Search");
                var ctx = this;
                _btnGoButton = new MVCViewButton("Community.Administration.SkinManagement.btnGoButton")
                {
                    Controller = this,
                    Id="btnGoButton",
                    Name="btnGoButton",
                    CssClass= "btn btn-main btn-sm",
                    HelpText = defaultTooltip,
                    Title = defaultTooltip,
                    Text = defaultTooltip,
                };
                // This branch runs only when the caption is a format wrapper; each format value
                // becomes an entry with empty Text and its value as HighlightedText, or an empty
                // string when the value is absent.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var searchString = new List<dynamic>();
                    var leftAndRightTextWrapper = (_btnGoButton.Text as StringFormatValueWrapper);
                    foreach (var item in leftAndRightTextWrapper.Values)
                    {
                        searchString.Add(new { Text = string.Empty, HighlightedText = item.HasValue ? item.Value : string.Empty});
                    }
                    // The entries are serialized into the data-sentencevalues HTML attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(searchString);
                }

                // The enums are sent as integer strings, so a perspective with underlying value 2
                // is posted as "2". The text box value is read through a lambda with AddEncodeUri
                // set, so it is URI-encoded.
                _btnGoButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SkinManagement",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm=true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(((int)this.Model.CurrentPerspective).ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(((int)this.Model.InitAction).ToString()) },
                        new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue
                        {
                          Element = () => _txtAllWords2Search,
                          AddEncodeUri=true
                        } },
                        new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
                        )
                    }
                );  
                ViewData[_btnGoButton.Name] = _btnGoButton;
                // Passes the button to GetServiceActionConfiguration together with the
                // "SkinManagement.QuickSearchAjax" action key, after the button has been stored in
                // ViewData.
                GetServiceActionConfiguration(new List<string> { "SkinManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }
        #endregion



    }
}
