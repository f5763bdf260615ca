// Product stand-in: the filters of the buyer dossier workspace's search (the dossiers of the user, the dossiers the user is invited to);
// the members the workspace's model reads.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    public enum FilterTypeEnum
    {
        MyDossier,
        InvitedDossier
    }
}
