using System.Collections.Generic;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.ReferenceData.MetaModel;




using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class to render Web page OpportunityDossierWorkspaceDetail.
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
        #region Methods

        /// <summary>
        /// Method that will initialize the View Element divOpportunityDossierNoAccess.
        /// </summary>
        public virtual void InitializeOpportunityDossierNoAccessElement()
        {
            //Inspect if the object has already been initialized.
            if (this._divOpportunityDossierNoAccess == null)
            {
                //Initializes the MVCViewDiv with the a parameter initialized with null.
                this._divOpportunityDossierNoAccess = new MVCViewDiv(null)
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"divOpportunityDossierNoAccess",
                    CssClass = @"ContentCenter",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Automatically generated code
                        // Automatically generated code
                        var vw = Model as AlneDex.Base.MetaModel.ModelServices.IVisibleModelWhere;
                        // A model that does not implement the interface skips the check and falls
                        // through to the null result below.
                        if (vw != null)
                        {
                            // This div is shown only when the model's VisibleWhere check fails,
                            // which is the exact opposite of the certificate div below. For a
                            // model that implements IVisibleModelWhere, exactly one of the two
                            // messages is visible. If you change this condition, the two divs will
                            // no longer cover every case without overlapping.
                            return !vw.VisibleWhere(null);
                        }
                        // If the model does not implement IVisibleModelWhere, the delegate returns
                        // null rather than true or false. Visibility is then left to whatever
                        // default the view element applies to a null value. Both divs behave the
                        // same way in this case, so they are no longer mutually exclusive.
                        return (bool?)null;
                    }),
                    //The parent element will always be defined by name.
                    ParentElement = this._divRenderElement
                };

                // The collection must exist before the Add calls below, because they add to it
                // directly. The order of the Add calls is the order the children are listed in:
                // icon, line break, message, line break, contact text.
                this._divOpportunityDossierNoAccess.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Invoke of the initialization method of the MVCViewImage.
                this.InitializeNoAccessImageElement();
                //The imgNoAccessImage is added to a collection (divOpportunityDossierNoAccess.ChildElements). 
                this._divOpportunityDossierNoAccess.ChildElements.Add(this._imgNoAccessImage);

                //Invoke of the initialization method of the MVCViewBreakline.
                this.InitializeOpportunityDossierNoAccessBreaklineNoAccessElement();
                //The divOpportunityDossierNoAccessBrkBreaklineNoAccess is added to a collection (divOpportunityDossierNoAccess.ChildElements). 
                this._divOpportunityDossierNoAccess.ChildElements.Add(this._divOpportunityDossierNoAccessBrkBreaklineNoAccess);

                //Invoke of the initialization method of the MVCViewSpan.
                this.InitializeNoAccessElement();
                //The spnNoAccess is added to a collection (divOpportunityDossierNoAccess.ChildElements). 
                this._divOpportunityDossierNoAccess.ChildElements.Add(this._spnNoAccess);

                //Invoke of the initialization method of the MVCViewBreakline.
                this.InitializenoAccessBrElement();
                //The brknoAccessBr is added to a collection (divOpportunityDossierNoAccess.ChildElements). 
                this._divOpportunityDossierNoAccess.ChildElements.Add(this._brknoAccessBr);

                //Invoke of the initialization method of the MVCViewSpan.
                this.InitializeNoAccessContactAdminElement();
                //The spnNoAccessContactAdmin is added to a collection (divOpportunityDossierNoAccess.ChildElements). 
                this._divOpportunityDossierNoAccess.ChildElements.Add(this._spnNoAccessContactAdmin);

                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("OpportunityDossierNoAccess", this._divOpportunityDossierNoAccess); 
            }
        }

        /// <summary>
        /// Method that will initialize the View Element imgNoAccessImage.
        /// </summary>
        public virtual void InitializeNoAccessImageElement()
        {
            //Inspect if the object has already been initialized.
            if (this._imgNoAccessImage == null)
            {
                //Initializes the MVCViewImage with the a parameter initialized with null.
                this._imgNoAccessImage = new MVCViewImage(null)
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"imgNoAccessImage",
                    //The parent element will always be defined by name.
                    ParentElement = this._divOpportunityDossierNoAccess
                };

                // The path uses backslashes and is resolved by GenerateContentUrl into a content
                // URL for the page. The certificate notice uses the same icon file.
                this._imgNoAccessImage.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Icons\attencion.png"));
                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("NoAccessImage", this._imgNoAccessImage); 
            }
        }

        /// <summary>
        /// Method that will initialize the View Element divOpportunityDossierNoAccessBrkBreaklineNoAccess.
        /// </summary>
        public virtual void InitializeOpportunityDossierNoAccessBreaklineNoAccessElement()
        {
            //Inspect if the object has already been initialized.
            if (this._divOpportunityDossierNoAccessBrkBreaklineNoAccess == null)
            {
                //Initializes the MVCViewBreakline with the a parameter initialized with null.
                this._divOpportunityDossierNoAccessBrkBreaklineNoAccess = new MVCViewBreakline(null)
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"divOpportunityDossierNoAccess_brkBreaklineNoAccess",
                    //The parent element will always be defined by name.
                    ParentElement = this._divOpportunityDossierNoAccess
                };

                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("OpportunityDossierNoAccessBreaklineNoAccess", this._divOpportunityDossierNoAccessBrkBreaklineNoAccess); 
            }
        }

        /// <summary>
        /// Method that will initialize the View Element spnNoAccess.
        /// </summary>
        public virtual void InitializeNoAccessElement()
        {
            //Inspect if the object has already been initialized.
            if (this._spnNoAccess == null)
            {
                // The English text is a fallback for when the message key has no translation. The
                // same wrapper instance is used for HelpText, Title and Text, so the tooltip,
                // title and visible text all show one string.
                StringValueWrapper noAccessWrapper = new StringValueWrapper(@"You don't have permission to access this opportunity.");
                //Initializes the MVCViewSpan with the a parameter initialized with MessageKey.
                this._spnNoAccess = new MVCViewSpan(@"BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnNoAccess")
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"spnNoAccess",
                    CssClass = @"BoldGrey_12 FontSize17",
                    //The parent element will always be defined by name.
                    ParentElement = this._divOpportunityDossierNoAccess,
                    //A backup message will be initialized in the HelpText parameter.
                    HelpText = noAccessWrapper,
                    //A backup message will be initialized in the Title parameter.
                    Title = noAccessWrapper,
                    Text = noAccessWrapper,
                };
                // This block runs only when Text holds a StringFormatValueWrapper, meaning a
                // sentence with placeholder values. For a plain wrapper nothing is added and the
                // span carries no data-sentencevalues attribute.
                if (this._spnNoAccess.Text is StringFormatValueWrapper)
                {
                    // The list holds anonymous objects, so the serialised property names are
                    // exactly ValueTest and Value.
                    List<object> values = new List<object>();
                    // The cast cannot return null here, because the type test above has already
                    // passed.
                    StringFormatValueWrapper wrapper = this._spnNoAccess.Text as StringFormatValueWrapper;
                    // One entry is added for each placeholder value, in the same order as
                    // wrapper.Values, so the client can match entries by position. A value without
                    // HasValue becomes an empty string rather than being skipped, which keeps the
                    // positions aligned. For example, values "A" and an unset one give two
                    // entries: Value "A" and Value "".
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        // ValueTest is always an empty string here. Only Value carries the
                        // placeholder text.
                        values.Add(new
                        {
                            ValueTest = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    // The list is serialised with the helper meant for HTML attributes, so the
                    // JSON can sit inside the attribute value. An empty Values list produces an
                    // empty JSON array, not a missing attribute.
                    this._spnNoAccess.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("NoAccess", this._spnNoAccess); 
            }
        }
        /// <summary>
        /// Method that will initialize the View Element brknoAccessBr.
        /// </summary>
        public virtual void InitializenoAccessBrElement()
        {
            //Inspect if the object has already been initialized.
            if (this._brknoAccessBr == null)
            {
                //Initializes the MVCViewBreakline with the a parameter initialized with null.
                this._brknoAccessBr = new MVCViewBreakline(null)
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"brknoAccessBr",
                    //The parent element will always be defined by name.
                    ParentElement = this._divOpportunityDossierNoAccess
                };

                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("noAccessBr", this._brknoAccessBr); 
            }
        }

        /// <summary>
        /// Method that will initialize the View Element spnNoAccessContactAdmin.
        /// </summary>
        public virtual void InitializeNoAccessContactAdminElement()
        {
            //Inspect if the object has already been initialized.
            if (this._spnNoAccessContactAdmin == null)
            {
                // This fallback text is shared by HelpText, Title and Text, as in the span above.
                // The message key passed to the span is what gets translated.
                StringValueWrapper noAccessContactAdminWrapper = new StringValueWrapper(@"Please contact the user responsible for the platform.");
                //Initializes the MVCViewSpan with the a parameter initialized with MessageKey.
                this._spnNoAccessContactAdmin = new MVCViewSpan(@"BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnNoAccessContactAdmin")
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"spnNoAccessContactAdmin",
                    CssClass = @"BoldGrey_12 FontSize17",
                    //The parent element will always be defined by name.
                    ParentElement = this._divOpportunityDossierNoAccess,
                    //A backup message will be initialized in the HelpText parameter.
                    HelpText = noAccessContactAdminWrapper,
                    //A backup message will be initialized in the Title parameter.
                    Title = noAccessContactAdminWrapper,
                    Text = noAccessContactAdminWrapper,
                };
                // This applies the same placeholder rule as spnNoAccess. The attribute is written
                // only when Text is a StringFormatValueWrapper.
                if (this._spnNoAccessContactAdmin.Text is StringFormatValueWrapper)
                {
                    // The property names ValueTest and Value become the JSON keys read from the
                    // attribute.
                    List<object> values = new List<object>();
                    // The type test above guarantees this cast succeeds.
                    StringFormatValueWrapper wrapper = this._spnNoAccessContactAdmin.Text as StringFormatValueWrapper;
                    // Unset values are kept as empty strings so the entry count and order match
                    // wrapper.Values.
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        // ValueTest stays empty and Value carries the placeholder text, or an
                        // empty string when unset.
                        values.Add(new
                        {
                            ValueTest = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    // The JSON is written into the attribute in HTML-attribute form, as for the
                    // other spans.
                    this._spnNoAccessContactAdmin.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("NoAccessContactAdmin", this._spnNoAccessContactAdmin); 
            }
        }

        /// <summary>
        /// Method that will initialize the View Element divCertificateRequiredDiv.
        /// </summary>
        public virtual void InitializeCertificateRequiredDivElement()
        {
            //Inspect if the object has already been initialized.
            if (this._divCertificateRequiredDiv == null)
            {
                //Initializes the MVCViewDiv with the a parameter initialized with null.
                this._divCertificateRequiredDiv = new MVCViewDiv(null)
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"divCertificateRequiredDiv",
                    CssClass = @"ContentCenter",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Automatically generated code
                        // Automatically generated code
                        var vw = Model as AlneDex.Base.MetaModel.ModelServices.IVisibleModelWhere;
                        // A model without IVisibleModelWhere takes the null branch below.
                        if (vw != null)
                        {
                            // This uses the same check as the no-access div but without the
                            // negation, so a true result shows the certificate notice and hides
                            // the no-access notice. Both calls pass null, so the two divs always
                            // evaluate the same condition. Changing the argument in only one of
                            // them would let both messages appear together, or neither.
                            return vw.VisibleWhere(null);
                        }
                        // This has the same null fallback as the no-access div. A model that does
                        // not implement IVisibleModelWhere gives both divs an undecided visibility
                        // instead of choosing one of them.
                        return (bool?)null;
                    }),
                    //The parent element will always be defined by name.
                    ParentElement = this._divRenderElement
                };

                // The collection is created before any child is added. The Add order gives icon,
                // break, title, break, explanation, break, link.
                this._divCertificateRequiredDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Invoke of the initialization method of the MVCViewImage.
                this.InitializeNoCertificateImageElement();
                //The imgNoCertificateImage is added to a collection (divCertificateRequiredDiv.ChildElements). 
                this._divCertificateRequiredDiv.ChildElements.Add(this._imgNoCertificateImage);

                //Invoke of the initialization method of the MVCViewBreakline.
                this.InitializeCertificateRequiredDivBreaklineNoCertificateImageElement();
                //The divCertificateRequiredDivBrkBreaklineNoCertificateImage is added to a collection (divCertificateRequiredDiv.ChildElements). 
                this._divCertificateRequiredDiv.ChildElements.Add(this._divCertificateRequiredDivBrkBreaklineNoCertificateImage);

                //Invoke of the initialization method of the MVCViewSpan.
                this.InitializeCertificateRequiredSpanElement();
                //The spnCertificateRequiredSpan is added to a collection (divCertificateRequiredDiv.ChildElements). 
                this._divCertificateRequiredDiv.ChildElements.Add(this._spnCertificateRequiredSpan);

                //Invoke of the initialization method of the MVCViewBreakline.
                this.InitializeCertificateRequiredDivBreaklineNoCertificateSpanTextElement();
                //The divCertificateRequiredDivBrkBreaklineNoCertificateSpanText is added to a collection (divCertificateRequiredDiv.ChildElements). 
                this._divCertificateRequiredDiv.ChildElements.Add(this._divCertificateRequiredDivBrkBreaklineNoCertificateSpanText);

                //Invoke of the initialization method of the MVCViewSpan.
                this.InitializeNoCertificateSpanElement();
                //The spnNoCertificateSpan is added to a collection (divCertificateRequiredDiv.ChildElements). 
                this._divCertificateRequiredDiv.ChildElements.Add(this._spnNoCertificateSpan);

                //Invoke of the initialization method of the MVCViewBreakline.
                this.InitializeCertificateRequiredDivBreaklineNoCertificateAuthenticationLinkElement();
                //The divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink is added to a collection (divCertificateRequiredDiv.ChildElements). 
                this._divCertificateRequiredDiv.ChildElements.Add(this._divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink);

                //Invoke of the initialization method of the MVCViewLink.
                this.InitializeNoCertificateAuthenticationLinkElement();
                //The lnkNoCertificateAuthenticationLink is added to a collection (divCertificateRequiredDiv.ChildElements). 
                this._divCertificateRequiredDiv.ChildElements.Add(this._lnkNoCertificateAuthenticationLink);

                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("CertificateRequiredDiv", this._divCertificateRequiredDiv); 
            }
        }

        /// <summary>
        /// Method that will initialize the View Element imgNoCertificateImage.
        /// </summary>
        public virtual void InitializeNoCertificateImageElement()
        {
            //Inspect if the object has already been initialized.
            if (this._imgNoCertificateImage == null)
            {
                //Initializes the MVCViewImage with the a parameter initialized with null.
                this._imgNoCertificateImage = new MVCViewImage(null)
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"imgNoCertificateImage",
                    //The parent element will always be defined by name.
                    ParentElement = this._divCertificateRequiredDiv
                };

                // This is the same icon file as the no-access notice, so renaming or moving it
                // affects both messages.
                this._imgNoCertificateImage.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Icons\attencion.png"));
                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("NoCertificateImage", this._imgNoCertificateImage); 
            }
        }

        /// <summary>
        /// Method that will initialize the View Element divCertificateRequiredDivBrkBreaklineNoCertificateImage.
        /// </summary>
        public virtual void InitializeCertificateRequiredDivBreaklineNoCertificateImageElement()
        {
            //Inspect if the object has already been initialized.
            if (this._divCertificateRequiredDivBrkBreaklineNoCertificateImage == null)
            {
                //Initializes the MVCViewBreakline with the a parameter initialized with null.
                this._divCertificateRequiredDivBrkBreaklineNoCertificateImage = new MVCViewBreakline(null)
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"divCertificateRequiredDiv_brkBreaklineNoCertificateImage",
                    //The parent element will always be defined by name.
                    ParentElement = this._divCertificateRequiredDiv
                };

                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("CertificateRequiredDivBreaklineNoCertificateImage", this._divCertificateRequiredDivBrkBreaklineNoCertificateImage); 
            }
        }

        /// <summary>
        /// Method that will initialize the View Element spnCertificateRequiredSpan.
        /// </summary>
        public virtual void InitializeCertificateRequiredSpanElement()
        {
            //Inspect if the object has already been initialized.
            if (this._spnCertificateRequiredSpan == null)
            {
                // This is the fallback for the certificate heading, shared by HelpText, Title and
                // Text. Its message key follows the same page-and-element pattern as the other
                // spans.
                StringValueWrapper certificateRequiredSpanWrapper = new StringValueWrapper(@"Certificate Required!");
                //Initializes the MVCViewSpan with the a parameter initialized with MessageKey.
                this._spnCertificateRequiredSpan = new MVCViewSpan(@"BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnCertificateRequiredSpan")
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"spnCertificateRequiredSpan",
                    CssClass = @"BoldGrey_12 FontSize17",
                    //The parent element will always be defined by name.
                    ParentElement = this._divCertificateRequiredDiv,
                    //A backup message will be initialized in the HelpText parameter.
                    HelpText = certificateRequiredSpanWrapper,
                    //A backup message will be initialized in the Title parameter.
                    Title = certificateRequiredSpanWrapper,
                    Text = certificateRequiredSpanWrapper,
                };
                // This applies the same placeholder rule as the other spans. The attribute is
                // added only for a StringFormatValueWrapper text.
                if (this._spnCertificateRequiredSpan.Text is StringFormatValueWrapper)
                {
                    // The entries use the same ValueTest and Value keys as the other spans, so one
                    // client-side reader handles all of them.
                    List<object> values = new List<object>();
                    // The cast succeeds because of the preceding type test.
                    StringFormatValueWrapper wrapper = this._spnCertificateRequiredSpan.Text as StringFormatValueWrapper;
                    // Each placeholder gives exactly one entry, with empty text for an unset
                    // value, so positions stay aligned with wrapper.Values.
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        // As in the other spans, ValueTest is empty and Value holds the
                        // placeholder text.
                        values.Add(new
                        {
                            ValueTest = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    // Serialising for an HTML attribute lets the JSON be placed directly in the
                    // span's attribute value.
                    this._spnCertificateRequiredSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("CertificateRequiredSpan", this._spnCertificateRequiredSpan); 
            }
        }

        /// <summary>
        /// Method that will initialize the View Element divCertificateRequiredDivBrkBreaklineNoCertificateSpanText.
        /// </summary>
        public virtual void InitializeCertificateRequiredDivBreaklineNoCertificateSpanTextElement()
        {
            //Inspect if the object has already been initialized.
            if (this._divCertificateRequiredDivBrkBreaklineNoCertificateSpanText == null)
            {
                //Initializes the MVCViewBreakline with the a parameter initialized with null.
                this._divCertificateRequiredDivBrkBreaklineNoCertificateSpanText = new MVCViewBreakline(null)
                {
                    //The Controller will be the current Controller.
                    Controller = this,
                    //The Id will always be the UUT's Id.
                    Id = @"divCertificateRequiredDiv_brkBreaklineNoCertificateSpanText",
                    //The parent element will always be defined by name.
                    ParentElement = this._divCertificateRequiredDiv
                };

                //Add the element instance in the view's list of instances
                this.AddViewElementInstance("CertificateRequiredDivBreaklineNoCertificateSpanText", this._divCertificateRequiredDivBrkBreaklineNoCertificateSpanText); 
            }
        }
        #endregion
    }
}
