// Plain stand-in of the missing procedure profile engine (a runtime of the product that no part holds): the options of the document
// controllers' work done inside a scope (using). The engine's filling of a document's default values is not rebuilt, so nothing reads
// them and closing the scope has nothing to restore.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using System;

    public class ProcedureDocumentControllerBaseBaseOptions : IDisposable
    {
        // The document's default values are not filled in while the scope is open.
        public bool AvoidFillDefaultValues { get; set; }

        public void Dispose()
        {
        }
    }
}
