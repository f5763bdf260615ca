/*
 * Lazily builds the links of the configuration management page, one method per link, and hands
 * each one to the view through ViewData under a key equal to its Id. Each method follows the same
 * path: create the MVCViewLink only when its backing field is null, give one label wrapper to the
 * help text, title and text, copy any format values of that text into a data-sentencevalues
 * attribute, attach the navigation, then store the element in ViewData. Seven links navigate
 * through an OnClick redirect trigger and then pass a "Controller.Action" name and the element to
 * GetServiceActionConfiguration. The two language links instead get an Href built from the
 * TranslatorURL app setting. The backing fields belong to the partial class, so each element is
 * built once per controller instance and later calls return without doing anything. The NonAction
 * attribute keeps MVC from exposing these public methods as request actions.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated {
    
    
    public abstract partial class ConfigurationManagementControllerGenerated : CommunityControllerBase<ConfigurationManagementModel> {

        /// <summary>
        /// initialization of view element 'lnkServicesLink2'
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [NonAction()]
        public virtual void InitializeServicesLink2Element() {
            // version of creation for performance not instantly needed
            if ((this._lnkServicesLink2 == null)) {
                // One wrapper object backs HelpText, Title and Text, so all three show the same
                // label, and any change to this object shows up in all three.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Create new service");
                // create and initialize element
                this._lnkServicesLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkServicesLink2") {
                        Controller = this, 
                        Id = "lnkServicesLink2", 
                        HelpText = helpTextValueWrapper, 
                        Title = helpTextValueWrapper, 
                        Text = helpTextValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                            // The flag is a delegate wrapper, not a fixed value, so it is
                            // evaluated when it is read; it returns false, so the link opens in
                            // the current window.
                            return false;
                        })
                    };
                // generate values required for locale-based substitution
                if ((this._lnkServicesLink2.Text is StringFormatValueWrapper)) {
                    // This list is filled only when the label is a StringFormatValueWrapper. It
                    // gets one entry per format value, in the wrapper's order, and is then
                    // serialized into the HTML attribute below.
                    System.Collections.Generic.List<System.Object> stringFormatValuePair = new System.Collections.Generic.List<System.Object>();
                    // fetch new text value wrapper
                    StringFormatValueWrapper stringFormatValues = ((this._lnkServicesLink2.Text as StringFormatValueWrapper));
                    // Each format value becomes one pair, so the list always has as many entries
                    // as Values has items, even when some of them are unset.
                    foreach (IValueWrapper<System.String> value in stringFormatValues.Values) {
                        // The key is always empty, and a value whose HasValue is false becomes an
                        // empty string. For example, the values "5" and an unset one give the
                        // pairs ("", "5") and ("", "").
                        stringFormatValuePair.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<System.String, System.String>(string.Empty,
                                    (value.HasValue ? value.Value : string.Empty)));
                    }
                    // JsonHelper turns the list into attribute-ready text stored under
                    // data-sentencevalues; this code writes that attribute only inside this
                    // branch.
                    this._lnkServicesLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuePair);
                }
                // A click redirects to the Create action of ServiceEdit in the Services area. The
                // trigger is added inside the null guard, so repeat calls do not stack duplicate
                // triggers on the same element.
                this._lnkServicesLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        AreaName = "Services", 
                        ControllerName = "ServiceEdit", 
                        ActionName = "Create"
                    });
                // pass generated text view element in to controller viewbag
                base.ViewData["lnkServicesLink2"] = this._lnkServicesLink2;
                // Called after the element is stored in ViewData. It receives
                // "ServiceEdit.Create", which repeats the trigger's ControllerName and ActionName,
                // so a change to the trigger target needs the same change here to keep the two
                // matched.
                base.GetServiceActionConfiguration(new string[] {
                            "ServiceEdit.Create"}, this._lnkServicesLink2);
            }
        }
        
        /// <summary>
        /// initialization of view element 'lnkRoleTemplatesLink1'
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [NonAction()]
        public virtual void InitializeRoleTemplatesLink1Element() {
            // version of creation for performance not instantly needed
            if ((this._lnkRoleTemplatesLink1 == null)) {
                // The same wrapper supplies the help text, the title and the visible text, so the
                // tooltip and the label read "Role Templates".
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Role Templates");
                // create and initialize element
                this._lnkRoleTemplatesLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkRoleTemplatesLink1") {
                        Controller = this, 
                        Id = "lnkRoleTemplatesLink1", 
                        HelpText = helpTextValueWrapper, 
                        Title = helpTextValueWrapper, 
                        Text = helpTextValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                            // This delegate is re-run whenever the flag is read and returns false
                            // each time, so the link never opens a new window.
                            return false;
                        })
                    };
                // generate values required for locale-based substitution
                if ((this._lnkRoleTemplatesLink1.Text is StringFormatValueWrapper)) {
                    // Collects the format values of the label text, if it has any, as a list of
                    // pairs for serialization.
                    System.Collections.Generic.List<System.Object> stringFormatValuePair = new System.Collections.Generic.List<System.Object>();
                    // fetch new text value wrapper
                    StringFormatValueWrapper stringFormatValues = ((this._lnkRoleTemplatesLink1.Text as StringFormatValueWrapper));
                    // Preserves the order of the format values; an empty Values collection gives
                    // an empty list, and the attribute is still written, as serialized empty JSON.
                    foreach (IValueWrapper<System.String> value in stringFormatValues.Values) {
                        // Both parts of each pair are strings: the key is empty and the value is
                        // the wrapped text, or an empty string when it has no value.
                        stringFormatValuePair.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<System.String, System.String>(string.Empty,
                                    (value.HasValue ? value.Value : string.Empty)));
                    }
                    // Writes the list as data-sentencevalues on this element only; the other links
                    // build their own attribute in the same way.
                    this._lnkRoleTemplatesLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuePair);
                }
                // Sends the user to the Index action of RoleTemplateManagement, also in the
                // Services area, unlike the Categories and Users links below.
                this._lnkRoleTemplatesLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        AreaName = "Services", 
                        ControllerName = "RoleTemplateManagement", 
                        ActionName = "Index"
                    });
                // pass generated text view element in to controller viewbag
                base.ViewData["lnkRoleTemplatesLink1"] = this._lnkRoleTemplatesLink1;
                // Passes "RoleTemplateManagement.Index", the same controller and action as the
                // trigger, together with the element itself, so the base class can work with the
                // link after it is created.
                base.GetServiceActionConfiguration(new string[] {
                            "RoleTemplateManagement.Index"}, this._lnkRoleTemplatesLink1);
            }
        }
        
        /// <summary>
        /// initialization of view element 'lnkRoleTemplatesLink2'
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [NonAction()]
        public virtual void InitializeRoleTemplatesLink2Element() {
            // version of creation for performance not instantly needed
            if ((this._lnkRoleTemplatesLink2 == null)) {
                // The label "Create new role template" is used as the help text, the title and the
                // visible text alike.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Create new role template");
                // create and initialize element
                this._lnkRoleTemplatesLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkRoleTemplatesLink2") {
                        Controller = this, 
                        Id = "lnkRoleTemplatesLink2", 
                        HelpText = helpTextValueWrapper, 
                        Title = helpTextValueWrapper, 
                        Text = helpTextValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                            // Returning false keeps navigation in the same window, the same
                            // setting used by every link in this class.
                            return false;
                        })
                    };
                // generate values required for locale-based substitution
                if ((this._lnkRoleTemplatesLink2.Text is StringFormatValueWrapper)) {
                    // A new list per element, created only when its text wraps format values, so
                    // no sentence data is shared between the links.
                    System.Collections.Generic.List<System.Object> stringFormatValuePair = new System.Collections.Generic.List<System.Object>();
                    // fetch new text value wrapper
                    StringFormatValueWrapper stringFormatValues = ((this._lnkRoleTemplatesLink2.Text as StringFormatValueWrapper));
                    // Walks the wrapped values in order and adds exactly one pair for each of
                    // them.
                    foreach (IValueWrapper<System.String> value in stringFormatValues.Values) {
                        // An unset value is written as an empty string, so there is no null entry
                        // in the serialized output.
                        stringFormatValuePair.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<System.String, System.String>(string.Empty,
                                    (value.HasValue ? value.Value : string.Empty)));
                    }
                    // The serialized pairs are stored as an attribute of this link when it is
                    // rendered.
                    this._lnkRoleTemplatesLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuePair);
                }
                // Redirects to RoleTemplateEdit.Create in the Services area; the element keeps
                // this trigger for the life of the controller instance.
                this._lnkRoleTemplatesLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        AreaName = "Services", 
                        ControllerName = "RoleTemplateEdit", 
                        ActionName = "Create"
                    });
                // pass generated text view element in to controller viewbag
                base.ViewData["lnkRoleTemplatesLink2"] = this._lnkRoleTemplatesLink2;
                // The name "RoleTemplateEdit.Create" mirrors the trigger's controller and action
                // and must change with them.
                base.GetServiceActionConfiguration(new string[] {
                            "RoleTemplateEdit.Create"}, this._lnkRoleTemplatesLink2);
            }
        }
        
        /// <summary>
        /// initialization of view element 'lnkCategoriesLink1'
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [NonAction()]
        public virtual void InitializeCategoriesLink1Element() {
            // version of creation for performance not instantly needed
            if ((this._lnkCategoriesLink1 == null)) {
                // The help text, the title and the visible text all share the label
                // "Classification Systems".
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Classification Systems");
                // create and initialize element
                this._lnkCategoriesLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkCategoriesLink1") {
                        Controller = this, 
                        Id = "lnkCategoriesLink1", 
                        HelpText = helpTextValueWrapper, 
                        Title = helpTextValueWrapper, 
                        Text = helpTextValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                            // A delegate that always yields false, so the classification systems
                            // list opens in the current window.
                            return false;
                        })
                    };
                // generate values required for locale-based substitution
                if ((this._lnkCategoriesLink1.Text is StringFormatValueWrapper)) {
                    // Holds the key/value pairs built from the text's format values, one pair per
                    // value.
                    System.Collections.Generic.List<System.Object> stringFormatValuePair = new System.Collections.Generic.List<System.Object>();
                    // fetch new text value wrapper
                    StringFormatValueWrapper stringFormatValues = ((this._lnkCategoriesLink1.Text as StringFormatValueWrapper));
                    // Runs once for each format value; with no values, the serialized list is
                    // empty.
                    foreach (IValueWrapper<System.String> value in stringFormatValues.Values) {
                        // For example, the values "Type" and an unset value give ("", "Type") and
                        // ("", ""); keys are never filled.
                        stringFormatValuePair.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<System.String, System.String>(string.Empty,
                                    (value.HasValue ? value.Value : string.Empty)));
                    }
                    // Attaches the JSON list to the link as its data-sentencevalues attribute.
                    this._lnkCategoriesLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuePair);
                }
                // The first link that targets the Categories area; it opens the Index action of
                // CategoryTypeManagement.
                this._lnkCategoriesLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        AreaName = "Categories", 
                        ControllerName = "CategoryTypeManagement", 
                        ActionName = "Index"
                    });
                // pass generated text view element in to controller viewbag
                base.ViewData["lnkCategoriesLink1"] = this._lnkCategoriesLink1;
                // Hands "CategoryTypeManagement.Index" and the element to the base class, after
                // the element is already in ViewData under "lnkCategoriesLink1".
                base.GetServiceActionConfiguration(new string[] {
                            "CategoryTypeManagement.Index"}, this._lnkCategoriesLink1);
            }
        }
        
        /// <summary>
        /// initialization of view element 'lnkCategoriesLink2'
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [NonAction()]
        public virtual void InitializeCategoriesLink2Element() {
            // version of creation for performance not instantly needed
            if ((this._lnkCategoriesLink2 == null)) {
                // One wrapper holding "Create new classification system" serves the help text, the
                // title and the text.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Create new classification system");
                // create and initialize element
                this._lnkCategoriesLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkCategoriesLink2") {
                        Controller = this, 
                        Id = "lnkCategoriesLink2", 
                        HelpText = helpTextValueWrapper, 
                        Title = helpTextValueWrapper, 
                        Text = helpTextValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                            // Returns false on every read, so the create form replaces the current
                            // page rather than opening a new window.
                            return false;
                        })
                    };
                // generate values required for locale-based substitution
                if ((this._lnkCategoriesLink2.Text is StringFormatValueWrapper)) {
                    // Built only for a formatted label; a plain label skips the whole attribute
                    // step.
                    System.Collections.Generic.List<System.Object> stringFormatValuePair = new System.Collections.Generic.List<System.Object>();
                    // fetch new text value wrapper
                    StringFormatValueWrapper stringFormatValues = ((this._lnkCategoriesLink2.Text as StringFormatValueWrapper));
                    // Each entry in Values produces one serialized pair, in the same order.
                    foreach (IValueWrapper<System.String> value in stringFormatValues.Values) {
                        // HasValue decides between the wrapped text and an empty string, so every
                        // pair carries a string value.
                        stringFormatValuePair.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<System.String, System.String>(string.Empty,
                                    (value.HasValue ? value.Value : string.Empty)));
                    }
                    // Stores the serialized pairs under the same attribute name used by the other
                    // links.
                    this._lnkCategoriesLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuePair);
                }
                // Redirects to the Create action of CategoryTypeEdit in the Categories area.
                this._lnkCategoriesLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        AreaName = "Categories", 
                        ControllerName = "CategoryTypeEdit", 
                        ActionName = "Create"
                    });
                // pass generated text view element in to controller viewbag
                base.ViewData["lnkCategoriesLink2"] = this._lnkCategoriesLink2;
                // "CategoryTypeEdit.Create" matches the trigger above; both are set once, inside
                // the null guard.
                base.GetServiceActionConfiguration(new string[] {
                            "CategoryTypeEdit.Create"}, this._lnkCategoriesLink2);
            }
        }
        
        /// <summary>
        /// initialization of view element 'lnkLanguagesLink1'
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [NonAction()]
        public virtual void InitializeLanguagesLink1Element() {
            // version of creation for performance not instantly needed
            if ((this._lnkLanguagesLink1 == null)) {
                // The label "Languages" serves as the help text, the title and the visible text of
                // this link.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Languages");
                // create and initialize element
                this._lnkLanguagesLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkLanguagesLink1") {
                        Controller = this, 
                        Id = "lnkLanguagesLink1", 
                        HelpText = helpTextValueWrapper, 
                        Title = helpTextValueWrapper, 
                        Text = helpTextValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                            // This delegate is evaluated on read and returns false, so the link
                            // opens in the current window.
                            return false;
                        })
                    };
                // generate values required for locale-based substitution
                if ((this._lnkLanguagesLink1.Text is StringFormatValueWrapper)) {
                    // Same sentence-value step as the other links: it runs only when the text is a
                    // StringFormatValueWrapper.
                    System.Collections.Generic.List<System.Object> stringFormatValuePair = new System.Collections.Generic.List<System.Object>();
                    // fetch new text value wrapper
                    StringFormatValueWrapper stringFormatValues = ((this._lnkLanguagesLink1.Text as StringFormatValueWrapper));
                    // Adds one pair per format value and keeps the order of the values.
                    foreach (IValueWrapper<System.String> value in stringFormatValues.Values) {
                        // An empty key and the value text, or an empty string when the value is
                        // unset.
                        stringFormatValuePair.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<System.String, System.String>(string.Empty,
                                    (value.HasValue ? value.Value : string.Empty)));
                    }
                    // The attribute is written before the Href is set; the two steps are
                    // independent of each other.
                    this._lnkLanguagesLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuePair);
                }
                // Unlike the redirect links, this one gets no OnClick trigger and no
                // GetServiceActionConfiguration call. Its Href is a builder holding a single part,
                // the TranslatorURL app setting, read when the element is first created; a missing
                // key makes AppSettings return null.
                this._lnkLanguagesLink1.Href = new StringBuilderValueWrapper() {
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<System.String>>(new IValueWrapper<System.String>[] {
                                    new StringValueWrapper(System.Configuration.ConfigurationManager.AppSettings["TranslatorURL"])})
                    };
                // pass generated text view element in to controller viewbag
                base.ViewData["lnkLanguagesLink1"] = this._lnkLanguagesLink1;
            }
        }
        
        /// <summary>
        /// initialization of view element 'lnkLanguagesLink2'
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [NonAction()]
        public virtual void InitializeLanguagesLink2Element() {
            // version of creation for performance not instantly needed
            if ((this._lnkLanguagesLink2 == null)) {
                // The label "Create new language" is shared by the help text, the title and the
                // visible text.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Create new language");
                // create and initialize element
                this._lnkLanguagesLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkLanguagesLink2") {
                        Controller = this, 
                        Id = "lnkLanguagesLink2", 
                        HelpText = helpTextValueWrapper, 
                        Title = helpTextValueWrapper, 
                        Text = helpTextValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                            // Always false, so the language form opens in the current window.
                            return false;
                        })
                    };
                // generate values required for locale-based substitution
                if ((this._lnkLanguagesLink2.Text is StringFormatValueWrapper)) {
                    // Filled only for a formatted label, with one pair per format value.
                    System.Collections.Generic.List<System.Object> stringFormatValuePair = new System.Collections.Generic.List<System.Object>();
                    // fetch new text value wrapper
                    StringFormatValueWrapper stringFormatValues = ((this._lnkLanguagesLink2.Text as StringFormatValueWrapper));
                    // Iterates the wrapped values in the order the text wrapper stores them.
                    foreach (IValueWrapper<System.String> value in stringFormatValues.Values) {
                        // An unset value becomes an empty string, and the key stays empty.
                        stringFormatValuePair.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<System.String, System.String>(string.Empty,
                                    (value.HasValue ? value.Value : string.Empty)));
                    }
                    // Serializes the pairs into the data-sentencevalues attribute of this link.
                    this._lnkLanguagesLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuePair);
                }
                // The builder gets two parts in order, first the TranslatorURL setting and then
                // "Core/LanguageEdit/Create", so the target path is taken relative to that
                // setting. As with the other language link, no click trigger and no service-action
                // call are added.
                this._lnkLanguagesLink2.Href = new StringBuilderValueWrapper() {
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<System.String>>(new IValueWrapper<System.String>[] {
                                    new StringValueWrapper(System.Configuration.ConfigurationManager.AppSettings["TranslatorURL"]),
                                    new StringValueWrapper("Core/LanguageEdit/Create")})
                    };
                // pass generated text view element in to controller viewbag
                base.ViewData["lnkLanguagesLink2"] = this._lnkLanguagesLink2;
            }
        }
        
        /// <summary>
        /// initialization of view element 'lnkUsersManagerLink1'
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [NonAction()]
        public virtual void InitializeUsersManagerLink1Element() {
            // version of creation for performance not instantly needed
            if ((this._lnkUsersManagerLink1 == null)) {
                // The single label "Users" is used as the help text, the title and the visible
                // text.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Users");
                // create and initialize element
                this._lnkUsersManagerLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkUsersManagerLink1") {
                        Controller = this, 
                        Id = "lnkUsersManagerLink1", 
                        HelpText = helpTextValueWrapper, 
                        Title = helpTextValueWrapper, 
                        Text = helpTextValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                            // A false-returning delegate, evaluated on each read, keeps the user
                            // list in the current window.
                            return false;
                        })
                    };
                // generate values required for locale-based substitution
                if ((this._lnkUsersManagerLink1.Text is StringFormatValueWrapper)) {
                    // Gathers the format values of the label, when it has any, for the HTML
                    // attribute below.
                    System.Collections.Generic.List<System.Object> stringFormatValuePair = new System.Collections.Generic.List<System.Object>();
                    // fetch new text value wrapper
                    StringFormatValueWrapper stringFormatValues = ((this._lnkUsersManagerLink1.Text as StringFormatValueWrapper));
                    // One pair per wrapped value; with no values the list stays empty.
                    foreach (IValueWrapper<System.String> value in stringFormatValues.Values) {
                        // For example, one value "Admin" gives the single pair ("", "Admin").
                        stringFormatValuePair.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<System.String, System.String>(string.Empty,
                                    (value.HasValue ? value.Value : string.Empty)));
                    }
                    // Writes the JSON list onto this link as data-sentencevalues.
                    this._lnkUsersManagerLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuePair);
                }
                // Redirects to UserManagement.Index in the Users area.
                this._lnkUsersManagerLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        AreaName = "Users", 
                        ControllerName = "UserManagement", 
                        ActionName = "Index"
                    });
                // pass generated text view element in to controller viewbag
                base.ViewData["lnkUsersManagerLink1"] = this._lnkUsersManagerLink1;
                // Gives the base class "UserManagement.Index", which matches the trigger, together
                // with the link.
                base.GetServiceActionConfiguration(new string[] {
                            "UserManagement.Index"}, this._lnkUsersManagerLink1);
            }
        }
        
        /// <summary>
        /// initialization of view element 'lnkUsersManagerLink2'
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [NonAction()]
        public virtual void InitializeUsersManagerLink2Element() {
            // version of creation for performance not instantly needed
            if ((this._lnkUsersManagerLink2 == null)) {
                // "Activate users" is shared by the help text, the title and the visible text.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Activate users");
                // create and initialize element
                this._lnkUsersManagerLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkUsersManagerLink2") {
                        Controller = this, 
                        Id = "lnkUsersManagerLink2", 
                        HelpText = helpTextValueWrapper, 
                        Title = helpTextValueWrapper, 
                        Text = helpTextValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                            // Returns false on each evaluation, so activation opens in the current
                            // window.
                            return false;
                        })
                    };
                // generate values required for locale-based substitution
                if ((this._lnkUsersManagerLink2.Text is StringFormatValueWrapper)) {
                    // A fresh list for this element, used only when its text is a
                    // StringFormatValueWrapper.
                    System.Collections.Generic.List<System.Object> stringFormatValuePair = new System.Collections.Generic.List<System.Object>();
                    // fetch new text value wrapper
                    StringFormatValueWrapper stringFormatValues = ((this._lnkUsersManagerLink2.Text as StringFormatValueWrapper));
                    // Visits each format value once and in order, adding exactly one pair each
                    // time.
                    foreach (IValueWrapper<System.String> value in stringFormatValues.Values) {
                        // The key is empty, and the value is the text, or an empty string when
                        // HasValue is false.
                        stringFormatValuePair.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<System.String, System.String>(string.Empty,
                                    (value.HasValue ? value.Value : string.Empty)));
                    }
                    // Stores the serialized values as the data-sentencevalues attribute of this
                    // link.
                    this._lnkUsersManagerLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuePair);
                }
                // Redirects to the Activate action of UserSearch in the Users area, a different
                // controller from the one behind the other Users link.
                this._lnkUsersManagerLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        AreaName = "Users", 
                        ControllerName = "UserSearch", 
                        ActionName = "Activate"
                    });
                // pass generated text view element in to controller viewbag
                base.ViewData["lnkUsersManagerLink2"] = this._lnkUsersManagerLink2;
                // "UserSearch.Activate" repeats the trigger's target; the element is already in
                // ViewData under "lnkUsersManagerLink2" when this runs.
                base.GetServiceActionConfiguration(new string[] {
                            "UserSearch.Activate"}, this._lnkUsersManagerLink2);
            }
        }
    }
}
