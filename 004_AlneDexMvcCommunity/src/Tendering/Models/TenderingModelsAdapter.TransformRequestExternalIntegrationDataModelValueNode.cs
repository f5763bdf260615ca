using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Преобразует модель дерева данных для ответов на запросы интеграции в бизнес-объекты для сервисного слоя
        /// </summary>
        /// <param name="models">Модель дерева ответов на запросы интеграции</param>
        /// <returns>Коллекцию DataContract ответов на запросы интеграции</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.RequestExternalIntegrationDataDataContract> Transform(NodeBase<RequestExternalIntegrationDataModelValueNode> models)
        {

            // Stays null unless there is at least one child node, so callers get null rather than
            // an empty list for a missing or childless tree.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.RequestExternalIntegrationDataDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.RequestExternalIntegrationDataDataContract>();
                // Items is set before the loop because Add is called on it directly.
                dataContract.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.RequestExternalIntegrationDataDataContract>();
                foreach (RequestExternalIntegrationDataModelValueNode node in models.ChildNodes)
                {
                    // Only direct children are converted, one result per child in ChildNodes
                    // order; deeper descendants are not visited here.
                    dataContract.Items.Add(Transform(node.Value));
                }
            }
            return dataContract;
        }
    }
}
