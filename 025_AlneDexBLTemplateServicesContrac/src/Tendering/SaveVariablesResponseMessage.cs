/*
 * Public reply type over the generated save-variables base, with only an empty constructor added.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SaveVariablesResponseMessage : SaveVariablesResponseMessageGenerated { public SaveVariablesResponseMessage() { } }
}
