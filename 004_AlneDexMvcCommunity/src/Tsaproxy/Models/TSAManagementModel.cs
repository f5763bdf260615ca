/*
 * Concrete management model whose only constructor forwards a nullable start action and
 * perspective to the base. Passing null makes InitAction read as Index and CurrentPerspective as
 * Default.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAManagementModel : TSAManagementModelGenerated
    {
        public TSAManagementModel(System.Nullable<TSAManagementInitActionEnum> initAction, System.Nullable<TSAManagementPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective)
        {
        }
    }
}
