// Stand-in for the maker's framework: the scope of a translated sentence (members the parts name).
namespace Fenlalio.Translator.Services.Contracts.Core
{
    public enum SentenceTypeDataContract
    {
        Action,
        Button,
        Categorization,
        CategorizationSystem,
        Default,
        Embebed,
        FrontOffice,
        Global,
        HelpText,
        INTERFACE,
        Label,
        LabelDesignation,
        MODULE_SCOPED,
        Phrase,
        Technical,
        Title,
        ValidationMessageSentenceType,
        Web,
        _GetModel
    }
}
