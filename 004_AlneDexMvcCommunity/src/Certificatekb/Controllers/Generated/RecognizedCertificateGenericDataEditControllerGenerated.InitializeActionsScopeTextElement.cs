/*
 * Lazily builds the view elements of a certificate edit page and hands each to the view through
 * ViewData. Each method checks its backing field, builds the element only once, binds it to this
 * controller and stores it under its Id. Labels and buttons share a step that turns format values
 * into a data-sentencevalues attribute. The two add/remove lists take their options from the
 * model's MarketsList and PortalsList and their selection from the current certificate's id lists.
 * Model and its CurrentRecognizedCertificate must therefore be populated before those two methods
 * run.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.ReferenceData.Mvc;

    using Translator = Fenlalio.Translator.Mvc;
    using Services = AlneDex.Mvc.Community;


    public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModel>
    {
#region ActionsScopeText
        /// <summary>
        /// Initialization of the lblActionsScopeText Element
        /// </summary>
        public virtual void InitializeActionsScopeTextElement()
        {
            // The null check makes repeated calls harmless: a second call leaves the existing
            // label and its ViewData entry untouched.
            if (_lblActionsScopeText == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same sentence.
                var textResource = new StringValueWrapper("Select the scope options. The options selections are comulative. If no scope is defined, it will be applied to all."); 

                _lblActionsScopeText = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.lblActionsScopeText")
                { 
                    Controller = this, 
                    Id = "lblActionsScopeText", 
                    HelpText = textResource, 
                    Title = textResource, 
                    Text = textResource
                };
                
                // This branch runs only when the text is a StringFormatValueWrapper, whose format
                // values the client side needs as separate data.
                if (_lblActionsScopeText.Text is StringFormatValueWrapper)
                {
                    var wrapper = new List<object>();
                    var textWrapper = _lblActionsScopeText.Text as StringFormatValueWrapper;
                    
                    foreach (var varString in textWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty key, and a missing
                        // value becomes an empty string; for example, values "x" and none give
                        // [{key:"",value:"x"},{key:"",value:""}].
                        wrapper.Add(new { key = string.Empty, value = varString.HasValue ? varString.Value : string.Empty });
                    }

                    // The list is serialized with the helper meant for HTML attributes, so the
                    // JSON can sit inside the rendered element's attribute.
                    _lblActionsScopeText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
                }
                
                // The ViewData key equals the element Id, which is how the view finds this label.
                ViewData["lblActionsScopeText"] = _lblActionsScopeText;
            }
            
        }
        
#endregion
#region Markets
        /// <summary>
        /// Initialization of the arlMarkets Element
        /// </summary>
        public virtual void InitializeMarketsElement()
        {
            // Same build-once pattern as the label; nothing is rebuilt or re-stored once
            // _arlMarkets exists.
            if (_arlMarkets == null)
            {
                // Empty help text and title: the list shows no tooltip text of its own.
                var textResource = new StringValueWrapper(""); 

                // ValueNode is a lambda, so MarketsIds is read whenever the element asks for it
                // rather than captured now. ItemCreator makes one option per entry of MarketsList,
                // showing the market name and using its id as value. An option is selected only
                // when MarketsIds has a value and any of its entries equals that id; if MarketsIds
                // holds 3 and 7, markets 3 and 7 come up preselected.
                _arlMarkets = new MVCViewAddRemoveList("Community.Certificatekb.RecognizedCertificateGenericDataEdit.arlMarkets")
                { 
                    Controller = this, 
                    Id = "arlMarkets", 
                    Name = "arlMarkets", 
                    ValueNode = () => { return Model.CurrentRecognizedCertificate.Value.MarketsIds; }, 
                    CssClass = "MVCViewListBox", 
                    HelpText = textResource, 
                    Title = textResource,

                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Services.Administration.Models.MarketModelValueNode, Services.Administration.Models.MarketModel>(this.Model.MarketsList, new MVCViewOptionValueNodeCreator<Services.Administration.Models.MarketModelValueNode, Services.Administration.Models.MarketModel>(item => new MVCViewOption()
                    { 
                        Text = item.Value.Name, 
                        Value = item.Value.Id, 
                        Selected = Model.CurrentRecognizedCertificate.Value.MarketsIds.HasValue && Model.CurrentRecognizedCertificate.Value.MarketsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value))
                    }))
                };
                
                // The identifier wraps the same MarketsIds node the list is bound to and gets the
                // element's name.
                var nodeIdent = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.MarketsIds);
                nodeIdent.Name = "arlMarkets";
                // Assigning the identifier to the model node links that node to "arlMarkets", the
                // name the list posts under.
                Model.CurrentRecognizedCertificate.Value.MarketsIds.NodeId = nodeIdent;
                // The label takes its text from the identifier rather than from a fixed string.
                var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.arlMarkets") 
                    { 
                        Id = "MarketsLabel",
                        Controller = this,
                        Text = nodeIdent.Label 
                    };
                
                // Attaching the label lets the list render with its caption.
                _arlMarkets.AssociatedLabel = label;
                
                ViewData["arlMarkets"] = _arlMarkets;
                

            }
        }

#endregion
#region Portals
        /// <summary>
        /// Initialization of the arlPortals Element
        /// </summary>
        public virtual void InitializePortalsElement()
        {
            // Mirrors the markets list, but bound to PortalsIds and filled from PortalsList.
            if (_arlPortals == null)
            {
                var textResource = new StringValueWrapper(""); 

                // An option is selected only when PortalsIds has a value and contains an entry
                // equal to the portal's id; when PortalsIds has no value, no portal is
                // preselected.
                _arlPortals = new MVCViewAddRemoveList("Community.Certificatekb.RecognizedCertificateGenericDataEdit.arlPortals")
                { 
                    Controller = this, 
                    Id = "arlPortals", 
                    Name = "arlPortals", 
                    ValueNode = () => { return Model.CurrentRecognizedCertificate.Value.PortalsIds; }, 
                    CssClass = "MVCViewListBox", 
                    HelpText = textResource, 
                    Title = textResource,

                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Services.Administration.Models.PortalModelValueNode, Services.Administration.Models.PortalModel>(this.Model.PortalsList, new MVCViewOptionValueNodeCreator<Services.Administration.Models.PortalModelValueNode, Services.Administration.Models.PortalModel>(item => new MVCViewOption()
                    { 
                        Text = item.Value.Name, 
                        Value = item.Value.Id, 
                        Selected = Model.CurrentRecognizedCertificate.Value.PortalsIds.HasValue && Model.CurrentRecognizedCertificate.Value.PortalsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value))
                    }))
                };
                
                // As with markets, the node identifier links PortalsIds to the element name
                // "arlPortals" and supplies the label text.
                var nodeIdent = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.PortalsIds);
                nodeIdent.Name = "arlPortals";
                Model.CurrentRecognizedCertificate.Value.PortalsIds.NodeId = nodeIdent;
                var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.arlPortals") 
                    { 
                        Id = "PortalsLabel",
                        Controller = this,
                        Text = nodeIdent.Label 
                    };
                
                // The label gets the Id "PortalsLabel", distinct from the list's own Id.
                _arlPortals.AssociatedLabel = label;
                
                ViewData["arlPortals"] = _arlPortals;
                

            }
        }

#endregion
#region ImportButton
        /// <summary>
        /// Initialization of the btnImportButton Element
        /// </summary>
        public virtual void InitializeImportButtonElement()
        {
            // Built once; later calls keep the first button and its click trigger, so the trigger
            // is added only once.
            if (_btnImportButton == null)
            {
                var textResource = new StringValueWrapper("Import Certificate Data"); 

                _btnImportButton = new MVCViewButton("Community.Certificatekb.RecognizedCertificateGenericDataEdit.btnImportButton")
                { 
                    Controller = this, 
                    Id = "btnImportButton", 
                    HelpText = textResource, 
                    Title = textResource, 
                    Text = textResource
                };
                
                // Same format-value handling as the scope label, so the button text can carry
                // placeholder values.
                if (_btnImportButton.Text is StringFormatValueWrapper)
                {
                    var wrapper = new List<object>();
                    var textWrapper = _btnImportButton.Text as StringFormatValueWrapper;
                    
                    foreach (var varString in textWrapper.Values)
                    {
                        wrapper.Add(new { key = string.Empty, value = varString.HasValue ? varString.Value : string.Empty });
                    }

                    _btnImportButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
                }
                // A click opens a 500 by 500 modal that loads the Index action of the
                // ImportCertificateData controller in the Support area inside an iframe. Escape
                // does not close it, the title is shown, and only the iframe scrolls.
                _btnImportButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                { 
                    ModalDialogId = "ImportCertificateDataModal", 
                    DialogHeight = 500, 
                    DialogWidth = 500, 
                    ScrollBar = false, 
                    EscClose = false, 
                    ModalClose = true, 
                    ShowTitle = true, 
                    IframeScrollBar = true, 
                    AreaName = "Support", 
                    ControllerName = "ImportCertificateData", 
                    ActionName = "Index" 
                });

                
                // Stored only after the trigger is attached, so the view gets a button that is
                // already wired.
                ViewData["btnImportButton"] = _btnImportButton;
            }
        }

#endregion
#region NextButton
        /// <summary>
        /// Initialization of the btnNextButton Element
        /// </summary>
        public virtual void InitializeNextButtonElement()
        {
            // Built once, so the postback trigger and the service configuration call happen only
            // on the first call.
            if (_btnNextButton == null)
            {
                var textResource = new StringValueWrapper("Next >>>"); 

                _btnNextButton = new MVCViewButton("Community.Certificatekb.RecognizedCertificateGenericDataEdit.btnNextButton")
                { 
                    Controller = this, 
                    Id = "btnNextButton", 
                    HelpText = textResource, 
                    Title = textResource, 
                    Text = textResource
                };
                
                if (_btnNextButton.Text is StringFormatValueWrapper)
                {
                    var wrapper = new List<object>();
                    var textWrapper = _btnNextButton.Text as StringFormatValueWrapper;
                    
                    foreach (var varString in textWrapper.Values)
                    {
                        wrapper.Add(new { key = string.Empty, value = varString.HasValue ? varString.Value : string.Empty });
                    }

                    _btnNextButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
                }
                // A click posts back to the Next action of this controller's own area and
                // controller. It uses AJAX without bypassing the form submit and blocks the form
                // while the request runs.
                _btnNextButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                { 
                    AreaName = AreaName, 
                    ControllerName = ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "Next", 
                    UseAjax = true, 
                    BlockForm = true

                });

                ViewData["btnNextButton"] = _btnNextButton;
                // Called after the button is stored, with the key of the Next action and the
                // button itself, so whatever it sets on the button applies to the instance the
                // view receives.
                GetServiceActionConfiguration(new string[] { "RecognizedCertificateGenericDataEdit.Next"}, _btnNextButton);
            }
        }

#endregion
    }
}
