// Stand-in for the maker's framework: marks a controller method with the stage of the screen's events it belongs to (a generated
// element initializer: EventStage.Generated) and a comment saying what it is.
namespace Fenlalio.CommonLibrary.MvcLib.Events.Method
{
    using System;

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class MethodInvocationAttribute : Attribute
    {
        public MethodInvocationAttribute(EventStage stage)
        {
            Stage = stage;
        }

        public EventStage Stage { get; private set; }

        public string Comment { get; set; }
    }
}
