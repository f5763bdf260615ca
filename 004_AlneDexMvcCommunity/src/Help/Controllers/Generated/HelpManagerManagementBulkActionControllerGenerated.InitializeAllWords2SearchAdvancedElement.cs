/*
 * Builds, once each, the view elements of a search form: four text boxes bound to fields of
 * Model.SearchCriteria.Value, and a search button. Each text box method checks its backing field
 * for null and creates the box with a value delegate and an initial value taken from the same
 * model field. It then stores the box, attaches a named node identifier to that model field as its
 * NodeId, builds a label element that shares the identifier's label text, and publishes the box in
 * ViewData under its id. The button method wires a GET Ajax call to QuickSearchAjax, and one of
 * that call's arguments reads the _txtAllWords2Search field through a delegate rather than any box
 * built here.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionModel>
    {
        /// <summary>
        /// Does its work only while _txtAllWords2SearchAdvanced is null, so repeated calls leave
        /// ViewData, the NodeId and the label untouched once the box exists.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
                if (this._txtAllWords2SearchAdvanced == null)
                {
                // One empty wrapper instance is used as both HelpText and Title, so both
                // properties refer to the same object.
                var valAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
               var _txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Help.HelpManagerManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () =>
                    { 
                        return Model.SearchCriteria.Value.AllWords2Search;
                    }, HelpText = valAllWords2SearchAdvanced, Title = valAllWords2SearchAdvanced,
                        Value = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80
                };
                // The field is set before the node identifier and label are built, so if a later
                // step throws, the null guard keeps any later call from rebuilding the box or
                // finishing those steps.
                this._txtAllWords2SearchAdvanced = _txtAllWords2SearchAdvanced;
                // The identifier wraps the model field and is then stored back on that same field
                // as NodeId, linking the model value to the element name
                // "txtAllWords2SearchAdvanced".
                var txtAllWords2SearchAdvancedNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                txtAllWords2SearchAdvancedNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedNodeIdentifier;
                
                txtAllWords2SearchAdvancedNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");

                var AllWords2SearchAdvancedLabel=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Help.HelpManagerManagementBulkAction.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = txtAllWords2SearchAdvancedNodeIdentifier.Label };
                // Attaching the label to the box is the only place the label element is kept,
                // since it is not put into ViewData.
                _txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchAdvancedLabel;

                // The ViewData key equals the box's Id and Name, so views find the element by its
                // id.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
                
                }
                
        }
            /// <summary>
            /// Same steps as the advanced words box, for the PageId search field, guarded by
            /// _txtPageId and limited to 100 characters.
            /// </summary>
            public virtual void InitializePageIdElement()
            {
                    if (this._txtPageId == null)
                    {
                        var valPageId = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                       var _txtPageId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Help.HelpManagerManagementBulkAction.txtPageId")
                        {
                            Controller = this,
                            Id = "txtPageId",
                            Name = "txtPageId",
                            ValueNode = () =>
                            { 
                                return Model.SearchCriteria.Value.PageId;
                            }, HelpText = valPageId, Title = valPageId,
                                Value = Model.SearchCriteria.Value.PageId,
                                MaxLength = 100
                        };
                        this._txtPageId = _txtPageId;
                        // Links Model.SearchCriteria.Value.PageId to the element name "txtPageId"
                        // through the identifier stored as its NodeId.
                        var txtPageIdNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PageId);
                        txtPageIdNodeIdentifier.Name = "txtPageId";
                        Model.SearchCriteria.Value.PageId.NodeId = txtPageIdNodeIdentifier;
                        
                        txtPageIdNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Page Id");

                        var PageIdLabel=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Help.HelpManagerManagementBulkAction.txtPageId") { Id = "PageIdLabel", Controller = this, Text = txtPageIdNodeIdentifier.Label };
                        _txtPageId.AssociatedLabel = PageIdLabel;

                        ViewData["txtPageId"] = _txtPageId;
                        
                    }
                    
            }
            /// <summary>
            /// Same steps for the PageTitle search field, guarded by _txtPageTitle.
            /// </summary>
            public virtual void InitializePageTitleElement()
            {
                    if (this._txtPageTitle == null)
                    {
                        var valPageTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                       var _txtPageTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Help.HelpManagerManagementBulkAction.txtPageTitle")
                        {
                            Controller = this,
                            Id = "txtPageTitle",
                            Name = "txtPageTitle",
                            ValueNode = () =>
                            { 
                                return Model.SearchCriteria.Value.PageTitle;
                            }, HelpText = valPageTitle, Title = valPageTitle,
                                Value = Model.SearchCriteria.Value.PageTitle,
                                MaxLength = 100
                        };
                        this._txtPageTitle = _txtPageTitle;
                        // The identifier is named after the element and stored on the PageTitle
                        // model field as its NodeId.
                        var txtPageTitleNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PageTitle);
                        txtPageTitleNodeIdentifier.Name = "txtPageTitle";
                        Model.SearchCriteria.Value.PageTitle.NodeId = txtPageTitleNodeIdentifier;
                        
                        txtPageTitleNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Page Title");

                        var PageTitleLabel=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Help.HelpManagerManagementBulkAction.txtPageTitle") { Id = "PageTitleLabel", Controller = this, Text = txtPageTitleNodeIdentifier.Label };
                        _txtPageTitle.AssociatedLabel = PageTitleLabel;

                        ViewData["txtPageTitle"] = _txtPageTitle;
                        
                    }
                    
            }
            /// <summary>
            /// Same steps for the UrlForWiki search field, guarded by _txtUrlForWiki.
            /// </summary>
            public virtual void InitializeUrlForWikiElement()
            {
                    if (this._txtUrlForWiki == null)
                    {
                        var valUrlForWiki = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                       var _txtUrlForWiki = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Help.HelpManagerManagementBulkAction.txtUrlForWiki")
                        {
                            Controller = this,
                            Id = "txtUrlForWiki",
                            Name = "txtUrlForWiki",
                            ValueNode = () =>
                            { 
                                return Model.SearchCriteria.Value.UrlForWiki;
                            }, HelpText = valUrlForWiki, Title = valUrlForWiki,
                                Value = Model.SearchCriteria.Value.UrlForWiki,
                                MaxLength = 100
                        };
                        this._txtUrlForWiki = _txtUrlForWiki;
                        // The identifier is named after the element and stored on the UrlForWiki
                        // model field as its NodeId.
                        var txtUrlForWikiNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UrlForWiki);
                        txtUrlForWikiNodeIdentifier.Name = "txtUrlForWiki";
                        Model.SearchCriteria.Value.UrlForWiki.NodeId = txtUrlForWikiNodeIdentifier;
                        
                        txtUrlForWikiNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("URL for Wiki");

                        var UrlForWikiLabel=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Help.HelpManagerManagementBulkAction.txtUrlForWiki") { Id = "UrlForWikiLabel", Controller = this, Text = txtUrlForWikiNodeIdentifier.Label };
                        _txtUrlForWiki.AssociatedLabel = UrlForWikiLabel;

                        ViewData["txtUrlForWiki"] = _txtUrlForWiki;
                        
                    }
                    
            }
            /// <summary>
            /// Builds the search button once, while _btnGoButton is null, and assigns it straight
            /// to the field instead of using a local first.
            /// </summary>
            public virtual void InitializeGoButtonElement()
            {
                    if (this._btnGoButton == null)
                    {
                        // The single "Search" wrapper serves as HelpText, Title and Text of the
                        // button.
                        var valSearch = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                        this._btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Help.HelpManagerManagementBulkAction.btnGoButton")
                        {
                            Controller = this,
                            Id = "btnGoButton",
                            CssClass = "btn btn-main btn-sm", HelpText = valSearch, Title = valSearch, Text = valSearch
                        };
                      
                        // This branch depends on the runtime type of Text and runs only when it is
                        // a StringFormatValueWrapper.
                        if (_btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                        {
                            var btnGoButtonStringValuesCollection = new System.Collections.Generic.List<object>();
                            var valuesFormattedString = _btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in valuesFormattedString.Values)
                            {
                                // Each format value becomes an entry with an empty name; a value
                                // with HasValue false is written as an empty string, so the list
                                // has exactly one entry per item in Values.
                                btnGoButtonStringValuesCollection.Add(new { name = string.Empty , value = formatValue.HasValue ? formatValue.Value : string.Empty});
                            }
                            // The pairs are serialized into the data-sentencevalues HTML attribute
                            // of the button.
                            _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnGoButtonStringValuesCollection);                                  
                        }

                        // The trigger is added to the OnClick collection, so any triggers already
                        // in it stay in place.
                        _btnGoButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "HelpManagerManagementBulkAction",
                            ActionName = "QuickSearchAjax",
                            UseAjax = true,
                            BlockForm = true,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()), },
    							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()), },
    							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () =>
    							{ 
    								// The delegate returns the _txtAllWords2Search field at the
    								// moment the argument is evaluated, not the advanced box built
    								// in this file, and its value is URI-encoded because
    								// AddEncodeUri is true.
    								return _txtAllWords2Search;
    							}, AddEncodeUri = true }, },
    							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false"), }}),
                            Method = System.Web.Mvc.HttpVerbs.Get
                        });
                        
                        // The button is published under the same key as its Id, only after its
                        // trigger has been attached.
                        ViewData["btnGoButton"] = _btnGoButton;
                        // Passes the controller-qualified name of the QuickSearchAjax action
                        // together with the finished button to GetServiceActionConfiguration.
                        GetServiceActionConfiguration(new[] { "HelpManagerManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
                    }                    
            }
    }
}

#pragma warning restore 1591
