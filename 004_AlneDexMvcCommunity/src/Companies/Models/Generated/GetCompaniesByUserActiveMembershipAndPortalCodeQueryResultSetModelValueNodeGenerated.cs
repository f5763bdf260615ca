/*
 * Wraps the company row model of the active membership and portal code query in an abstract value
 * node and declares two empty collection bases over the same model. Nothing here holds state; each
 * constructor forwards unchanged to MVCModelValueNodeBase.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel>
    {
        public GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }


        /// <summary>
        /// Passes the supplied row model to the base constructor unchanged, while the parameterless
        /// form passes nothing.
        /// </summary>
        public GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNodeGenerated(GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel value) 
            : base(value)
        {
        }
    }
    
    [Serializable]
    public abstract class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelCollectionGenerated : NodeBase<GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// Its generic arguments pair the concrete value node class with the row model it wraps.
    /// </summary>
    [Serializable]
    public abstract class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNode, GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel>
    {
    }
}
