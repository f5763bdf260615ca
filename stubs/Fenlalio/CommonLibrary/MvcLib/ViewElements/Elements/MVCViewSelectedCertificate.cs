// Stand-in for the maker's framework: the choice of a certificate of the user's (in a pop-up or on the page), showing the subject
// of the one chosen; with Validate, the chosen certificate goes to the screen's pre-validation and validation actions (their
// triggers), and the page's script function named calls back when done. Its inner texts are those given.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class MVCViewSelectedCertificate : MVCViewElement
    {
        public bool IsPopUp { get; set; }

        public SelectedCertificateModeEnum Mode { get; set; }

        public SelectedCertificateActionEnum Action { get; set; }

        public Dictionary<string, string> TranslatorValues { get; set; }

        public string CallBackFunction { get; set; }

        public MVCViewElementPostBackTrigger PreValidateCertificateActionTrigger { get; set; }

        public MVCViewElementPostBackTrigger ValidateCertificateActionTrigger { get; set; }

        public MVCViewSelectedCertificateSubject SelectedCertificate { get; private set; }

        // Builds the subject shown (once).
        public void InitializeInnerElements()
        {
            if (SelectedCertificate == null)
                SelectedCertificate = new MVCViewSelectedCertificateSubject { Controller = Controller, Id = Id + "_SelectedCertificate", ParentElement = this };
        }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            InitializeInnerElements();
            SelectedCertificate.Render(writer);
        }

        // The warning shown under the certificate chosen (why it can't be used).
        public MVCViewSelectedCertificateSubject WarningMessage => warningMessage ?? (warningMessage = new MVCViewSelectedCertificateSubject { Controller = Controller, Id = Id + "_WarningMessage", ParentElement = this });

        private MVCViewSelectedCertificateSubject warningMessage;
    }
}
