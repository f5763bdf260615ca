using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class BusinessItemLineMapModel : BusinessItemLineMapModelGenerated
    {
    }
}
