/*
 * Concrete bulk-action page for credit packs; its control fields and their setup come from the
 * generated base.
 */
namespace AlneDex.Mvc.Community.Credits.Views {
    public class CreditPackBulkActionView : global::AlneDex.Mvc.Community.Credits.Views.Generated.CreditPackBulkActionViewGenerated {
    }
}
