// Stand-in for the product's own code: the node holding whether a request's envelope is encrypted; the envelope configuration shows
// the flag in its envelope's title sentence and names the yes/no sentence by it, so it reads as a text too (True or False).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureRequestEnvelopeEncryptionValueNode : BooleanValueNode, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>
    {
        string Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>.Value
        {
            get { return Value?.ToString(); }
            set { Value = string.IsNullOrEmpty(value) ? (bool?)null : bool.Parse(value); }
        }
    }
}
