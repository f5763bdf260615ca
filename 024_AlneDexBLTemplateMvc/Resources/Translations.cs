// Stand-in for the part's own generated resources (not in the first commit): the translation resources that the digital signature
// dialog's generated controller (its Areas piece) reads its download button's text from. The resource files are not in the first
// commit, so no text is known: as in the part's other resource stand-ins, the member answers its own name.
namespace AlneDex.BLTemplate.Mvc
{
    internal static class Translations
    {
        internal const string BusinessLine_Tendering_DigitalSignature__btnDownloadSignatureGen_Text = nameof(BusinessLine_Tendering_DigitalSignature__btnDownloadSignatureGen_Text);
    }
}
