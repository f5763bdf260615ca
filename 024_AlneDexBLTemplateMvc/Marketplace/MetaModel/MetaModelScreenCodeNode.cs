// Stand-in for the product's own generated code: a screen code's node of the marketplace meta model (its value, the screen code).
namespace AlneDex.Marketplace.MetaModel
{
    public class MetaModelScreenCodeNode
    {
        public MetaModelScreenCodeNode(string code)
        {
            NodeValue = new MetaModelScreenCode(code);
        }

        public MetaModelScreenCode NodeValue { get; }
    }
}
