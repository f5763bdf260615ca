// Stand-in for the maker's framework: marks a generated controller as one of the intranet's (an attribute the generator sets).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class IntranetAttribute : Attribute
    {
    }
}
