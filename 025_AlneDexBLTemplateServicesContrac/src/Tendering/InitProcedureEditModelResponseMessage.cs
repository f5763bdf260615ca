/*
 * Concrete response message for the procedure edit model, whose empty body adds nothing to the
 * generated base type.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitProcedureEditModelResponseMessage : InitProcedureEditModelResponseMessageGenerated
    {
    }
}
