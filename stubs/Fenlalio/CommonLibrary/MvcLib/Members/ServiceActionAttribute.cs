// Stand-in for the maker's framework: the service action (e.g. "CreditPackBulkAction.ActivateCreditPacks") that the element a
// generated screen builds starts; the rules of the action (its credits, its authorization) are read under this code.
namespace Fenlalio.CommonLibrary.MvcLib.Members
{
    using System;

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public class ServiceActionAttribute : Attribute
    {
        public ServiceActionAttribute(string serviceAction)
        {
            ServiceAction = serviceAction;
        }

        public string ServiceAction { get; }
    }
}
