/*
 * Builds the controls of the admin dashboard's Security options cell and adds each one to that
 * cell on first use. The cell holds a caption label, an empty help-text span, four links and six
 * line breaks, all with the cell in _tdSecurity_MoreOptionsItemsCell as their ParentElement. Each
 * Initialize method builds its control only while its backing field is still null, so repeat calls
 * keep the first instance. Each link's click trigger redirects to an Index action in another area
 * and passes two arguments, prevCtxUrl and prevCtxLbl, taken from the model. The link is then
 * passed to GetServiceActionConfiguration with a matching "Controller.Action" key. The cell field
 * and Model are read at the moment each method runs, so both should be set up before these methods
 * are called.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Common.Models.AdminDashboardModel>
    {
        /// <summary>
        /// Initializes the Security_GenELEMENT element.
        /// </summary>
        public virtual void InitializeSecurityGenElement()
        {
            // The null check makes this method idempotent: the label is built once and later calls
            // return without touching the existing instance or its attributes.
            if ((this._lblSecurityGen == null))
            {
                // One wrapper instance serves as the help text, the title and the visible text, so
                // all three show the same caption.
                StringValueWrapper textvalue0 = new StringValueWrapper("Security");
                // ParentElement takes whatever _tdSecurity_MoreOptionsItemsCell holds right now;
                // if the cell has not been initialized yet, the label is created with a null
                // parent.
                this._lblSecurityGen = new MVCViewLabel("Community.Common.AdminDashboard.lblSecurityGen")
                {
                    Controller = this,
                    Id = "lblSecurityGen",
                    CssClass = "MoreOptionsLabel",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                    HelpText = textvalue0,
                    Title = textvalue0,
                    Text = textvalue0,
                };
                // The sentence-values attribute is only added when the text is a format wrapper;
                // for any other wrapper type the label gets no data-sentencevalues attribute.
                if ((this._lblSecurityGen.Text is StringFormatValueWrapper))
                {
                    // Collects one entry per format argument, in the order the format wrapper
                    // lists them.
                    List<object> __sentencevalues = new List<object>();
                    StringFormatValueWrapper __item = ((StringFormatValueWrapper)(this._lblSecurityGen.Text));
                    foreach (IValueWrapper<string> wrapper in __item.Values)
                    {
                        // Each entry pairs a fixed empty text with the argument's value; an
                        // argument without a value becomes an empty string instead of null. For
                        // example, arguments "Admin" and one with no value give two entries: value
                        // "Admin" and then an empty value.
                        __sentencevalues.Add(new { text = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    // The list is serialized by the helper into a form fit for an HTML attribute,
                    // so the client side can read the argument values from data-sentencevalues.
                    this._lblSecurityGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the Security_MoreOptionsItemsCell_SecurityDummyId_0ELEMENT element.
        /// </summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId0Element()
        {
            // The first line break in the cell; the null check keeps a second call from replacing
            // it.
            if ((this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId0 == null))
            {
                // The break gets null as its constructor argument, unlike the label and links,
                // which get a dotted key. Only its Id and parent tie it to the cell.
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId0 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId0",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                };
            }
        }
        
        /// <summary>
        /// Initializes the Security_MoreOptionsItemsCell_SecurityElement_SpanHelpTextLabel1ELEMENT element.
        /// </summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityElement_SpanHelpTextLabel1Element()
        {
            // The help-text span, like the other controls, is built only once per controller
            // instance.
            if ((this._tdSecurity_MoreOptionsItemsCellSpnSecurityElement_SpanHelpTextLabel1 == null))
            {
                // It takes the "HelpText" CSS class and the current cell as its parent; a null
                // cell at this point leaves the span without a parent.
                this._tdSecurity_MoreOptionsItemsCellSpnSecurityElement_SpanHelpTextLabel1 = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tdSecurity_MoreOptionsItemsCell_spnSecurityElement_SpanHelpTextLabel1",
                    CssClass = "HelpText",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                };
                // Text is set after the initializer, so the format check below sees this plain
                // wrapper rather than a value set in the object initializer.
                _tdSecurity_MoreOptionsItemsCellSpnSecurityElement_SpanHelpTextLabel1.Text = new StringValueWrapper("");
                // The same sentence-values step as the label's: it runs only for a format wrapper
                // and turns each argument into a { text, value } entry.
                if ((this._tdSecurity_MoreOptionsItemsCellSpnSecurityElement_SpanHelpTextLabel1.Text is StringFormatValueWrapper))
                {
                    List<object> __sentencevalues = new List<object>();
                    StringFormatValueWrapper __item = ((StringFormatValueWrapper)(this._tdSecurity_MoreOptionsItemsCellSpnSecurityElement_SpanHelpTextLabel1.Text));
                    foreach (IValueWrapper<string> wrapper in __item.Values)
                    {
                        __sentencevalues.Add(new { text = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    // Written under the same data-sentencevalues key as the label, so client code
                    // can read the argument values from either element in the same way.
                    this._tdSecurity_MoreOptionsItemsCellSpnSecurityElement_SpanHelpTextLabel1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the Security_MoreOptionsItemsCell_SecurityDummyId_1ELEMENT element.
        /// </summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId1Element()
        {
            // Second line break in the cell. Apart from its Id, it matches the other breaks, and
            // the Id suffix keeps it distinct in the page.
            if ((this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId1 == null))
            {
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId1 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId1",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                };
            }
        }
        
        /// <summary>
        /// Initializes the CertificateKnowledgeDatabaseLi_P3_GenELEMENT element.
        /// </summary>
        public virtual void InitializeCertificateKnowledgeDatabaseLiP3GenElement()
        {
            // Builds the Certificate Knowledge Database link once. Its click trigger and service
            // configuration are added only while the link is being created, so repeat calls never
            // add a second trigger.
            if ((this._lnkCertificateKnowledgeDatabaseLiP3Gen == null))
            {
                // The caption is shared by HelpText, Title and Text, as for the label.
                StringValueWrapper textvalue1 = new StringValueWrapper("Certificate Knowledge Database");
                this._lnkCertificateKnowledgeDatabaseLiP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkCertificateKnowledgeDatabaseLiP3Gen")
                {
                    Controller = this,
                    Id = "lnkCertificateKnowledgeDatabaseLiP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                    HelpText = textvalue1,
                    Title = textvalue1,
                    Text = textvalue1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate always returns false, so this link never asks to open in a
                        // new window, whenever the value is read.
                        return false;
                    }),
                };
                // Same optional sentence-values step as the other controls, applied to the link
                // text.
                if ((this._lnkCertificateKnowledgeDatabaseLiP3Gen.Text is StringFormatValueWrapper))
                {
                    List<object> __sentencevalues = new List<object>();
                    StringFormatValueWrapper __item = ((StringFormatValueWrapper)(this._lnkCertificateKnowledgeDatabaseLiP3Gen.Text));
                    foreach (IValueWrapper<string> wrapper in __item.Values)
                    {
                        __sentencevalues.Add(new { text = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    this._lnkCertificateKnowledgeDatabaseLiP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
                }
                // Clicking redirects to RecognizedCertificateManagement.Index in the Certificatekb
                // area of the Community release. The OnClick collection gets this one trigger when
                // the link is created.
                this._lnkCertificateKnowledgeDatabaseLiP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                            Controller = this, 
                            AreaName = "Certificatekb", 
                            ControllerName = "RecognizedCertificateManagement", 
                            ActionName = "Index", 
                            ReleaseName = "Community", 
                            Arguments = new MVCViewArgumentCollection {
                                    new MVCViewArgument {
                                            // CurrentUrl and CurrentPageName are read from Model
                                            // now, while the trigger is built, not at click time.
                                            // Model must therefore be set before this method runs,
                                            // or the property access fails with a
                                            // NullReferenceException.
                                            Name = "prevCtxUrl", 
                                            Value = this.Model.CurrentUrl, 
                                    }, 
                                    new MVCViewArgument {
                                            Name = "prevCtxLbl", 
                                            Value = this.Model.CurrentPageName, 
                                    }, 
                            },
                });
                // The string "RecognizedCertificateManagement.Index" joins ControllerName and
                // ActionName from the trigger above; changing one without the other breaks that
                // match.
                this.GetServiceActionConfiguration(new string[] {
                            "RecognizedCertificateManagement.Index"}, this._lnkCertificateKnowledgeDatabaseLiP3Gen);
            }
        }
        
        /// <summary>
        /// Initializes the Security_MoreOptionsItemsCell_SecurityDummyId_2ELEMENT element.
        /// </summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId2Element()
        {
            // Third line break in the cell, created once under the same null check.
            if ((this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId2 == null))
            {
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId2 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId2",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                };
            }
        }
        
        /// <summary>
        /// Initializes the CertificateAuthorityDataVisual_P3_GenELEMENT element.
        /// </summary>
        public virtual void InitializeCertificateAuthorityDataVisualP3GenElement()
        {
            // Builds the Certificate Authority Data Visualizer link with the same steps as the
            // other links: caption, optional sentence values, one redirect trigger, then service
            // configuration.
            if ((this._lnkCertificateAuthorityDataVisualP3Gen == null))
            {
                // Caption shared by HelpText, Title and Text of this link.
                StringValueWrapper textvalue2 = new StringValueWrapper("Certificate Authority Data Visualizer");
                this._lnkCertificateAuthorityDataVisualP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkCertificateAuthorityDataVisualP3Gen")
                {
                    Controller = this,
                    Id = "lnkCertificateAuthorityDataVisualP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                    HelpText = textvalue2,
                    Title = textvalue2,
                    Text = textvalue2,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Fixed false, as for every link in this cell.
                        return false;
                    }),
                };
                // Sentence values are serialized only if the link text is a format wrapper.
                if ((this._lnkCertificateAuthorityDataVisualP3Gen.Text is StringFormatValueWrapper))
                {
                    List<object> __sentencevalues = new List<object>();
                    StringFormatValueWrapper __item = ((StringFormatValueWrapper)(this._lnkCertificateAuthorityDataVisualP3Gen.Text));
                    foreach (IValueWrapper<string> wrapper in __item.Values)
                    {
                        __sentencevalues.Add(new { text = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    this._lnkCertificateAuthorityDataVisualP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
                }
                // Clicking redirects to EldeDexManagement.Index in the Certificatekb area. It
                // passes the same return-context pair as the other Security links.
                this._lnkCertificateAuthorityDataVisualP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                            Controller = this, 
                            AreaName = "Certificatekb", 
                            ControllerName = "EldeDexManagement", 
                            ActionName = "Index", 
                            ReleaseName = "Community", 
                            Arguments = new MVCViewArgumentCollection {
                                    new MVCViewArgument {
                                            Name = "prevCtxUrl", 
                                            Value = this.Model.CurrentUrl, 
                                    }, 
                                    new MVCViewArgument {
                                            Name = "prevCtxLbl", 
                                            Value = this.Model.CurrentPageName, 
                                    }, 
                            },
                });
                // The key "EldeDexManagement.Index" must stay in step with the ControllerName
                // and ActionName of the trigger above.
                this.GetServiceActionConfiguration(new string[] {
                            "EldeDexManagement.Index"}, this._lnkCertificateAuthorityDataVisualP3Gen);
            }
        }
        
        /// <summary>
        /// Initializes the Security_MoreOptionsItemsCell_SecurityDummyId_3ELEMENT element.
        /// </summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId3Element()
        {
            // Fourth line break in the cell.
            if ((this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId3 == null))
            {
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId3 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId3",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                };
            }
        }
        
        /// <summary>
        /// Initializes the CertificateRequestsManagementL_P3_GenELEMENT element.
        /// </summary>
        public virtual void InitializeCertificateRequestsManagementLP3GenElement()
        {
            // Builds the Certificate Requests Management link once. Unlike the two certificate
            // links above, its target is in the Users area.
            if ((this._lnkCertificateRequestsManagementLP3Gen == null))
            {
                // Shared caption for the link's help text, title and visible text.
                StringValueWrapper textvalue3 = new StringValueWrapper("Certificate Requests Management");
                this._lnkCertificateRequestsManagementLP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkCertificateRequestsManagementLP3Gen")
                {
                    Controller = this,
                    Id = "lnkCertificateRequestsManagementLP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                    HelpText = textvalue3,
                    Title = textvalue3,
                    Text = textvalue3,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Always false, so the link opens in the same window.
                        return false;
                    }),
                };
                // Same conditional sentence-values step as the other controls.
                if ((this._lnkCertificateRequestsManagementLP3Gen.Text is StringFormatValueWrapper))
                {
                    List<object> __sentencevalues = new List<object>();
                    StringFormatValueWrapper __item = ((StringFormatValueWrapper)(this._lnkCertificateRequestsManagementLP3Gen.Text));
                    foreach (IValueWrapper<string> wrapper in __item.Values)
                    {
                        __sentencevalues.Add(new { text = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    this._lnkCertificateRequestsManagementLP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
                }
                // Redirects to CertificateRequestManagement.Index in the Users area. The area
                // differs from the two Certificatekb links, while the release stays Community.
                this._lnkCertificateRequestsManagementLP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                            Controller = this, 
                            AreaName = "Users", 
                            ControllerName = "CertificateRequestManagement", 
                            ActionName = "Index", 
                            ReleaseName = "Community", 
                            Arguments = new MVCViewArgumentCollection {
                                    new MVCViewArgument {
                                            // Passes the current page's URL and name, read from
                                            // Model when the trigger is built, so the target page
                                            // gets the dashboard as its previous context.
                                            Name = "prevCtxUrl", 
                                            Value = this.Model.CurrentUrl, 
                                    }, 
                                    new MVCViewArgument {
                                            Name = "prevCtxLbl", 
                                            Value = this.Model.CurrentPageName, 
                                    }, 
                            },
                });
                // Key "CertificateRequestManagement.Index" matches the trigger's ControllerName
                // and ActionName; keep the two in step when either one changes.
                this.GetServiceActionConfiguration(new string[] {
                            "CertificateRequestManagement.Index"}, this._lnkCertificateRequestsManagementLP3Gen);
            }
        }
        
        /// <summary>
        /// Initializes the Security_MoreOptionsItemsCell_SecurityDummyId_4ELEMENT element.
        /// </summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId4Element()
        {
            // Fifth line break in the cell.
            if ((this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId4 == null))
            {
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId4 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId4",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                };
            }
        }
        
        /// <summary>
        /// Initializes the TimestampManagementLink_P3_GenELEMENT element.
        /// </summary>
        public virtual void InitializeTimestampManagementLinkP3GenElement()
        {
            // Builds the Timestamp Management link once. It follows the same steps as the other
            // links and targets the Tsaproxy area.
            if ((this._lnkTimestampManagementLinkP3Gen == null))
            {
                // Caption shared by HelpText, Title and Text.
                StringValueWrapper textvalue4 = new StringValueWrapper("Timestamp Management");
                this._lnkTimestampManagementLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkTimestampManagementLinkP3Gen")
                {
                    Controller = this,
                    Id = "lnkTimestampManagementLinkP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                    HelpText = textvalue4,
                    Title = textvalue4,
                    Text = textvalue4,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Always false: no new window for this link.
                        return false;
                    }),
                };
                // Optional sentence values for the link text, built as for the other controls.
                if ((this._lnkTimestampManagementLinkP3Gen.Text is StringFormatValueWrapper))
                {
                    List<object> __sentencevalues = new List<object>();
                    StringFormatValueWrapper __item = ((StringFormatValueWrapper)(this._lnkTimestampManagementLinkP3Gen.Text));
                    foreach (IValueWrapper<string> wrapper in __item.Values)
                    {
                        __sentencevalues.Add(new { text = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    this._lnkTimestampManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
                }
                // Redirects to TSAManagement.Index in the Tsaproxy area of the Community release.
                // It is added only on the first, creating call.
                this._lnkTimestampManagementLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                            Controller = this, 
                            AreaName = "Tsaproxy", 
                            ControllerName = "TSAManagement", 
                            ActionName = "Index", 
                            ReleaseName = "Community", 
                            Arguments = new MVCViewArgumentCollection {
                                    new MVCViewArgument {
                                            // The same prevCtxUrl and prevCtxLbl pair, read from
                                            // Model at build time, so Model must not be null here.
                                            Name = "prevCtxUrl", 
                                            Value = this.Model.CurrentUrl, 
                                    }, 
                                    new MVCViewArgument {
                                            Name = "prevCtxLbl", 
                                            Value = this.Model.CurrentPageName, 
                                    }, 
                            },
                });
                // The key "TSAManagement.Index" must match the trigger's ControllerName and
                // ActionName.
                this.GetServiceActionConfiguration(new string[] {
                            "TSAManagement.Index"}, this._lnkTimestampManagementLinkP3Gen);
            }
        }
        
        /// <summary>
        /// Initializes the Security_MoreOptionsItemsCell_SecurityDummyId_5ELEMENT element.
        /// </summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId5Element()
        {
            // Sixth and last line break in the cell. Its Id suffix 5 keeps it distinct from the
            // other five breaks.
            if ((this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId5 == null))
            {
                // Like the other breaks, it gets null as its constructor argument and the cell as
                // its parent, read at the moment this runs.
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId5 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId5",
                    ParentElement = this._tdSecurity_MoreOptionsItemsCell,
                };
            }
        }
    }
}
