// Stand-in for the part's own generated resources (not in the first commit): the texts of the Certificatekb area that the recognized
// certificate management's generated controller reads (its perspective box links). The resource files and their translations are not
// in the first commit, so no text is known: as the framework's translator stand-in shows a sentence with no translation by its code,
// each member answers its own resource name. No text is made up here.
namespace AlneDex.Mvc.Community.Certificatekb.Translator.Resources
{
    internal static class CommunityWebResources
    {
        internal static string generate_recognizedcertificatemanagement_viewbox_lnklastmodified_label_ep_text => nameof(generate_recognizedcertificatemanagement_viewbox_lnklastmodified_label_ep_text);

        internal static string generate_recognizedcertificatemanagement_viewbox_lnkall_label_ep_text => nameof(generate_recognizedcertificatemanagement_viewbox_lnkall_label_ep_text);

        internal static string generate_recognizedcertificatemanagement_viewbox_lnkactive_label_ep_text => nameof(generate_recognizedcertificatemanagement_viewbox_lnkactive_label_ep_text);

        internal static string generate_recognizedcertificatemanagement_viewbox_lnkinactive_label_ep_text => nameof(generate_recognizedcertificatemanagement_viewbox_lnkinactive_label_ep_text);
    }
}
