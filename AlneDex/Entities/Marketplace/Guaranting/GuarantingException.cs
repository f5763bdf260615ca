// Stand-in for the product's marketplace entities: a guaranting rule that a payment map's documents break.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System;

    [Serializable]
    public class GuarantingException : Exception
    {
        public GuarantingException(string message)
            : base(message)
        {
        }
    }
}
