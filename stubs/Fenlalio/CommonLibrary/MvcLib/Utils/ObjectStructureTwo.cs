// Stand-in for the maker's framework: two values kept as one structure, which the generated pieces serialize in lists into a
// label's data-sentencevalues attribute (the smarty tip edit's marketplace labels): as the framework's buttons write theirs, a
// key and its value.
namespace Fenlalio.CommonLibrary.MvcLib.Utils
{
    public class ObjectStructureTwo<TFirst, TSecond> : Fenlalio.CommonLibrary.Common.KeyValueContainer<TFirst, TSecond>
    {
        public ObjectStructureTwo(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
