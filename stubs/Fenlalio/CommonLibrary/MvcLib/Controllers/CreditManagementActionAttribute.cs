// Stand-in for the maker's framework: the mark of an action that consumes credits (data only: the action's body checks the credits
// with HasCreditsToPerformAction and consumes them with CreditManagementHelper.CreditViewAction).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class CreditManagementActionAttribute : Attribute
    {
    }
}
