// Stand-in for the product's own generated code: the Tendering area's meta model, of which the reply analysis edit reads the reply
// analysis entity's definition (its complete name, the code its success message is built under).
namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System;

    public class TenderingMetaModel
    {
        public static TenderingMetaModel Instance { get; } = new TenderingMetaModel();

        public Lazy<MetaModelEntityDefinition> ReplyAnalysisDefinition { get; } =
            new Lazy<MetaModelEntityDefinition>(() => new MetaModelEntityDefinition("Marketplace", "Tendering", "ReplyAnalysis"));
    }
}
