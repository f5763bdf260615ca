// Stand-in for the maker's framework: a vertical language of the translator (a language the sentences of the screens are written
// in: its code and name), as a screen's language list shows it.
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetVerticalLanguagesQueryResultSetModel : MVCModelBase
    {
        public GetVerticalLanguagesQueryResultSetModel()
        {
            Code = new StringValueNode();
            AddChildNode(Code);
            Name = new StringValueNode();
            AddChildNode(Name);
        }

        public StringValueNode Code { get; protected set; }

        public StringValueNode Name { get; protected set; }
    }
}
