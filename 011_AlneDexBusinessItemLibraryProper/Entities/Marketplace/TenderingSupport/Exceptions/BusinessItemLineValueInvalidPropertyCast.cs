// Stand-in for the product's marketplace entities: thrown when a line value is read as a kind of value it does not hold.
using System;

namespace AlneDex.Entities.Marketplace.TenderingSupport.Exceptions
{
    public class BusinessItemLineValueInvalidPropertyCast : Exception
    {
        public BusinessItemLineValueInvalidPropertyCast(string message)
            : base(message)
        {
        }
    }
}
