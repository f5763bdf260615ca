// Stand-in for the product's own code: the regions of the contract notice view that a link to it may ask it to open at, numbered as
// the view numbers them. The opportunity dossier's cancelation popup asks for region 5 by its number; no file names a region.
namespace AlneDex.Mvc.Marketplace.Helpers
{
    public enum ContractNoticeViewRegion
    {
    }
}
