// Stand-in for the maker's framework: a model whose texts carry their default language in a node of its own (the language its
// multi-language texts are first written in).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    public interface IDefaultLanguageValueNode
    {
        StringValueNode DefaultLanguage { get; }
    }
}
