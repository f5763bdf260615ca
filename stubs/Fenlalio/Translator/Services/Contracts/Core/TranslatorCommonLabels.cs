// Stand-in for the maker's framework: the sentence codes of the labels every screen shares.
namespace Fenlalio.Translator.Services.Contracts.Core
{
    public static class TranslatorCommonLabels
    {
        public const string BtnDeleteAlt = "Common.Labels.BtnDeleteAlt";
    }
}
