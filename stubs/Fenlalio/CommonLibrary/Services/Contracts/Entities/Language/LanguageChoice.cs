// Stand-in for the maker's framework: a language a sentence may be given in; Default is the language of the current user
// interface (its culture's name as its code). Part 024's receipt management pairs its buttons' sentence values with it.
namespace Fenlalio.CommonLibrary.Services.Contracts.Entities.Language
{
    using System.Globalization;

    public class LanguageChoice
    {
        public static LanguageChoice Default
        {
            get { return new LanguageChoice { Code = CultureInfo.CurrentUICulture.Name }; }
        }

        public string Code { get; set; }
    }
}
