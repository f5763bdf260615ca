/*
 * Builds four clickable links for a perspective box, each opening a different folder of
 * opportunity dossiers through the same "Folder" action on the OpportunityDossierManagement
 * controller. The four methods share one shape and differ only in their backing field, display
 * text, element Id, folderName argument and service action key. Each method creates its link once,
 * keeps it in a controller field, adds an Ajax GET click trigger carrying the model's current
 * perspective and init action, and publishes the link into ViewData under its Id. Each one also
 * passes the link to GetServiceActionConfiguration with a key that follows the pattern
 * "OpportunityDossierManagement.Folder." plus the folder name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Links;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Args;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel> {
        /// <summary>
        /// Builds the link that opens the "LeadsOpportunityDossiers" folder. Calling it again does
        /// nothing, so the click trigger is added only once and ViewData keeps the same instance.
        /// </summary>
        public virtual void InitializeLeadsOpportunityDossiersPerspectiveBoxLinkElement() {
            // The null check makes initialization run only once. Without it, each call would
            // replace the field with a new link and the views could get a different object from
            // the one configured earlier.
            if (((this._lnkLeadsOpportunityDossiersPerspectiveBoxLink)
                        == (null))) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper _sentencevalue = new StringValueWrapper("Opportunities from Leads");
                // The two string literals are joined at compile time into one name that ends in
                // the same identifier used for Id and for the ViewData key.
                this._lnkLeadsOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkLeadsOpportunit" +
                        "yDossiersPerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkLeadsOpportunityDossiersPerspectiveBoxLink",
                    HelpText = _sentencevalue,
                    Title = _sentencevalue,
                    Text = _sentencevalue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // This block runs only when Text holds a StringFormatValueWrapper. It turns the
                // wrapper's values into a JSON list stored in the element's "data-sentencevalues"
                // attribute.
                if ((this._lnkLeadsOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _sentencevalueFormat = (this._lnkLeadsOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    // Each value becomes one entry with an empty objectId. A value without content
                    // is written as an empty string. For example, values "A" and one with HasValue
                    // false give [{objectId:"",value:"A"},{objectId:"",value:""}].
                    foreach (IValueWrapper<string> wrapper in _sentencevalueFormat.Values) {
                        sentenceValues.Add(new {
                                    objectId = string.Empty,
                                    value = (wrapper.HasValue ? wrapper.Value : String.Empty),
                                });
                    }
                    // SerializeToHtmlAttribute serializes the list for use as an HTML attribute
                    // value. The entry order follows the order of the wrapper's Values.
                    this._lnkLeadsOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking calls the Folder action with a GET request over Ajax, with BlockForm
                // set. All four links target the same action and are told apart only by their
                // folderName argument.
                this._lnkLeadsOpportunityDossiersPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "OpportunityDossierManagement",
                            ActionName = "Folder",
                            UseAjax = true,
                            BlockForm = true,
                            Method = (HttpVerbs.Get),
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            // The perspective and initAction values are read from
                                            // the Model and converted with ToString once, at
                                            // creation. Because the link is built only once, later
                                            // changes to the Model do not reach this trigger
                                            // unless the field is reset to null. The Model must be
                                            // set before this method runs.
                                            Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                        },
                                        new MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                        },
                                        new MVCViewArgument() {
                                            Name = "folderName",
                                            Value = new StringValueWrapper("LeadsOpportunityDossiers"),
                                        },
                                    }),
                        });
                // The ViewData key matches the element Id, so a view can fetch the link by that
                // name.
                ViewData["lnkLeadsOpportunityDossiersPerspectiveBoxLink"] = this._lnkLeadsOpportunityDossiersPerspectiveBoxLink;
                // The key is made from the controller name, the action name and the folder name,
                // matching this link's folderName argument. The link is passed in, so any
                // configuration applies to this same instance.
                this.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierManagement.Folder.LeadsOpportunityDossiers",
                        }, this._lnkLeadsOpportunityDossiersPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the link that opens the "ManualOpportunityDossiers" folder. It follows the same
        /// steps as the leads link, and only its label, Id, folder name and service key differ.
        /// </summary>
        public virtual void InitializeManualOpportunityDossiersPerspectiveBoxLinkElement() {
            if (((this._lnkManualOpportunityDossiersPerspectiveBoxLink)
                        == (null))) {
                // This label is used as the link's HelpText, Title and Text alike.
                StringValueWrapper _sentencevalue = new StringValueWrapper("Opportunities created manually");
                this._lnkManualOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkManualOpportunit" +
                        "yDossiersPerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkManualOpportunityDossiersPerspectiveBoxLink",
                    HelpText = _sentencevalue,
                    Title = _sentencevalue,
                    Text = _sentencevalue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // As with the leads link, the sentence values are serialized only when Text is a
                // format wrapper. Missing values become empty strings and each entry has an empty
                // objectId.
                if ((this._lnkManualOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _sentencevalueFormat = (this._lnkManualOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in _sentencevalueFormat.Values) {
                        sentenceValues.Add(new {
                                    objectId = string.Empty,
                                    value = (wrapper.HasValue ? wrapper.Value : String.Empty),
                                });
                    }
                    this._lnkManualOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger repeats the leads link's settings except for the folderName
                // argument, which selects the manual folder when the Folder action runs.
                this._lnkManualOpportunityDossiersPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "OpportunityDossierManagement",
                            ActionName = "Folder",
                            UseAjax = true,
                            BlockForm = true,
                            Method = (HttpVerbs.Get),
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                        },
                                        new MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                        },
                                        new MVCViewArgument() {
                                            Name = "folderName",
                                            Value = new StringValueWrapper("ManualOpportunityDossiers"),
                                        },
                                    }),
                        });
                // The link is published under its Id. The service action key below uses the same
                // folder name as the trigger's folderName argument.
                ViewData["lnkManualOpportunityDossiersPerspectiveBoxLink"] = this._lnkManualOpportunityDossiersPerspectiveBoxLink;
                this.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierManagement.Folder.ManualOpportunityDossiers",
                        }, this._lnkManualOpportunityDossiersPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the link that opens the "ActiveOpportunityDossiers" folder. A second call finds
        /// the field already set and returns without changes.
        /// </summary>
        public virtual void InitializeActiveOpportunityDossiersPerspectiveBoxLinkElement() {
            if (((this._lnkActiveOpportunityDossiersPerspectiveBoxLink)
                        == (null))) {
                // The short label "Active" is shared by HelpText, Title and Text, so the tooltip
                // and the visible text always match.
                StringValueWrapper _sentencevalue = new StringValueWrapper("Active");
                this._lnkActiveOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkActiveOpportunit" +
                        "yDossiersPerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkActiveOpportunityDossiersPerspectiveBoxLink",
                    HelpText = _sentencevalue,
                    Title = _sentencevalue,
                    Text = _sentencevalue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The same optional serialization into "data-sentencevalues" applies. It is
                // skipped entirely when Text is not a StringFormatValueWrapper.
                if ((this._lnkActiveOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _sentencevalueFormat = (this._lnkActiveOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in _sentencevalueFormat.Values) {
                        sentenceValues.Add(new {
                                    objectId = string.Empty,
                                    value = (wrapper.HasValue ? wrapper.Value : String.Empty),
                                });
                    }
                    this._lnkActiveOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Same Ajax GET trigger to the Folder action with BlockForm set. The perspective
                // and initAction values are captured from the Model at this first call.
                this._lnkActiveOpportunityDossiersPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "OpportunityDossierManagement",
                            ActionName = "Folder",
                            UseAjax = true,
                            BlockForm = true,
                            Method = (HttpVerbs.Get),
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                        },
                                        new MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                        },
                                        new MVCViewArgument() {
                                            Name = "folderName",
                                            Value = new StringValueWrapper("ActiveOpportunityDossiers"),
                                        },
                                    }),
                        });
                // Stored in ViewData under the same name as the element Id, as the other three
                // links are.
                ViewData["lnkActiveOpportunityDossiersPerspectiveBoxLink"] = this._lnkActiveOpportunityDossiersPerspectiveBoxLink;
                this.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierManagement.Folder.ActiveOpportunityDossiers",
                        }, this._lnkActiveOpportunityDossiersPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the link that opens the "DeclinedOpportunityDossiers" folder. This method follows
        /// the same once-only pattern as the other three link builders.
        /// </summary>
        public virtual void InitializeDeclinedOpportunityDossiersPerspectiveBoxLinkElement() {
            if (((this._lnkDeclinedOpportunityDossiersPerspectiveBoxLink)
                        == (null))) {
                // The label "Declined" becomes the help text, title and visible text of the link.
                StringValueWrapper _sentencevalue = new StringValueWrapper("Declined");
                this._lnkDeclinedOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkDeclinedOpportun" +
                        "ityDossiersPerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkDeclinedOpportunityDossiersPerspectiveBoxLink",
                    HelpText = _sentencevalue,
                    Title = _sentencevalue,
                    Text = _sentencevalue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Entries for "data-sentencevalues" are produced in the Values order. Each entry
                // has an empty objectId and the wrapper's value, or an empty string when there is
                // no value.
                if ((this._lnkDeclinedOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _sentencevalueFormat = (this._lnkDeclinedOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in _sentencevalueFormat.Values) {
                        sentenceValues.Add(new {
                                    objectId = string.Empty,
                                    value = (wrapper.HasValue ? wrapper.Value : String.Empty),
                                });
                    }
                    this._lnkDeclinedOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Only the folderName argument differs from the other three triggers. To add
                // another folder link, copy this trigger and change that argument together with
                // the Id, the ViewData key and the service key.
                this._lnkDeclinedOpportunityDossiersPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "OpportunityDossierManagement",
                            ActionName = "Folder",
                            UseAjax = true,
                            BlockForm = true,
                            Method = (HttpVerbs.Get),
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                        },
                                        new MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                        },
                                        new MVCViewArgument() {
                                            Name = "folderName",
                                            Value = new StringValueWrapper("DeclinedOpportunityDossiers"),
                                        },
                                    }),
                        });
                // The ViewData key must stay equal to the Id string for lookups by element name to
                // find this link.
                ViewData["lnkDeclinedOpportunityDossiersPerspectiveBoxLink"] = this._lnkDeclinedOpportunityDossiersPerspectiveBoxLink;
                // The key ends with "DeclinedOpportunityDossiers", the same value sent as
                // folderName. Changing one without the other would leave them out of step.
                this.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierManagement.Folder.DeclinedOpportunityDossiers",
                        }, this._lnkDeclinedOpportunityDossiersPerspectiveBoxLink);
            }
        }
    }
}
