// Stand-in for the maker's framework: the kind of a folder of a management screen: a search saved by
// the user (UserCustom) or a query built with the query builder (Custom).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum FolderTypeDataContract
    {
        [EnumMember]
        UserCustom,
        [EnumMember]
        Custom,
        // A saved search: its folder's arguments are the search's criteria.
        [EnumMember]
        Search,
        // The names other management screens read these kinds under: a saved search (its reset is the standard one) ...
        SYSTEM = Search,
        CustomFolder = Search,
        // ... and a query builder folder.
        CUSTOM = Custom,
        // The names the team management screen reads them under: a search saved in a perspective, and the standard folder
        // (its reset is the standard one).
        PerspectiveFolder = Search,
        Standard = Search,
        // ... and the names the scale management screen reads them under: the saved search (standard reset) and the query
        // builder folder (the custom path).
        StatusType = Search,
        CUD = Custom,
        // ... and the object context management screen's name of the query builder folder (the custom path).
        PRIVATE = Custom,
        // ... and the math function management screen's name of the query builder folder (the custom path).
        Report = Custom,
        // ... and the weighting model management screen's name of the saved search (the standard reset).
        Perspective = Search,
        // ... and the community reference data management screen's: the saved search, the standard folder and the query builder folder.
        USER = Search,
        HtmlFolder = Search,
        CustomHtmlFolder = Custom,
        // ... and the community categories groups management screen's name of the saved search (the standard reset).
        NORMAL = Search,
        // ... and the company type profile management screen's name of the saved search (the standard reset).
        Mandatory = Search,
        // ... and the company type management screen's name of the saved search (the standard reset).
        Perpective = Search,
        // ... and the document template management screen's name of the saved search (the standard reset).
        BuiltIn = Search,
        // ... and the help entry management screen's names of the saved search (the standard reset) and the query builder folder.
        Folder = Search,
        CustomNamedFolder = Custom,
        // ... and the procedure documents catalog management screen's name of the standard folder (its reset is the standard one).
        Default = Search,
        // ... and the e-mail template management screen's names of the folder a user saves and of the standard folder (the standard reset).
        UserBoxFolder = Search,
        Predefined = Search,
        // ... and the page redirection management screen's name of the folder a user saves (the standard reset).
        User = Search,
        // ... and the publicity amendment management screen's name of the folder a user saves (the standard reset).
        AdvancedSearch = Search,
        BaseFolder = Search,
        FilterFolder = Custom,
        // ... and the admin IPs management screen's names of the folder a user saves and of the grid's own folder (the standard reset).
        UserDefined = Search,
        GridQuery = Search,
        // ... and the blocking policy management screen's name of the folder a user saves (the standard reset).
        SavedSearch = Search,
        // ... and the certificate request management screen's name of the folder a user saves (the standard reset).
        PersonalFolder = Search,
        // ... and the user management screen's name of the folder a user saves (the standard reset).
        MyFoldersOnMyScreens = Search,
        // ... and the company registry configuration management screen's name of the saved search (the standard reset).
        SearchFolder = Search,
        // ... and the holiday management screen's name of the folder a user saves (the standard reset).
        GENERAL = Search,
        // ... and the ad campaign management screen's name of the query builder folder (the custom path).
        Customized = Custom,
        // ... and the recognized certificate management screen's name of the query builder folder (the custom path).
        System = Custom,
        // ... and the procedure profile admin team management screen's name of the folder a user saves (the standard reset).
        Personal = Search,
        // ... and the catalog team management screen's name of the folder a user saves (the standard reset).
        Static = Search,
        // ... and the video tutorial management screen's name of the folder its search resets to (the standard reset).
        Builtin = Search,
        // ... and the procedure profile catalog management screen's names of the query builder folder (the custom path) and of the
        // standard folder (its reset is the standard one).
        ReportCustom = Custom,
        ReportDefault = Search,
        // ... and the password policy management screen's names of the query builder folder (the custom path) and of the folder its
        // quick search saves (the standard reset).
        CustomContent = Custom,
        ManagementQuickSearch = Search,
        // ... and the administrative users management screen's name of the folder a user saves (the standard reset).
        USER_FOLDER = Search,
        // ... and the opportunities widget management screen's name of the standard folder (its reset is the standard one).
        Common = Search,
        // ... and the terms of use management screen's names of the saved search (the standard reset) and of the folder of the custom path.
        Dynamic = Search,
        Ajax = Custom,
        // ... and the buyer catalogue management screen's names of the saved search (the standard reset) and of the folder of the
        // custom path.
        searchUrl = Search,
        advancedSearch = Custom,
        // The contract notice management's folders kept on the server (its perspectives), as against its custom folders.
        ServerFolder = Search,
        // ... and the ad zone management screen's name of the folder a user saves (the standard reset).
        Filter = Search,
        // The companies management's names: a search saved from its form (the standard reset) and a query builder folder.
        MVC_FORM = Search,
        STORED_PROCEDURE = Custom,
        // ... and the dossier template management's name of a search saved from its form (the standard reset).
        FT_SEARCH = Search,
        // ... and the connect users management's: the folder of the standard reset and the query builder folder.
        Normal = Search,
        CustomSearch = Custom,
        // ... and the company registration confirmation management's: the saved search, the standard folder (its reset is the
        // standard one) and the custom saved folder (the custom path).
        Searching = Search,
        OwnerBaseFolder = Search,
        CustomName = Custom,
        // ... and the support data management's: a folder a user saves (the standard reset) and the system's (the custom path).
        UserFolder = Search,
        SystemFolder = Custom,
        // ... and the contract notice management's (also in a frame): a search saved from its screen and a dynamic folder (the custom
        // path), and the management's own folder (the standard reset).
        SCREENINSTANCEFOLDER = Custom,
        DynamicFolder = Custom,
        Management = Search,
        // ... and the opportunity dossier management's name of a search a user saves (the standard reset).
        Generic = Search,
        // ... and the procedure request management's name of a search saved from its screen (its reset is the standard one).
        ADVANCED_SEARCH = Search,
        // ... and the public operations rides management's name of the folders a user adds (the extra folders: saved searches).
        ExtraFolder = Search,
        // ... and the supplier evaluation questionnaire management's: a search saved from its screen (opened again, the standard reset).
        GLOBAL = Search,
        // ... and the procedure reply management screen's names of the saved search (the standard reset) and of the query builder folder.
        SystemView = Search,
        CustomView = Custom,
        // ... and part 024's request amendment management's: the common grid's folder (the standard reset) and the custom grid's.
        COMMONGRID = Search,
        CUSTOMGRID = Custom,
        // ... and the rides management's name of a search saved from its screen (opened again, the standard reset; it keeps Custom
        // apart); part 024's reply analysis management reads the name too, beside its System.
        Public = Search,
        // ... and part 024's supplier opportunity dossier workspace's folder of the dossiers (its standard reset).
        Dossiers = Search,
        // ... and part 024's buyer dossier workspace's name of a folder a user adds (the standard reset).
        STATIC = Search,
    }
}
