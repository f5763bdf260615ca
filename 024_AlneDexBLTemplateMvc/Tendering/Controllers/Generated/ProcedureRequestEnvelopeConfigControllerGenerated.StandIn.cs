// Stand-in for the product's own generated code: the hook of the generated envelope configuration controller that its RemoveSelectedContent
// action calls with the content grid's selection and its hand-written controller overrides (ProcedureRequestEnvelopeConfigController),
// which no generated piece of the first commit declares. The generated controller takes no selection itself.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated
    {
        protected virtual void ProcessRemoveSelectedContentSelectionArguments(string selectionStr, long? envelopeId, int? envelopeIndex)
        {
        }
    }
}
