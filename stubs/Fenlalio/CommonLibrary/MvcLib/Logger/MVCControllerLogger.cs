// Stand-in for the maker's framework: a controller's logger (the ad type bulk action's generated pieces write what they build to
// it in debug builds): the messages go to the debug trace listeners.
namespace Fenlalio.CommonLibrary.MvcLib.Logger
{
    public class MVCControllerLogger
    {
        public void Debug(string message)
        {
            System.Diagnostics.Debug.WriteLine(message);
        }
    }
}
