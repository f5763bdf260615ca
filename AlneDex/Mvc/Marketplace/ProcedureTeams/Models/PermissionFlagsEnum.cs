// Stand-in for the product's own code: the permission flags of a procedure team member on a document; a member's permission level is
// the sum of the flags it holds, full control being all five (the team screens give a new member 31).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;

    [Flags]
    public enum PermissionFlagsEnum : short
    {
        None = 0,
        View = 1,
        Read = 2,
        Edit = 4,
        Create = 8,
        Control = 16,
        FullControl = View | Read | Edit | Create | Control
    }
}
