// Stand-in for the product's own code: a group of users that a procedure team can take, as the buyer dossier edit model holds it.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UsersGroupModel : MVCEntityModelBase
    {
    }
}
