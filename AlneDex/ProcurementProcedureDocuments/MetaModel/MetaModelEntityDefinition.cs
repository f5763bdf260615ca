// Stand-in for the product's own generated code: an entity's definition in an area's meta model (its module, area and name).
namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    public class MetaModelEntityDefinition
    {
        public MetaModelEntityDefinition(string module, string area, string name)
        {
            Module = module;
            Area = area;
            Name = name;
        }

        public string Module { get; }

        public string Area { get; }

        public string Name { get; }

        // The entity's complete name, module, area and name joined by dots (e.g. "Marketplace.Tendering.ReplyAnalysis").
        public string MetaModelCompleteName()
        {
            return Module + "." + Area + "." + Name;
        }
    }
}
