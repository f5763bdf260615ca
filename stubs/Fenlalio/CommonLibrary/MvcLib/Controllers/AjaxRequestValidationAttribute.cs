// Stand-in for the maker's framework: marks whether an action checks that its request comes from the page's script (the plan
// edit's export poll turns it off); the stand-in's actions check no such thing, so the mark is kept only.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Method)]
    public class AjaxRequestValidationAttribute : Attribute
    {
        public AjaxRequestValidationAttribute(bool validate)
        {
            Validate = validate;
        }

        public bool Validate { get; }
    }
}
