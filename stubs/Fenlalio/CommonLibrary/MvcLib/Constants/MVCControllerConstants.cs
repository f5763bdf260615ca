// Stand-in for the maker's framework: the names the controllers share (of the calendar's views ...); the parts import its
// nested classes and use none of their constants yet.
namespace Fenlalio.CommonLibrary.MvcLib.Constants
{
    public static class MVCControllerConstants
    {
        public static class Calendar
        {
            public static class Views
            {
            }
        }
    }
}
