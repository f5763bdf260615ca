/*
 * Builds the eight navigation links of the configuration management page, each in its own virtual
 * method that creates an MVCViewLink once and caches it in a backing field. Every method follows
 * the same path: wrap one display string, create the link with it, store any format values as a
 * JSON data attribute, attach the navigation target, publish the link in ViewData under its Id,
 * and pass the matching "Controller.Action" key to GetServiceActionConfiguration. Seven links
 * navigate through a redirect-to-action click trigger, while the create-company-type link carries
 * a prebuilt Href with return-context arguments. The backing fields are shared controller state,
 * so each method does its work only on its first call.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class ConfigurationManagementControllerGenerated : CommunityControllerBase<Models.ConfigurationManagementModel>
    {
        /// <summary>
        /// Creates the link to the company type list on the first call; later calls find the field
        /// already set and return without touching ViewData or adding a second click trigger.
        /// </summary>
        public virtual void InitializeCompanyTypesManagerLink1Element()
        {
            // This null check is the only guard against repeated work, so the field is assigned
            // before the trigger, ViewData and configuration steps run; if the field were reset to
            // null elsewhere, the next call would build a fresh link and register it again.
            if (this._lnkCompanyTypesManagerLink1 == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string and any change to the wrapper reaches all three.
                IValueWrapper<string> itemName = new StringValueWrapper("Company Types");
                // The constructor receives the fully qualified element key, while Id holds the
                // short form that later keys the ViewData entry; OpenInNewWindow is supplied as a
                // delegate that yields false.
                this._lnkCompanyTypesManagerLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkCompanyTypesManagerLink1")
                {
                    Controller = this,
                    Id = "lnkCompanyTypesManagerLink1",
                    HelpText = itemName,
                    Title = itemName,
                    Text = itemName,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // This block runs only when the link text is a format wrapper. Each of its values
                // becomes one entry, and the list is serialized into the data-sentencevalues
                // attribute. For example, values "A" and an empty wrapper produce two entries,
                // with Value "A" and Value "".
                if (_lnkCompanyTypesManagerLink1.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    // The `as` cast follows the `is` test on the same property, so text is not
                    // null when its Values are enumerated.
                    StringFormatValueWrapper text = _lnkCompanyTypesManagerLink1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in text.Values)
                    {
                        // IsKey is always written as an empty string, and a wrapper without a
                        // value contributes an empty string, so every value keeps its position in
                        // the list.
                        sentenceValues.Add(new { IsKey = String.Empty, Value = w.HasValue ? w.Value : String.Empty });
                    }

                    // The serialized list replaces any earlier value under the same attribute
                    // name; every method in this class writes the same attribute name.
                    _lnkCompanyTypesManagerLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking redirects to the Index action of CompanyTypeManagement in the Companies
                // area; Controller = this hands the trigger the current controller.
                _lnkCompanyTypesManagerLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Companies",
                    ControllerName = "CompanyTypeManagement",
                    ActionName = "Index",
                });


                // Storing the link under its Id lets the view fetch it by that string; another
                // element using the same Id would overwrite this entry.
                this.ViewData[_lnkCompanyTypesManagerLink1.Id] = this._lnkCompanyTypesManagerLink1;
                // The key "CompanyTypeManagement.Index" names the same controller and action as
                // the trigger above, so retargeting the link means changing both.
                GetServiceActionConfiguration(new String[] { "CompanyTypeManagement.Index" }, _lnkCompanyTypesManagerLink1);
            }
        }

        /// <summary>
        /// Creates the create-company-type link once; unlike the other links, it gets a fixed Href
        /// instead of a click trigger.
        /// </summary>
        public virtual void InitializeCompanyTypesManagerLink2Element()
        {
            if (this._lnkCompanyTypesManagerLink2 == null)
            {
                IValueWrapper<string> itemName = new StringValueWrapper("Create new company type");
                this._lnkCompanyTypesManagerLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkCompanyTypesManagerLink2")
                {
                    Controller = this,
                    Id = "lnkCompanyTypesManagerLink2",
                    HelpText = itemName,
                    Title = itemName,
                    Text = itemName,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same format-value step as the company type list link: one entry per value, with
                // an empty string in place of a missing value.
                if (_lnkCompanyTypesManagerLink2.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper text = _lnkCompanyTypesManagerLink2.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in text.Values)
                    {
                        sentenceValues.Add(new { IsKey = String.Empty, Value = w.HasValue ? w.Value : String.Empty });
                    }

                    _lnkCompanyTypesManagerLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Two arguments go into the URL: prevCtxLbl with the literal label "Company Type
                // Management", and prevCtxUrl with this controller's CurrentContextUrl.
                MVCViewArgumentCollection lnkCompanyTypesManagerLink2Arguments = new MVCViewArgumentCollection(new[]
                {
                        new MVCViewArgument
                        {
                            // The label is a literal argument value, so it is passed as written
                            // rather than computed per request.
                            Name = "prevCtxLbl", Value = new MVCViewLiteralArgumentValue("Company Type Management")
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl", Value = this.CurrentContextUrl
                        }
                });
                // The URL is built once, at the first call, so the CurrentContextUrl captured then
                // stays in the Href; later calls return early and never rebuild it.
                this._lnkCompanyTypesManagerLink2.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "Companies", "CompanyTypeEdit", "Create", lnkCompanyTypesManagerLink2Arguments, false, null));

                // Published under its short Id, just like the links that use click triggers.
                this.ViewData[_lnkCompanyTypesManagerLink2.Id] = this._lnkCompanyTypesManagerLink2;
                // "CompanyTypeEdit.Create" matches the controller and action written into the Href
                // above.
                GetServiceActionConfiguration(new String[] { "CompanyTypeEdit.Create" }, _lnkCompanyTypesManagerLink2);
            }
        }

        /// <summary>
        /// Creates the link to the business operation type list, following the same lazy pattern as
        /// the company type list link.
        /// </summary>
        public virtual void InitializeBusinessOperationTypesManagerLink1Element()
        {
            if (this._lnkBusinessOperationTypesManagerLink1 == null)
            {
                IValueWrapper<string> itemName = new StringValueWrapper("Business Operation Types");
                this._lnkBusinessOperationTypesManagerLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkBusinessOperationTypesManagerLink1")
                {
                    Controller = this,
                    Id = "lnkBusinessOperationTypesManagerLink1",
                    HelpText = itemName,
                    Title = itemName,
                    Text = itemName,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Copies any format values of the text into the data-sentencevalues attribute,
                // with an empty string for a missing value.
                if (_lnkBusinessOperationTypesManagerLink1.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper text = _lnkBusinessOperationTypesManagerLink1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in text.Values)
                    {
                        sentenceValues.Add(new { IsKey = String.Empty, Value = w.HasValue ? w.Value : String.Empty });
                    }

                    _lnkBusinessOperationTypesManagerLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The redirect goes to OperationTypeManagement's Index action in the Operations
                // area.
                _lnkBusinessOperationTypesManagerLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Operations",
                    ControllerName = "OperationTypeManagement",
                    ActionName = "Index",
                });


                // Publishing under the Id makes the link available to the view by that key.
                this.ViewData[_lnkBusinessOperationTypesManagerLink1.Id] = this._lnkBusinessOperationTypesManagerLink1;
                // The key matches the trigger target "OperationTypeManagement.Index" and must
                // change with it.
                GetServiceActionConfiguration(new String[] { "OperationTypeManagement.Index" }, _lnkBusinessOperationTypesManagerLink1);
            }
        }

        /// <summary>
        /// Creates the create-business-operation-type link; it navigates through a click trigger
        /// and, unlike the company type create link, passes no return-context arguments.
        /// </summary>
        public virtual void InitializeBusinessOperationTypesManagerLink2Element()
        {
            if (this._lnkBusinessOperationTypesManagerLink2 == null)
            {
                IValueWrapper<string> itemName = new StringValueWrapper("Create new business operation type");
                this._lnkBusinessOperationTypesManagerLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkBusinessOperationTypesManagerLink2")
                {
                    Controller = this,
                    Id = "lnkBusinessOperationTypesManagerLink2",
                    HelpText = itemName,
                    Title = itemName,
                    Text = itemName,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same format-value serialization as the other links, run only for a
                // format-wrapper text.
                if (_lnkBusinessOperationTypesManagerLink2.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper text = _lnkBusinessOperationTypesManagerLink2.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in text.Values)
                    {
                        sentenceValues.Add(new { IsKey = String.Empty, Value = w.HasValue ? w.Value : String.Empty });
                    }

                    _lnkBusinessOperationTypesManagerLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Redirects to the Create action of OperationTypeEdit in the Operations area.
                _lnkBusinessOperationTypesManagerLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Operations",
                    ControllerName = "OperationTypeEdit",
                    ActionName = "Create",
                });


                this.ViewData[_lnkBusinessOperationTypesManagerLink2.Id] = this._lnkBusinessOperationTypesManagerLink2;
                // The key "OperationTypeEdit.Create" mirrors the redirect target above.
                GetServiceActionConfiguration(new String[] { "OperationTypeEdit.Create" }, _lnkBusinessOperationTypesManagerLink2);
            }
        }

        /// <summary>
        /// Creates the link to the administrative document template list once per controller
        /// instance.
        /// </summary>
        public virtual void InitializeAdministrativeDocumentTemplatesLink1Element()
        {
            if (this._lnkAdministrativeDocumentTemplatesLink1 == null)
            {
                IValueWrapper<string> itemName = new StringValueWrapper("Administrative Document Templates");
                this._lnkAdministrativeDocumentTemplatesLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkAdministrativeDocumentTemplatesLink1")
                {
                    Controller = this,
                    Id = "lnkAdministrativeDocumentTemplatesLink1",
                    HelpText = itemName,
                    Title = itemName,
                    Text = itemName,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Format values, if any, are serialized into data-sentencevalues, with missing
                // values written as empty strings.
                if (_lnkAdministrativeDocumentTemplatesLink1.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper text = _lnkAdministrativeDocumentTemplatesLink1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in text.Values)
                    {
                        sentenceValues.Add(new { IsKey = String.Empty, Value = w.HasValue ? w.Value : String.Empty });
                    }

                    _lnkAdministrativeDocumentTemplatesLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The area string "Administrativedocuments" is passed exactly as written, so it
                // has to match the area the target controller is registered under.
                _lnkAdministrativeDocumentTemplatesLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Administrativedocuments",
                    ControllerName = "AdministrativeDocumentTemplateManagement",
                    ActionName = "Index",
                });


                // Publishes the link under its Id so the view can render it.
                this.ViewData[_lnkAdministrativeDocumentTemplatesLink1.Id] = this._lnkAdministrativeDocumentTemplatesLink1;
                // The key "AdministrativeDocumentTemplateManagement.Index" matches the trigger's
                // controller and action.
                GetServiceActionConfiguration(new String[] { "AdministrativeDocumentTemplateManagement.Index" }, _lnkAdministrativeDocumentTemplatesLink1);
            }
        }

        /// <summary>
        /// Creates the create-administrative-document-template link with a click trigger rather
        /// than an Href.
        /// </summary>
        public virtual void InitializeAdministrativeDocumentTemplatesLink2Element()
        {
            if (this._lnkAdministrativeDocumentTemplatesLink2 == null)
            {
                IValueWrapper<string> itemName = new StringValueWrapper("Create new administrative document template");
                this._lnkAdministrativeDocumentTemplatesLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkAdministrativeDocumentTemplatesLink2")
                {
                    Controller = this,
                    Id = "lnkAdministrativeDocumentTemplatesLink2",
                    HelpText = itemName,
                    Title = itemName,
                    Text = itemName,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same format-value step as the other links.
                if (_lnkAdministrativeDocumentTemplatesLink2.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper text = _lnkAdministrativeDocumentTemplatesLink2.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in text.Values)
                    {
                        sentenceValues.Add(new { IsKey = String.Empty, Value = w.HasValue ? w.Value : String.Empty });
                    }

                    _lnkAdministrativeDocumentTemplatesLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Redirects to the Create action of AdministrativeDocumentTemplateEdit, in the
                // same area string as the template list link.
                _lnkAdministrativeDocumentTemplatesLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Administrativedocuments",
                    ControllerName = "AdministrativeDocumentTemplateEdit",
                    ActionName = "Create",
                });


                this.ViewData[_lnkAdministrativeDocumentTemplatesLink2.Id] = this._lnkAdministrativeDocumentTemplatesLink2;
                // The key "AdministrativeDocumentTemplateEdit.Create" tracks the redirect target.
                GetServiceActionConfiguration(new String[] { "AdministrativeDocumentTemplateEdit.Create" }, _lnkAdministrativeDocumentTemplatesLink2);
            }
        }

        /// <summary>
        /// Creates the company documents link; its target is this class's own
        /// ConfigurationManagement controller rather than another area's controller.
        /// </summary>
        public virtual void InitializeCompanyDocumentsLink1Element()
        {
            if (this._lnkCompanyDocumentsLink1 == null)
            {
                IValueWrapper<string> itemName = new StringValueWrapper("Company Documents");
                this._lnkCompanyDocumentsLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkCompanyDocumentsLink1")
                {
                    Controller = this,
                    Id = "lnkCompanyDocumentsLink1",
                    HelpText = itemName,
                    Title = itemName,
                    Text = itemName,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Serializes any format values into the data attribute, exactly as the other links
                // do.
                if (_lnkCompanyDocumentsLink1.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper text = _lnkCompanyDocumentsLink1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in text.Values)
                    {
                        sentenceValues.Add(new { IsKey = String.Empty, Value = w.HasValue ? w.Value : String.Empty });
                    }

                    _lnkCompanyDocumentsLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The area comes from the AREA_NAME constant instead of a literal, so it follows
                // whatever that constant holds.
                _lnkCompanyDocumentsLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ConfigurationManagement",
                    ActionName = "Index",
                });


                // Publishes the link under "lnkCompanyDocumentsLink1".
                this.ViewData[_lnkCompanyDocumentsLink1.Id] = this._lnkCompanyDocumentsLink1;
                // The key "ConfigurationManagement.Index" matches the redirect's controller and
                // action.
                GetServiceActionConfiguration(new String[] { "ConfigurationManagement.Index" }, _lnkCompanyDocumentsLink1);
            }
        }

        /// <summary>
        /// Creates the link shown as "View Statistical Information"; it shares its trigger target
        /// and configuration key with the company documents link and differs only in element key,
        /// Id and text.
        /// </summary>
        public virtual void InitializeCompanyDocumentsLink2Element()
        {
            if (this._lnkCompanyDocumentsLink2 == null)
            {
                IValueWrapper<string> itemName = new StringValueWrapper("View Statistical Information");
                this._lnkCompanyDocumentsLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkCompanyDocumentsLink2")
                {
                    Controller = this,
                    Id = "lnkCompanyDocumentsLink2",
                    HelpText = itemName,
                    Title = itemName,
                    Text = itemName,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same format-value step, run only for a format-wrapper text.
                if (_lnkCompanyDocumentsLink2.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper text = _lnkCompanyDocumentsLink2.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in text.Values)
                    {
                        sentenceValues.Add(new { IsKey = String.Empty, Value = w.HasValue ? w.Value : String.Empty });
                    }

                    _lnkCompanyDocumentsLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Redirects to ConfigurationManagement's Index action in the area given by
                // AREA_NAME, the same target as the first company documents link.
                _lnkCompanyDocumentsLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ConfigurationManagement",
                    ActionName = "Index",
                });


                // The separate Id keeps this entry from overwriting the first company documents
                // link in ViewData.
                this.ViewData[_lnkCompanyDocumentsLink2.Id] = this._lnkCompanyDocumentsLink2;
                // Uses the same "ConfigurationManagement.Index" key as the first company documents
                // link, matching the shared target.
                GetServiceActionConfiguration(new String[] { "ConfigurationManagement.Index" }, _lnkCompanyDocumentsLink2);
            }
        }
    }
}
