/*
 * Adds no members; all behaviour comes from the generated base model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public class NegotiationRequestEditModel : Mvc.Marketplace.Eauctions.Models.Generated.NegotiationRequestEditModelGenerated
    {
    }
}
