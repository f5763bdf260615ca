/*
 * Response message for the clarifications widget model with a public parameterless constructor.
 * All body members and ExtensionData come from the generated base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitWidgetClarificationsModelResponseMessage : InitWidgetClarificationsModelResponseMessageGenerated
    {
        #region Constructors
        public InitWidgetClarificationsModelResponseMessage()
        {}

        #endregion
    }
}
