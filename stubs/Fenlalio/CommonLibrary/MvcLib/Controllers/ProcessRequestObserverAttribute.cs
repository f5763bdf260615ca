// Stand-in for the maker's framework: marks a screen controller whose requests the framework's request observers watch (the stand-in has no
// observers registered, so the mark asks for nothing more).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class ProcessRequestObserverAttribute : Attribute
    {
    }
}
