// Stand-in for the product's own code: the paging style of a management screen's grid as the screens' generated pieces cast their
// model's paging style node to it when they write it into an argument (part 024's buyer dossier bulk action's save search dialog): the
// style's number (0 when the node holds none).
namespace AlneDex.CommonBusiness.Mvc.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public struct CurrentPagingStyle
    {
        private readonly int value;

        private CurrentPagingStyle(int value)
        {
            this.value = value;
        }

        public static explicit operator CurrentPagingStyle(Int32ValueNode node)
        {
            return new CurrentPagingStyle(node == null ? 0 : node.Value.GetValueOrDefault());
        }

        public override string ToString()
        {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
