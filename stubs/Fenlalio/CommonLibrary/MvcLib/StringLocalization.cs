// Stand-in for the maker's framework: the texts of the resources, in the request's language (part 024's procedure edit's yes/no radio
// buttons read theirs so): a resource's sentence, else its key as the text.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using Fenlalio.Translator.Services.Contracts.Core;

    public class StringLocalization
    {
        public static StringLocalization Instance { get; } = new StringLocalization();

        public string GetString(string resourceKey)
        {
            return TranslatorManager.GetSentenceValue(resourceKey, SentenceTypeDataContract.Default, resourceKey);
        }
    }
}
