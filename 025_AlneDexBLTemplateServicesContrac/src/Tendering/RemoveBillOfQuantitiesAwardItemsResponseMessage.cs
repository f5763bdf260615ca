using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	// this code is partial and will not get re-generated.
	// use it to add your own functionality to the generated code
    public partial class RemoveBillOfQuantitiesAwardItemsResponseMessage: RemoveBillOfQuantitiesAwardItemsResponseMessageGenerated
    {
        /// <summary>
        /// Public constructor for the serializer and the service.
        /// </summary>
        public RemoveBillOfQuantitiesAwardItemsResponseMessage()
        {
        }
    }
}
