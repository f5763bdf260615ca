// Stand-in for the maker's framework: the steps of a screen in steps (a model's StepManager); the parts hold one and call
// none of its members yet.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;

    [Serializable]
    public class MVCStepManager
    {
    }
}
