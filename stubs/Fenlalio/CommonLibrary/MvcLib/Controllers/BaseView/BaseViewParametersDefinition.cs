// Stand-in for the maker's framework: the names of the arguments and actions of the framework's base views, as the screens that
// redirect to them name them (part 024's errors and omissions widget: a message's edit, with its id, unique identifier, dossier and the
// previous context's label and address, the names the message edit's action takes).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers.BaseView
{
    public static class BaseViewParametersDefinition
    {
        public static class ParamNames
        {
            public const string id = "Id";
            public const string UniqueIdentifier = "UniqueIdentifier";
            public const string OpportunityDossierUniqueIdentifier = "OpportunityDossierUniqueIdentifier";
            public const string PrevCtxLbl = "PrevCtxLbl";
            public const string PrevCtxUrl = "PrevCtxUrl";
        }

        public static class ActionNames
        {
            public const string edit = "Edit";
        }
    }
}
