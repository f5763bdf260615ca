using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Wrappers.MVCCollections;
namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// A class representing a <see cref="INodeValidator"/> for Model class BusinessProcessGetAllWithMarketsQueryResultSetModel.
    /// Integrated with the MVC (Model View Controller) architecture.
    /// </summary>
    [Serializable]
    public class BusinessProcessGetAllWithMarketsQueryResultSetModelValidator : AlneDex.Mvc.Community.Operations.Models.Generated.BusinessProcessGetAllWithMarketsQueryResultSetModelValidatorGenerated
    {
    }
}
