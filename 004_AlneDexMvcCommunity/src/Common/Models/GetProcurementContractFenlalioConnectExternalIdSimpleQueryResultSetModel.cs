namespace AlneDex.Mvc.Community.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Common.Models;
    
    /// <summary>
    /// Projeção para o modelo de resultado de execução da consulta simples de ids externos de fichas de habilitação do FENLALIO Connect.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel : AlneDex.Mvc.Community.Common.Models.Generated.GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel()
        {
        }
    }
}
