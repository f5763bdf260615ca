// Stand-in for the product's own generated code: the pair (key, value), the framework's KeyValueContainer, that the plan management
// screen's generated piece writes for each value of a link's text into its data-sentencevalues attribute; no piece of the first
// commit declares it.
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    internal class R<TKey, TValue> : Fenlalio.CommonLibrary.Common.KeyValueContainer<TKey, TValue>
    {
        public R(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
