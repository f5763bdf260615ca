// Stand-in for the maker's framework: who owns a saved folder: the user alone, the whole company, or the application (folders every user sees).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum OwnerTypeDataContract
    {
        [EnumMember]
        Me,
        [EnumMember]
        Company,
        // The folders of one user (the one that saved them).
        [EnumMember]
        User,
        // The names the team management screen reads them under: the company's folders (its community's, seen by all its
        // users: public) and the user's own (private).
        Community = Company,
        Public = Company,
        Private = User,
        // ... and the names the object context management screen reads them under.
        USER = User,
        COMPANY = Company,
        // ... and the weighting model management screen's name of the company's folders.
        Organization = Company,
        // ... and the company type management screen's names of the user's and the company's folders.
        Owner_User = User,
        Owner_Company = Company,
        // ... and the help entry management screen's name of the folders shared in the company.
        UserGroup = Company,
        // ... and the procedure documents catalog management screen's name of the company's folders (their owner code is the company's).
        Entity = Company,
        // ... and the page redirection management screen's name of the user's own folders (their owner code is the user's).
        System = User,
        // ... and the publicity amendment management screen's name of the folders shared in the company.
        Group = Company,
        Personal = User,
        // ... and the blocking policy management screen's name of the folders a user saves for himself.
        Person = User,
        // ... and the user management screen's name of the folders shared in the company.
        MyCompany = Company,
        // ... and the company registry configuration management screen's name of the user's own folders (their owner code is the user's).
        CommunityUser = User,
        // ... and the EldeDex logging management screen's name of the folders shared in the company.
        Admin = Company,
        // ... and the procedure profile admin team management screen's names of the user's and the company's folders.
        UserType = User,
        CompanyType = Company,
        // ... and the administrative users management screen's name of the user's own folders.
        NORMAL_USER = User,
        // ... and the buyer catalogue management screen's names of the user's own folders and of the company's.
        companyUser = User,
        company = Company,
        // The contract notice management's folders shared with all the company's users (editable by their creator only).
        AllUsers = Company,
        Free = Company,
        // ... and the dossier template management's names of the user's own folders and of the company's.
        OT_USERSPECIFIC = User,
        OT_COMPANYSPECIFIC = Company,
        [EnumMember]
        Application = 3,
        // ... and the company registration confirmation management's name of the company's folders (listed with a delete link,
        // as its user's own are).
        ForeignOwner = Company,
        // ... and the procedure reply management screen's name of the company's folders.
        Institutional = Company,
        // ... the company's, as part 024's plan management names it (its folders of the company get a link).
        HR = Company,
    }
}
