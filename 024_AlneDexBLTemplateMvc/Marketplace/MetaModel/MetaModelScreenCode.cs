// Stand-in for the product's own generated code: a screen code of the marketplace meta model ("<module>.<area>.<screen>").
namespace AlneDex.Marketplace.MetaModel
{
    public class MetaModelScreenCode
    {
        public MetaModelScreenCode(string code)
        {
            Code = code;
        }

        public string Code { get; }
    }
}
