using AlneDex.Mvc.Community.Catalogs.Views.Generated;

namespace AlneDex.Mvc.Community.Catalogs.Views
{
  public partial class MarkShoppingCartAsPaidView : MarkShoppingCartAsPaidViewGenerated
  {
  }
}
