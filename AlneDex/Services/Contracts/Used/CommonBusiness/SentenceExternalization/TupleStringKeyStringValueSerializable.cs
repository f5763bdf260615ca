// Stand-in for the product's own code: a serializable pair of a string key and a string value (the values a screen's externalized
// sentence is formatted with, written to its element's data-sentencevalues attribute), which no part ships.
namespace AlneDex.Services.Contracts.Used.CommonBusiness.SentenceExternalization
{
    using System;

    [Serializable]
    public class TupleStringKeyStringValueSerializable
    {
        public TupleStringKeyStringValueSerializable(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }
    }
}
