// Stand-in for the product's marketplace entities: thrown when a line holds no value of the kind asked for.
using System;

namespace AlneDex.Entities.Marketplace.TenderingSupport.Exceptions
{
    public class BusinessItemLineValueNotFoundException : Exception
    {
        public BusinessItemLineValueNotFoundException(string message)
            : base(message)
        {
        }
    }
}
