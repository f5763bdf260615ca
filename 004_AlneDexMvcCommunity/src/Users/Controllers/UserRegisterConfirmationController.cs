/*
 * When the model's init action is Confirm, the controller builds a jQuery script that opens a
 * login modal on the STS login page, and places it as a literal inside a new div under the main
 * form. A company code, if present and non-empty, goes in the modal URL as a query parameter;
 * otherwise a company name does; with neither, no company parameter is added. When a certificate
 * error is present, this method sets up no script and no div. Other init actions use the generated
 * base initialization.
 */
using System;
using System.Configuration;
using System.Text;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public class UserRegisterConfirmationController : UserRegisterConfirmationControllerGenerated
    {
        public override void InitializeModalScriptDivElement()
        {
            if (this.Model.InitAction == UserRegisterConfirmationInitActionEnum.Confirm)
            {
                var scriptBuilder = new StringBuilder();
                // Proceeds only when there is no certificate error. In that case neither this
                // branch nor the base method runs, so the div is left untouched.
                if (this.Model.CertificateError == null || !this.Model.CertificateError.HasValue)
                {
                    // The URL is the StsURL app setting followed by "/LoginModal.aspx". If the
                    // setting is missing, String.Format renders the null as empty, so the URL
                    // becomes just "/LoginModal.aspx".
                    String url = String.Format("{0}{1}", ConfigurationManager.AppSettings["StsURL"], "/LoginModal.aspx");
                    if (this.Model.CompanyCode.HasValue && !String.IsNullOrEmpty(this.Model.CompanyCode.Value))
                    {
                        // Uri.EscapeDataString percent-encodes the code so it cannot split the
                        // query string. For example, "A&B" becomes "A%26B".
                        scriptBuilder.AppendLine("<script language=\"javascript\">$(document).ready(createAndOpenSupportModal({modalId:'LoginModal', showTitle: false, cssClass:'bModal FenlalioModalDialog', modalHeight:230, modalWidth:270, supportOptions: {windowURL: '" + url + "' + '?' + 'isModal=' + 'true' + '&asPopupView=true' + '&isConfirmRegistration=true' + '&CompanyCode=" + Uri.EscapeDataString(this.Model.CompanyCode.Value) + "', modalOptions: {scrollBar: false, escClose: false, modalClose: false, iframeScrollbar: false, closeClass: 'bclose' }, windowName: 'LoginModal_iframe'}}));</script>");
                    }
                    else if (this.Model.CompanyName.HasValue && !String.IsNullOrEmpty(this.Model.CompanyName.Value))
                    {
                        scriptBuilder.AppendLine("<script language=\"javascript\">$(document).ready(createAndOpenSupportModal({modalId:'LoginModal', showTitle: false, cssClass:'bModal FenlalioModalDialog', modalHeight:230, modalWidth:270, supportOptions: {windowURL: '" + url + "' + '?' + 'isModal=' + 'true' + '&asPopupView=true' + '&isConfirmRegistration=true' + '&CompanyName=" + Uri.EscapeDataString(this.Model.CompanyName.Value) + "', modalOptions: {scrollBar: false, escClose: false, modalClose: false, iframeScrollbar: false, closeClass: 'bclose' }, windowName: 'LoginModal_iframe'}}));</script>");
                    }
                    else
                    {
                        scriptBuilder.AppendLine("<script language=\"javascript\">$(document).ready(createAndOpenSupportModal({modalId:'LoginModal', showTitle: false, cssClass:'bModal FenlalioModalDialog', modalHeight:230, modalWidth:270, supportOptions: {windowURL: '" + url + "' + '?' + 'isModal=' + 'true' + '&asPopupView=true' + '&isConfirmRegistration=true', modalOptions: {scrollBar: false, escClose: false, modalClose: false, iframeScrollbar: false, closeClass: 'bclose' }, windowName: 'LoginModal_iframe'}}));</script>");
                    }

                    // The div is created only once. If it already exists, the script built above
                    // is discarded and the div keeps its earlier content.
                    if (_divModalScriptDiv == null)
                    {
                        _divModalScriptDiv = new MVCViewDiv()
                        {
                            Controller = this,
                            Id = "divModalScriptDiv",
                            Display = MVCViewElementDisplay.InlineBlock,
                            ParentElement = _frmMainForm
                        };

                        var literal = new MVCViewLiteralElement()
                        {
                            Id = "literal",
                            Content = scriptBuilder.ToString()
                        };

                        // Assigns a fresh collection, so the literal is the div's only child.
                        _divModalScriptDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        _divModalScriptDiv.ChildElements.Add(literal);
                    }
                }
            }
            else
            {
                // Any init action other than Confirm falls back to the generated base behaviour.
                base.InitializeModalScriptDivElement();
            }
        }
    }
}
