/*
 * Concrete collection value node that holds recommendations result value nodes. Its behaviour
 * comes from MVCModelValueNodeCollectionBase through the generated base, and this class adds only
 * a parameterless constructor.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Data;

using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class CompanyProfileGetRecomendationsQueryResultSetModelValueNodeCollectionValueNode : CompanyProfileGetRecomendationsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public CompanyProfileGetRecomendationsQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
