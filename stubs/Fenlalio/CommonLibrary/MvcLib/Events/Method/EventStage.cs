// Stand-in for the maker's framework: the stage of a screen's events a method belongs to; the parts name the generated one (an element's
// initializer) and the deferred one (the initializer that calls the children's).
namespace Fenlalio.CommonLibrary.MvcLib.Events.Method
{
    public enum EventStage
    {
        Generated,
        Defer,
    }
}
