// Stand-in for the maker's framework: the texts of the certificate choice (the selected certificate element's own and the page's
// messages about a certificate chosen), translated with their English text as the default, and the script that gives them to
// the page.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Collections.Generic;
    using System.Text;
    using System.Web;
    using Fenlalio.Translator.Services.Contracts.Core;

    public static class SelectCertificateHelper
    {
        private static readonly string[][] baseTexts =
        {
            new[] { "ValidationError", "The certificate could not be validated." }
        };

        // The selected certificate element here shows no texts of its own.
        private static readonly string[][] elementTexts = new string[0][];

        /// <summary>The messages about a certificate chosen, by key (ValidationError ...).</summary>
        public static Dictionary<string, string> GetBaseCertificateTranslatorValues()
        {
            return Translate(baseTexts);
        }

        /// <summary>The selected certificate element's own texts, by key.</summary>
        public static Dictionary<string, string> TranslateMCVSignatureViewElementInternalValues()
        {
            return Translate(elementTexts);
        }

        /// <summary>A script that gives the page the texts given, as an object named SelectCertificateMessages.</summary>
        public static string GetSelectcertificateMessagesJavascript(Dictionary<string, string> values)
        {
            var script = new StringBuilder("<script type=\"text/javascript\">var SelectCertificateMessages = {");
            bool first = true;
            foreach (KeyValuePair<string, string> value in values ?? new Dictionary<string, string>())
            {
                if (!first)
                    script.Append(',');
                script.Append('"').Append(HttpUtility.JavaScriptStringEncode(value.Key)).Append("\":\"").Append(HttpUtility.JavaScriptStringEncode(value.Value ?? string.Empty)).Append('"');
                first = false;
            }
            return script.Append("};</script>").ToString();
        }

        private static Dictionary<string, string> Translate(string[][] texts)
        {
            var values = new Dictionary<string, string>();
            foreach (string[] text in texts)
                values[text[0]] = TranslatorManager.GetSentenceValue("CommonLibrary.SelectCertificate." + text[0], SentenceTypeDataContract.Message, text[1]);
            return values;
        }
    }
}
