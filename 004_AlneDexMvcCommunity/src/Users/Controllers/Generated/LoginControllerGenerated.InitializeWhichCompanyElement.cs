/*
 * Builds part of the login page's view-element tree: a prompt span, plus two form groups that pair
 * a label span with a dropdown or with the company controls. Each Initialize method creates its
 * element only while the backing field is still null, so repeated calls leave the existing element
 * alone. Container methods assign their div field first and then call the child initializers,
 * because each child reads that field as its ParentElement when it is constructed. The on-behalf
 * dropdown draws its options from Model.Accounts and its value from Model.OnBehalfSelected, and
 * posts back over Ajax when it changes.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.Model;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Globalization;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Exceptions.Base;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.Resources;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Messages;
    using Fenlalio.CommonLibrary.Services;
    
    
    // -- Class ------
    public abstract partial class LoginControllerGenerated : CommunityControllerBase<LoginModel>
    {
        // -- Initialize Method ---------
        public virtual void InitializeWhichCompanyElement()
        {
            // The null check makes initialization idempotent: once the span exists, later calls
            // return without rebuilding it or touching its attributes.
            if (this._spnWhichCompany == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var __tmpStr0000 = new StringValueWrapper("Tell us what company wants to start working... ");
                this._spnWhichCompany = new MVCViewSpan("Community.Users.Login.spnWhichCompany")
                {
                    Controller = this,
                    Id = "spnWhichCompany",
                    ParentElement = this._divLoginTextArea2,
                    HelpText = __tmpStr0000,
                    Title = __tmpStr0000,
                    Text = __tmpStr0000
                };
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper the span gets no
                // data-sentencevalues attribute.
                if ((this._spnWhichCompany.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var valuesStringFormat = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __str0000 = (this._spnWhichCompany.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes an object with an empty __useKey; a value whose
                    // HasValue is false becomes an empty string, so the list keeps one entry per
                    // format value in the same order.
                    foreach (var valueFormat in __str0000.Values)
                    {
                        valuesStringFormat.Add(new {
                                __useKey = string.Empty,
                                value = valueFormat.HasValue ? valueFormat.Value : string.Empty
                            });
                    }
                    // The list is serialized through JsonHelper's HTML-attribute form so the JSON
                    // can sit inside the attribute markup.
                    this._spnWhichCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesStringFormat);
                }
            }
        }
        
        /// <summary>
        /// Builds the form group holding the on-behalf label and dropdown, under whatever
        /// _divNextLogin holds at the moment of construction.
        /// </summary>
        public virtual void InitializeLoginTextArea3Element()
        {
            if (this._divLoginTextArea3 == null)
            {
                this._divLoginTextArea3 = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divLoginTextArea3",
                    CssClass = "form-group",
                    ParentElement = this._divNextLogin
                };
                // The child collection is created before the child initializers run, so the Add
                // calls below have a collection to add to.
                this._divLoginTextArea3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after _divLoginTextArea3 is assigned; if the label were initialized before
                // the div existed, its ParentElement would be captured as null.
                this.InitializelbOnBehalfElement();
                this._divLoginTextArea3.ChildElements.Add(this._spnlbOnBehalf);
                this.InitializedpOnbehalfElement();
                this._divLoginTextArea3.ChildElements.Add(this._seldpOnbehalf);
            }
        }
        
        public virtual void InitializelbOnBehalfElement()
        {
            if (this._spnlbOnBehalf == null)
            {
                var __tmpStr0000 = new StringValueWrapper("User Account:");
                this._spnlbOnBehalf = new MVCViewSpan("Community.Users.Login.spnlbOnBehalf")
                {
                    Controller = this,
                    Id = "spnlbOnBehalf",
                    CssClass = "label",
                    ParentElement = this._divLoginTextArea3,
                    HelpText = __tmpStr0000,
                    Title = __tmpStr0000,
                    Text = __tmpStr0000
                };
                if ((this._spnlbOnBehalf.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var valuesStringFormat = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __str0000 = (this._spnlbOnBehalf.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var valueFormat in __str0000.Values)
                    {
                        valuesStringFormat.Add(new {
                                __useKey = string.Empty,
                                value = valueFormat.HasValue ? valueFormat.Value : string.Empty
                            });
                    }
                    this._spnlbOnBehalf.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesStringFormat);
                }
                // Sets the label's for attribute through AddAttributes, keyed and valued with
                // string wrappers, separately from the Attributes dictionary used for sentence
                // values.
                this._spnlbOnBehalf.AddAttributes[new StringValueWrapper("for")] = new StringValueWrapper("dpOnbehalf");
            }
        }
        
        public virtual void InitializedpOnbehalfElement()
        {
            if (this._seldpOnbehalf == null)
            {
                // The dropdown's HelpText and Title share a wrapper around an empty string.
                var __txtStr0000 = new StringValueWrapper("");
                this._seldpOnbehalf = new MVCViewSelect("Community.Users.Login.seldpOnbehalf")
                {
                    Controller = this,
                    Id = "seldpOnbehalf",
                    Name = "seldpOnbehalf",
                    ValueNode = () =>
                    {
                        // The lambda reads Model.OnBehalfSelected each time the value node is
                        // requested, not once at construction.
                        return this.Model.OnBehalfSelected;
                    },
                    CssClass = "dropdown",
                    ParentElement = this._divLoginTextArea3,
                    HelpText = __txtStr0000,
                    Title = __txtStr0000,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode, KeyValuePairModel>(this.Model.Accounts, new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode, KeyValuePairModel>((item) =>
                    {
                        // Each account pair becomes one option, with its Key as the visible text
                        // and its Value as the submitted value. An option is selected only when
                        // OnBehalfSelected has a value equal to the pair's inner value; for
                        // example, if OnBehalfSelected.Value is 5, only the account whose
                        // Value.Value is 5 is marked. With no selected value, nothing is marked,
                        // and AddDefaultOption is false, so no placeholder is added.
                        return new MVCViewOption()
                        {
                            Text = item.Value.Key,
                            Value = item.Value.Value,
                            Selected = (!this.Model.OnBehalfSelected.HasValue ? false : (this.Model.OnBehalfSelected.Value == item.Value.Value.Value))
                        };
                    }))
                };
                // A change posts to OnbehalfSelectedIndexChanged on this controller's own area and
                // controller name. UseAjax and BlockForm mean the call is asynchronous and the
                // form is locked while it runs, and BypassFormSubmit is false, so the form's data
                // takes part in the postback.
                this._seldpOnbehalf.OnChange.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "OnbehalfSelectedIndexChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                    {
                        // The argument's value comes from a lambda returning the select element,
                        // so the element's current value is resolved when the trigger fires rather
                        // than when the trigger is built.
                        Name = "selectedOnbehalfCode",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () =>
                            {
                                return this._seldpOnbehalf;
                            }
                        }
                    } })
                });
                // The model node gets an identifier named after the select only when the node
                // exists and is enabled; otherwise its NodeId is left as it was.
                if ((!object.ReferenceEquals(this.Model.OnBehalfSelected, null) && this.Model.OnBehalfSelected.IsEnabled))
                {
                    var __id = new MVCViewElementNodeIdentifier(this.Model.OnBehalfSelected);
                    __id.Name = "seldpOnbehalf";
                    this.Model.OnBehalfSelected.NodeId = __id;
                }
                // The dropdown is passed to GetServiceActionConfiguration along with the service
                // action key that matches its change handler, Login.OnbehalfSelectedIndexChanged.
                this.GetServiceActionConfiguration(new string[] {
                            "Login.OnbehalfSelectedIndexChanged"}, this._seldpOnbehalf);
            }
        }
        
        /// <summary>
        /// Builds the company form group the same way as the on-behalf group: assign the div,
        /// create its child collection, then initialize the children and add them in order.
        /// </summary>
        public virtual void InitializeLoginTextArea4Element()
        {
            if (this._divLoginTextArea4 == null)
            {
                this._divLoginTextArea4 = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divLoginTextArea4",
                    CssClass = "form-group",
                    ParentElement = this._divNextLogin
                };
                // Setting up the child collection here means the label ends up first and the
                // company dropdown second, in the order of the Add calls.
                this._divLoginTextArea4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializelbCompanyElement();
                this._divLoginTextArea4.ChildElements.Add(this._spnlbCompany);
                this.InitializedpCompanyElement();
                this._divLoginTextArea4.ChildElements.Add(this._seldpCompany);
            }
        }
        
        public virtual void InitializelbCompanyElement()
        {
            if (this._spnlbCompany == null)
            {
                var __tmpStr0000 = new StringValueWrapper("Company:");
                this._spnlbCompany = new MVCViewSpan("Community.Users.Login.spnlbCompany")
                {
                    Controller = this,
                    Id = "spnlbCompany",
                    CssClass = "label",
                    ParentElement = this._divLoginTextArea4,
                    HelpText = __tmpStr0000,
                    Title = __tmpStr0000,
                    Text = __tmpStr0000
                };
                // Same format check as for the other spans: with a plain "Company:" string
                // wrapper, no data-sentencevalues attribute is written.
                if ((this._spnlbCompany.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var valuesStringFormat = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __str0000 = (this._spnlbCompany.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var valueFormat in __str0000.Values)
                    {
                        valuesStringFormat.Add(new {
                                __useKey = string.Empty,
                                value = valueFormat.HasValue ? valueFormat.Value : string.Empty
                            });
                    }
                    this._spnlbCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesStringFormat);
                }
                // The company label's for attribute is set to the string dpCompany through
                // AddAttributes, in the same way as the on-behalf label.
                this._spnlbCompany.AddAttributes[new StringValueWrapper("for")] = new StringValueWrapper("dpCompany");
            }
        }
    }
}
