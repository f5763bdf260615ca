/*
 * Concrete model for one entry of the recommendations query result set. It adds only a
 * constructor, which runs the generated base constructor; that constructor builds the six child
 * value nodes and assigns the validator.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Data;

using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Mvc.Community.Directory.Models.Generated; 

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class CompanyProfileGetRecomendationsQueryResultSetModel : CompanyProfileGetRecomendationsQueryResultSetModelGenerated
    {
        public CompanyProfileGetRecomendationsQueryResultSetModel()
        {
        }
    }
}
