/*
 * Lazily builds three search-form elements for the catalog team management screen and publishes
 * each into ViewData: an origin-side select, a yes/no team-default radio group, and a search
 * button. Each initializer works only while its backing field is null, so repeated calls reuse the
 * first instance. The select and radio group bind to nodes under Model.SearchCriteria.Value
 * through delegates, so they read the node's value when evaluated rather than at build time. Each
 * bound node also gets a node identifier and a label. The button sends an Ajax GET to
 * QuickSearchAjax. Model and its SearchCriteria must be populated before any of these run, since
 * they are dereferenced immediately.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    #region namespaces

    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Collections.Generic;
    using System;

    #endregion namespaces

    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        #region methods

        /// <summary>
        /// Creates the select once. It fills the options from Model.ProcedureOriginSides and marks
        /// the option that matches the current search criterion as selected.
        /// </summary>
        public virtual void InitializeOriginSideElement()
        {
            if (_selOriginSide is null)
            {
                // One shared empty wrapper serves as both help text and title.
                StringValueWrapper emptyStringValueWrapper = new StringValueWrapper(string.Empty);

                _selOriginSide = new MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.selOriginSide")
                {
                    Controller = this,
                    Id = "selOriginSide",
                    Name = "selOriginSide",
                    ValueNode = new Func<INode>(() => base.Model.SearchCriteria.Value.OriginSide),
                    HelpText = emptyStringValueWrapper,
                    Title = emptyStringValueWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down
                };

                // Each option's screen key and text use the enum name, and its posted value uses
                // the underlying integer. For example, a member whose underlying value is 2 posts
                // "2". An option is selected only when OriginSide has a value equal to that item's
                // value, so a null criterion selects nothing.
                _selOriginSide.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ProcedureOriginSideValueNode, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract?>(base.Model.ProcedureOriginSides,
                        itemOriginSide =>
                    {
                        return new MVCViewOption("Marketplace.ProcedureProfile.ProcedureOriginSide." + itemOriginSide.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemOriginSide.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemOriginSide.Value.Value).ToString()),
                            Selected = base.Model.SearchCriteria.Value.OriginSide.HasValue && base.Model.SearchCriteria.Value.OriginSide.Value.Equals(itemOriginSide.Value)
                        };
                    });

                // AddIfNew keeps the screen-code prefix used by the option keys from being
                // registered twice.
                base.IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureOriginSide");

                //OriginSide label
                MVCViewElementNodeIdentifier arrayIdentifier = null;
                arrayIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.OriginSide);
                arrayIdentifier.Name = "selOriginSide";
                base.Model.SearchCriteria.Value.OriginSide.NodeId = arrayIdentifier;
                arrayIdentifier.Label = new StringValueWrapper("OriginSide");

                // The label reuses the identifier's Label wrapper, so both show the same
                // "OriginSide" text.
                MVCViewLabel originSideLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.selOriginSide") { Id = "OriginSideLabel", Controller = this, Text = arrayIdentifier.Label };
                _selOriginSide.AssociatedLabel = originSideLabel;
                ViewData["selOriginSide"] = _selOriginSide;
                
            }
        }
        /// <summary>
        /// Creates the radio group once, bound to the TeamDefault search node, following the same
        /// pattern as the origin-side select.
        /// </summary>
        public virtual void InitializeTeamDefaultElement()
        {
            if (_rdbgTeamDefault is null)
            {
                StringValueWrapper emptyStringValueWrapper = new StringValueWrapper(string.Empty);

                _rdbgTeamDefault = new MVCViewRadioButtonGroup("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.rdbgTeamDefaultFalseText")
                {
                    Controller = this,
                    Id = "rdbgTeamDefault",
                    Name = "rdbgTeamDefault",
                    ValueNode = new Func<INode>(() => base.Model.SearchCriteria.Value.TeamDefault),
                    HelpText = emptyStringValueWrapper,
                    Title = emptyStringValueWrapper
                };

                // The boolean creator supplies the two options, shown as "Yes" and "No", for the
                // TeamDefault node. The last two arguments are the screen keys for the true and
                // false texts.
                _rdbgTeamDefault.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgTeamDefault, base.Model.SearchCriteria.Value.TeamDefault, new StringValueWrapper("Yes"), new StringValueWrapper("No"),
                    "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.rdbgTeamDefaultTrueText", "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.rdbgTeamDefaultFalseText");

                //Default label

                MVCViewElementNodeIdentifier arrayIdentifier = null;
                // The node-to-identifier link mirrors the one for OriginSide, here under the name
                // "rdbgTeamDefault" with the label "Default".
                arrayIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.TeamDefault);
                arrayIdentifier.Name = "rdbgTeamDefault";
                base.Model.SearchCriteria.Value.TeamDefault.NodeId = arrayIdentifier;
                arrayIdentifier.Label = new StringValueWrapper("Default");

                MVCViewLabel defaultLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.rdbgTeamDefault") { Id = "TeamDefaultLabel", Controller = this, Text = arrayIdentifier.Label };
                _rdbgTeamDefault.AssociatedLabel = defaultLabel;
                ViewData["rdbgTeamDefault"] = _rdbgTeamDefault;
            }
        }
        /// <summary>
        /// Creates the search button once, wires its click to QuickSearchAjax, and applies the
        /// service action configuration for that action. Perspective and initAction are converted
        /// to strings now, so they keep their build-time values. The catalog name and version pass
        /// the model nodes themselves. The free-text argument reads _txtAllWords2Search through a
        /// delegate, so that field is looked up when the trigger evaluates it, not here.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton is null)
            {
                // The single "Search" wrapper supplies the help text, the title and the visible
                // text.
                StringValueWrapper emptyStringValueWrapper = new StringValueWrapper("Search");

                _btnGoButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = emptyStringValueWrapper,
                    Title = emptyStringValueWrapper,
                    Text = emptyStringValueWrapper
                };
                // The double negation reduces to a plain type test, so this block runs only when
                // Text is a StringFormatValueWrapper.
                if (!(_btnGoButton.Text is StringFormatValueWrapper) == false)
                {
                    List<Object> sentencevalues = new List<Object>();

                    StringFormatValueWrapper stringFormatValueWrapper = _btnGoButton.Text as StringFormatValueWrapper;

                    foreach(var sentenceItem in stringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty IsVariable and its
                        // content. A value with no content becomes an empty string.
                        sentencevalues.Add(new { IsVariable = "", Content = sentenceItem.HasValue ? sentenceItem.Value : string.Empty });
                    }
                    // The list is serialized as JSON for an HTML attribute, so the page can read
                    // the sentence values from data-sentencevalues.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }

                //Trigger
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogTeamManagement",
                    ActionName = "QuickSearchAjax",
                    
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString()) },
                        new MVCViewArgument() { Name = "catalogName", Value = base.Model.SearchCriteria.Value.CatalogName },
                        new MVCViewArgument() { Name = "catalogVersion", Value = base.Model.SearchCriteria.Value.CatalogVersion },
                        new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri= true } },
                        new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
                    })
                });

                // The button is stored in ViewData before GetServiceActionConfiguration is called
                // with the "ProcedureProfileCatalogTeamManagement.QuickSearchAjax" key and the
                // same button instance.
                ViewData["btnGoButton"] = _btnGoButton;

                //ConfigureActionAjax
                this.GetServiceActionConfiguration(new List<String> { "ProcedureProfileCatalogTeamManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }

        #endregion methods
    }
}
