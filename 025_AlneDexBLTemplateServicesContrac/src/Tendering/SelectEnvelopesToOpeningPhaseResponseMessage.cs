/*
 * Public reply type over the generated envelope-selection base; nothing is added besides an empty
 * constructor.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SelectEnvelopesToOpeningPhaseResponseMessage : SelectEnvelopesToOpeningPhaseResponseMessageGenerated { public SelectEnvelopesToOpeningPhaseResponseMessage() { } }
}
