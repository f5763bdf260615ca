// Stands in for the product's missing controller base namespace (Companies.Controllers.Base): the mark of a controller whose
// access the security configuration decides. It holds nothing the one controller that carries it passes.
namespace AlneDex.Mvc.Community.Companies.Controllers.Base
{
    using System;

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class SecurityConfigurationAttribute : Attribute
    {
    }
}
