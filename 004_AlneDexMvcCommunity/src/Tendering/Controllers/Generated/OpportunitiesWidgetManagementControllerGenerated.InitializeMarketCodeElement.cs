/*
 * Lazily builds three view elements for the opportunities widget's search form and puts each into
 * ViewData under its id: a market dropdown, a procedure profile catalog dropdown and a search
 * button. Each method does nothing once its backing field is set, so calling it again reuses the
 * first element. The two dropdowns read their options from model collections and mark the option
 * matching the current SearchCriteria value as selected. They also tie that criteria value to the
 * element through a node identifier that carries the label text. The button sends an Ajax GET to
 * QuickSearchAjax whose arguments include the contents of the all-words text box.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Collections.Generic;
    
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel>
    {

        /// <summary>
        /// Builds the market select from Model.Markets and binds it to SearchCriteria.MarketCode,
        /// then creates its "Market" label.
        /// </summary>
        public virtual void InitializeMarketCodeElement()
        {
            // The null check makes later calls no-ops, so the element, its label and its ViewData
            // entry are created only once per controller instance.
            if ((this._selMarketCode == null))
            {
                // One empty wrapper is shared by HelpText and Title, so both start out blank.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _generatedStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Each market becomes one option with its Name as text and its Code as value. An
                // option is selected only when MarketCode has a value equal to that market's code.
                // For example, with criteria "B" and markets coded "A" and "B", only the second
                // option is selected. With no criteria value, no option is selected.
                this._selMarketCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Tendering.OpportunitiesWidgetManagement.selMarketCode")
                {
                        
                        Controller = this,
                        Id = "selMarketCode",
                        Name = "selMarketCode",
                        ValueNode = () => this.Model.SearchCriteria.Value.MarketCode,
                        HelpText = _generatedStringValueWrapper,
                        Title = _generatedStringValueWrapper,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.None,
                        ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketModel>(this.Model.Markets, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketModel>((item) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
                        {
                            Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(item.Value.Name),
                            Value = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(item.Value.Code),
                            Selected = ((this.Model.SearchCriteria.Value.MarketCode.HasValue 
                                        && this.Model.SearchCriteria.Value.MarketCode.Value.Equals(item.Value.Code.Value))),
                        }))
                    }
                ;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selMarketCodeId = null;
                // The identifier wraps the MarketCode value node and is stored back on it as
                // NodeId, linking the model value to the element name "selMarketCode".
                selMarketCodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.MarketCode);
                selMarketCodeId.Name = "selMarketCode";
                this.Model.SearchCriteria.Value.MarketCode.NodeId = selMarketCodeId;
                // The label text is kept on the identifier so the label element below can reuse
                // the same wrapper rather than a copy of the string.
                selMarketCodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Market");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel selMarketCodeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.selMarketCode")
                {
                        
                        Id = "MarketCodeLabel",
                        Controller = this,
                        Text = selMarketCodeId.Label,
                    }
                ;
                // The label is attached to the select before the select is published, so the
                // ViewData entry already has its label.
                this._selMarketCode.AssociatedLabel = selMarketCodeLabel;
                // The ViewData key matches the element Id, which is how the element is found under
                // "selMarketCode".
                this.ViewData["selMarketCode"] = this._selMarketCode;
            }
        }

        /// <summary>
        /// Follows the same steps as the market select, but its options come from Model.PPCatalogs
        /// and it is bound to SearchCriteria.ProcedureProfileName.
        /// </summary>
        public virtual void InitializeProcedureProfileNameElement()
        {
            if ((this._selProcedureProfileName == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _generatedStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Both text and value of each option come from the catalog Label, so the posted
                // value is the label itself. Selection compares ProcedureProfileName with that
                // label, so two catalogs with the same label would both be marked selected.
                this._selProcedureProfileName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Tendering.OpportunitiesWidgetManagement.selProcedureProfileName")
                {
                        
                        Controller = this,
                        Id = "selProcedureProfileName",
                        Name = "selProcedureProfileName",
                        ValueNode = () => this.Model.SearchCriteria.Value.ProcedureProfileName,
                        HelpText = _generatedStringValueWrapper,
                        Title = _generatedStringValueWrapper,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.None,
                        ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode, AlneDex.Mvc.Community.Tendering.Models.PPCatalogModel>(this.Model.PPCatalogs, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode, AlneDex.Mvc.Community.Tendering.Models.PPCatalogModel>((item) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
                        {
                            Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(item.Value.Label),
                            Value = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(item.Value.Label),
                            Selected = ((this.Model.SearchCriteria.Value.ProcedureProfileName.HasValue 
                                        && this.Model.SearchCriteria.Value.ProcedureProfileName.Value.Equals(item.Value.Label.Value))),
                        }))
                    }
                ;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selProcedureProfileNameId = null;
                // Links the ProcedureProfileName value node to this element name through its
                // NodeId, as for the market select.
                selProcedureProfileNameId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.ProcedureProfileName);
                selProcedureProfileNameId.Name = "selProcedureProfileName";
                this.Model.SearchCriteria.Value.ProcedureProfileName.NodeId = selProcedureProfileNameId;
                // This identifier label is the text shown by the label element created next.
                selProcedureProfileNameId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Procedure Profile Catalog");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel selProcedureProfileNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.selProcedureProfileName")
                {
                        
                        Id = "ProcedureProfileNameLabel",
                        Controller = this,
                        Text = selProcedureProfileNameId.Label,
                    }
                ;
                // Attaches the label and then publishes the select under its id, in the same order
                // as the market select.
                this._selProcedureProfileName.AssociatedLabel = selProcedureProfileNameLabel;
                this.ViewData["selProcedureProfileName"] = this._selProcedureProfileName;
            }
        }

        /// <summary>
        /// Builds the search button and attaches a click trigger that calls QuickSearchAjax.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if ((this._btnGoButton == null))
            {
                // One "Search" wrapper serves as help text, title and caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _generatedStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                this._btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.OpportunitiesWidgetManagement.btnGoButton")
                {
                        
                        Controller = this,
                        Id = "btnGoButton",
                        CssClass = "btn btn-main btn-sm",
                        HelpText = _generatedStringValueWrapper,
                        Title = _generatedStringValueWrapper,
                        Text = _generatedStringValueWrapper,
                    }
                ;
                // This branch runs only when the button text is a format wrapper. It then turns
                // the wrapper's format values into an attribute.
                if ((this._btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> SentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatter = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._btnGoButton.Text);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in formatter.Values)
                    {
                        // Each format value becomes a pair whose first item is empty and whose
                        // second is the value, or an empty string when the value is absent, so
                        // missing values never produce nulls in the JSON.
                        SentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<string, string>("", (value.HasValue ? value.Value : "")));
                    }
                    // The collected pairs are serialized with a helper meant for HTML attributes
                    // and stored as data-sentenceValues.
                    this._btnGoButton.Attributes.Add("data-sentenceValues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValues));
                }
                // The trigger issues a GET to the OpportunitiesWidgetManagement controller in the
                // AREA_NAME area over Ajax and blocks the form while the call runs. The
                // perspective and initAction values are turned into strings now, so later changes
                // to the model do not reach this trigger. The allWords2Search argument refers to
                // the text box through a lambda, so the field is looked up when the argument is
                // resolved and the text box may be initialized after this button. Its value is
                // marked for URI encoding. The displayAdvancedParams argument is always sent as
                // "false".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _generatedMVCViewElementCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                        AreaName = AREA_NAME,
                        ControllerName = "OpportunitiesWidgetManagement",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                                
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()),
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "allWords2Search",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => this._txtAllWords2Search,
                                        AddEncodeUri = true,
                                    },
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "displayAdvancedParams",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false"),
                                }),
                    }
                ;
                // Adds the trigger to the click handlers instead of replacing any handlers already
                // attached.
                this._btnGoButton.OnClick.Add(_generatedMVCViewElementCallActionTrigger);
                // Publishes the button under its Id, like the two selects.
                this.ViewData["btnGoButton"] = this._btnGoButton;
                // Passes the button with the key that combines the controller and action names
                // used by the trigger above.
                this.GetServiceActionConfiguration(new List<string>(new string[] {
                                "OpportunitiesWidgetManagement.QuickSearchAjax"}), this._btnGoButton);
            }
        }
    }
}
