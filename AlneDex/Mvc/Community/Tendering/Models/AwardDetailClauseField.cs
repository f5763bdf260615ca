// Stand-in for the product's own code: a part of an award's execution clauses (its text, whether it can be edited and whether it
// is shown), as part 024's contract notice view copies it from the award's header details to the award's row.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    [Serializable]
    public class AwardDetailClauseField
    {
        public string Value { get; set; }

        public bool Editable { get; set; }

        public bool Visible { get; set; }
    }
}
