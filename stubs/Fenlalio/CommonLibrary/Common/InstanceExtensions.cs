// Stand-in for the maker's framework: IsNull, the null check the generated code writes as a call, and DoWith.
namespace Fenlalio.CommonLibrary.Common
{
    public static class InstanceExtensions
    {
        public static bool IsNull(this object instance)
        {
            return instance == null;
        }

        // Runs the action on the instance and answers the instance, so that another generator version sets an element's members
        // one by one in a chain (the company registration confirmation bulk action's form and toolbar).
        public static T DoWith<T>(this T instance, System.Action<T> action)
        {
            action(instance);
            return instance;
        }

        // Whether the text has something in it (neither null nor empty): the reply assessment edit's choice handler (part 024).
        public static bool IsNotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }
    }
}
