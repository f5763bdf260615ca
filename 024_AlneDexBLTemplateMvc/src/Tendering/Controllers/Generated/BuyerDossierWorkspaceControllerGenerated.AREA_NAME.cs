/*
 * Builds the view-element tree for the buyer dossier workspace page: a simple search box with its
 * go button, an advanced search link, a folder-filter include and an advanced search form. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * reuse one instance. Container initializers create themselves first, then call each child
 * initializer and add the child to their ChildElements, so one call builds a whole subtree. A
 * child's ParentElement takes whatever its container field holds at that moment. The filter div
 * and the advanced search form are also published into ViewData.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // <BaseClassDefinition>
    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel>
    {
    // </BaseClassDefinition>
        // <AreaName>
        
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Returns the same constant that the click triggers below use as their AreaName, so
        /// routing and the area name cannot drift apart.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        // </AreaName>
        
        // <ControllerName>
        
        public override string ControllerName
        {
            // This literal is repeated in every trigger's ControllerName and in the service action
            // keys, so renaming the controller means changing all of them together.
            get
            {
                return "BuyerDossierWorkspace";
            }
        }
        
        // </ControllerName>
        
        // <PageElementsDefinition>
        
        protected MVCViewDiv _divSearchDivWrapper;
        
        protected MVCViewDiv _divSearchDiv;
        
        protected MVCViewTextBox _txtSimpleSearchInput;
        
        protected MVCViewButton _btnSimpleSearchGo;
        
        protected MVCViewDiv _divAdvancedSearchLinkDiv;
        
        protected MVCViewLink _lnkAdvancedSearchLink;
        
        protected MVCViewDiv _divFilterDossierDiv;
        
        /// <summary>
        /// Hosts FolderFiltersController with its own FolderFiltersModel, whose model is produced
        /// from this controller's BuyerDossierWorkspaceModel by the creator assigned in
        /// InitializeFolderFiltersElement.
        /// </summary>
        protected MVCViewInclude<FolderFiltersController, FolderFiltersModel, BuyerDossierWorkspaceModel> _incFolderFilters;
        protected MVCViewForm _frmAdvancedSearchForm;
        
        protected MVCViewDiv _divSeparator;
        
        protected MVCViewSpan _spnSeparatorSpn;
        
        protected MVCViewDiv _divAdvancedSearchDiv;
        
        protected MVCViewDiv _divAdvancedSearchActionsDiv;
        
        // </PageElementsDefinition>
        
        // <ViewElementsInitializer>
        
        // <SimpleSearchInputInitialization>
        
        public virtual void InitializeSimpleSearchInputElement()
        {
            // The null guard makes the initializer idempotent: a second call keeps the existing
            // text box and does not add the keypress attribute again.
            if (_txtSimpleSearchInput == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper defaultWrapper = new StringValueWrapper("");
                // ParentElement is read from _divSearchDiv now, so it stays null unless that div
                // is assigned before this runs. The onkeypress handler passes the literal
                // 'btnSimpleSearchGo', which must keep matching the go button's Id.
                this._txtSimpleSearchInput = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierWorkspace.txtSimpleSearchInput")
                {
                    Controller = this, 
                    
                    Id = "txtSimpleSearchInput", 
                    Name = "null", 
                    CssClass = "SearchBox",
            ParentElement = _divSearchDiv, 
                    
                    HelpText = defaultWrapper,
                    Title = defaultWrapper,
                    MaxLength = 80,
                };_txtSimpleSearchInput.AddAttributes[new StringValueWrapper("onkeypress")] = new StringValueWrapper("onKeyPressed(event, 'btnSimpleSearchGo');");
            }
        }
        
        // </SimpleSearchInputInitialization>
        
        // <SimpleSearchGoInitialization>
        
        public virtual void InitializeSimpleSearchGoElement()
        {
            // The button has no text; only its CSS class and click trigger give it behaviour.
            if (_btnSimpleSearchGo == null)
            {
                this._btnSimpleSearchGo = new MVCViewButton
                {
                    Controller = this, 
                    
                    Id = "btnSimpleSearchGo", 
                    CssClass = "VortalSearchInsideButton",
            ParentElement = _divSearchDiv
                    
                };
                // Text is set after construction, so the type check below inspects this wrapper.
                _btnSimpleSearchGo.Text = new StringValueWrapper("");
                // Only format wrappers carry Values; for them each value is serialized into a
                // data-sentencevalues attribute. A plain wrapper skips the block and adds no
                // attribute.
                if(_btnSimpleSearchGo.Text is StringFormatValueWrapper) 
                {
                    var listSentences = new List<object>();
                    var formatText = _btnSimpleSearchGo.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Key, and a value without
                    // HasValue becomes an empty string. For example values "A" and an unset one
                    // give [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach(var value in formatText.Values)
                    {
                        listSentences.Add(new
                        {
                            Key = string.Empty,                    
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnSimpleSearchGo.Attributes["data-sentencevalues"] = listSentences.SerializeToHtmlAttribute();
                }
                // Clicking sends an AJAX GET to ExecuteSimpleSearch in this area and controller,
                // blocking the form. The inputText argument is read from the text box through a
                // lambda, so the field is looked up when the trigger is resolved rather than now,
                // and the value is URI-encoded.
                _btnSimpleSearchGo.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkspace",
                    ActionName = "ExecuteSimpleSearch",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument(){Name = "inputText", Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _txtSimpleSearchInput,
                            AddEncodeUri = true
                        }}
                    )
                });
                // The service action key follows the "Controller.Action" pattern of the trigger
                // above and must be kept in step with it.
                GetServiceActionConfiguration(new List<string>{"BuyerDossierWorkspace.ExecuteSimpleSearch"}, _btnSimpleSearchGo);
            }
        }
        
        // </SimpleSearchGoInitialization>
        
        // <AdvancedSearchLinkDivInitialization>
        
        public virtual void InitializeAdvancedSearchLinkDivElement()
        {
            if (_divAdvancedSearchLinkDiv == null)
            {
                // The div is assigned before its child initializer runs, so the link picks it up
                // as its ParentElement.
                this._divAdvancedSearchLinkDiv = new MVCViewDiv
                {
                    Controller = this, 
                    
                    Id = "divAdvancedSearchLinkDiv", 
                    CssClass = "TextAlignCenter",
            ParentElement = _divSearchDivWrapper
                    
                };
                // Each container starts with a new, empty child collection before its children are
                // added.
                _divAdvancedSearchLinkDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdvancedSearchLinkElement();
                _divAdvancedSearchLinkDiv.ChildElements.Add(_lnkAdvancedSearchLink);
            }
        }
        
        public virtual void InitializeAdvancedSearchLinkElement()
        {
            if (_lnkAdvancedSearchLink == null)
            {
                // One wrapper with the same caption serves as HelpText, Title and initial Text.
                StringValueWrapper defaultWrapper = new StringValueWrapper("Advanced Search");
                this._lnkAdvancedSearchLink = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.lnkAdvancedSearchLink")
                {
                    Controller = this, 
                    
                    Id = "lnkAdvancedSearchLink", 
                    CssClass = "VortalBlueButton",    Alt = new StringValueWrapper("Advanced Search"),
                    ParentElement = _divAdvancedSearchLinkDiv, 
                    
                    HelpText = defaultWrapper,
                    Title = defaultWrapper,
                    Text = defaultWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Text is replaced by a fresh wrapper with the same caption, and the format check
                // below tests this replacement.
                _lnkAdvancedSearchLink.Text = new StringValueWrapper("Advanced Search");
                if(_lnkAdvancedSearchLink.Text is StringFormatValueWrapper) 
                {
                    var listSentences = new List<object>();
                    var formatText = _lnkAdvancedSearchLink.Text as StringFormatValueWrapper;
                    foreach(var value in formatText.Values)
                    {
                        listSentences.Add(new
                        {
                            Key = string.Empty,                    
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _lnkAdvancedSearchLink.Attributes["data-sentencevalues"] = listSentences.SerializeToHtmlAttribute();
                }
                // Unlike the search button, the argument is the constant true, so this link only
                // ever requests that the advanced search be shown.
                _lnkAdvancedSearchLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkspace",
                    ActionName = "ChangeAdvancedSearchVisibility",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument(){Name = "showAdvancedSearch", Value = new BooleanValueWrapper(true)}
                    )
                });
                // Registers the ChangeAdvancedSearchVisibility action key for the link, matching
                // the trigger's controller and action names.
                GetServiceActionConfiguration(new List<string>{"BuyerDossierWorkspace.ChangeAdvancedSearchVisibility"}, _lnkAdvancedSearchLink);
            }
        }
        
        // </AdvancedSearchLinkDivInitialization>
        
        // <FilterDossierDivInitialization>
        
        public virtual void InitializeFilterDossierDivElement()
        {
            if (_divFilterDossierDiv == null)
            {
                // No ParentElement is set: this div is a top-level container that the view takes
                // from ViewData.
                this._divFilterDossierDiv = new MVCViewDiv
                {
                    Controller = this, 
                    
                    Id = "divFilterDossierDiv", 
                    CssClass = "TopDiv"
                    
                   };
                // The include is built by its initializer before being added, so the collection
                // holds a non-null element.
                _divFilterDossierDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFolderFiltersElement();
                _divFilterDossierDiv.ChildElements.Add(_incFolderFilters);
                // The ViewData key equals the element Id; the view must use the same key to find
                // the div.
                ViewData["divFilterDossierDiv"] = _divFilterDossierDiv;
            }
        }
        
        public virtual void InitializeFolderFiltersElement()
        {
            if (_incFolderFilters == null)
            {
                // The include is built with an empty string argument and renders into the element
                // named by RenderElementId.
                this._incFolderFilters = new MVCViewInclude<FolderFiltersController, FolderFiltersModel, BuyerDossierWorkspaceModel>("")
                {
                    Controller = this, 
                    
                    Id = "incFolderFilters",     Name = "null",
                    ParentElement = _divFilterDossierDiv, 
                    
                    RenderElementId = "RenderElement",
                };
                // The model creator receives this controller's Model as it is when the include is
                // initialized, so Model must be available before InitializeFilterDossierDivElement
                // is called.
                _incFolderFilters.ModelCreator = new BuyerDossierWorkspaceFolderFiltersModelCreator(Model);
            }
        }
        
        // </FilterDossierDivInitialization>
        
        // <AdvancedSearchFormInitialization>
        
        public virtual void InitializeAdvancedSearchFormElement()
        {
            // The form is assigned before its children are built, so each child can take it as
            // parent.
            if (_frmAdvancedSearchForm == null)
            {
                this._frmAdvancedSearchForm = new MVCViewForm
                {
                    Controller = this, 
                    
                    Id = "frmAdvancedSearchForm"
                    
                   };
                // The order of the Add calls fixes the render order: separator, advanced search
                // div, then the actions div.
                _frmAdvancedSearchForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSeparatorElement();
                _frmAdvancedSearchForm.ChildElements.Add(_divSeparator);
                InitializeAdvancedSearchDivElement();
                _frmAdvancedSearchForm.ChildElements.Add(_divAdvancedSearchDiv);
                InitializeAdvancedSearchActionsDivElement();
                _frmAdvancedSearchForm.ChildElements.Add(_divAdvancedSearchActionsDiv);
                // Like the filter div, the finished form is published under its own Id as the
                // ViewData key.
                ViewData["frmAdvancedSearchForm"] = _frmAdvancedSearchForm;
            }
        }
        
        // </AdvancedSearchFormInitialization>
        
        // <SeparatorInitialization>
        
        public virtual void InitializeSeparatorElement()
        {
            if (_divSeparator == null)
            {
                // ParentElement is read from _frmAdvancedSearchForm; calling this initializer on
                // its own before the form exists leaves the parent null.
                this._divSeparator = new MVCViewDiv
                {
                    Controller = this, 
                    
                    Id = "divSeparator", 
                    CssClass = "SeparatorDiv",
            ParentElement = _frmAdvancedSearchForm
                    
                };
                _divSeparator.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSeparatorSpnElement();
                _divSeparator.ChildElements.Add(_spnSeparatorSpn);
            }
        }
        
        public virtual void InitializeSeparatorSpnElement()
        {
            if (_spnSeparatorSpn == null)
            {
                // The span's text is a single "." shown with the FontSize0 class; the same wrapper
                // fills HelpText and Title.
                StringValueWrapper defaultWrapper = new StringValueWrapper(".");
                this._spnSeparatorSpn = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspace.spnSeparatorSpn")
                {
                    Controller = this, 
                    
                    Id = "spnSeparatorSpn", 
                    CssClass = "FontSize0",
            ParentElement = _divSeparator, 
                    
                    HelpText = defaultWrapper,
                    Title = defaultWrapper,
                    Text = defaultWrapper,
                };
                // Unlike the button and the link, Text is not reassigned, so this check tests the
                // wrapper set in the initializer.
                if(_spnSeparatorSpn.Text is StringFormatValueWrapper) 
                {
                    var listSentences = new List<object>();
                    var formatText = _spnSeparatorSpn.Text as StringFormatValueWrapper;
                    foreach(var value in formatText.Values)
                    {
                        listSentences.Add(new
                        {
                            Key = string.Empty,                    
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _spnSeparatorSpn.Attributes["data-sentencevalues"] = listSentences.SerializeToHtmlAttribute();
                }
            }
        }
        
        // </SeparatorSpnInitialization>
        // </ViewElementsInitializer>
        
    }
}
