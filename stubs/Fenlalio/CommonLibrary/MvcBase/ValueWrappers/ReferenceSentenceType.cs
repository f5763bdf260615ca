// Stand-in for the maker's framework: the kinds of reference sentence a translated text is (the name of a step of a screen ...).
namespace Fenlalio.CommonLibrary.MvcBase.ValueWrappers
{
    public enum ReferenceSentenceType
    {
        Default,
        StepName
    }
}
