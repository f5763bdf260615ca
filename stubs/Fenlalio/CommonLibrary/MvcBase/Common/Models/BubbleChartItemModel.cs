// Stand-in for the maker's framework: a bubble of a bubble chart (part 024's buyer work area): its value, its text, its place and
// CSS class, and whether the chart's total is shown (the work area's centre bubble).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BubbleChartItemModel : MVCEntityModelBase
    {
        public BubbleChartItemModel()
        {
            CssClass = new StringValueNode();
            AddChildNode(CssClass);
            ItemValue = new Int32ValueNode();
            AddChildNode(ItemValue);
            Text = new StringValueNode();
            AddChildNode(Text);
            Position = new BubblePositionValueNode();
            AddChildNode(Position);
            IsPrivateProcedure = new BooleanValueNode();
            AddChildNode(IsPrivateProcedure);
        }

        public StringValueNode CssClass { get; set; }

        public Int32ValueNode ItemValue { get; set; }

        public StringValueNode Text { get; set; }

        public BubblePositionValueNode Position { get; set; }

        public BooleanValueNode IsPrivateProcedure { get; set; }
    }
}
