// Stand-in for the product's marketplace entities: the math engine of a procedure request's documents (price list, outlines, lots, base prices).
using AlneDex.ProcurementProcedureProfile.Math.Engine;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    public class ProcedureRequestMathEngine : MathEngine
    {
        private ProcedureRequestMathEngine()
        {
        }

        public static ProcedureRequestMathEngine Factory()
        {
            return new ProcedureRequestMathEngine();
        }
    }
}
