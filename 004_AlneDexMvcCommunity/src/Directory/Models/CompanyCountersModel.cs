/*
 * Declares the concrete counters model and its value-node, collection and validator types on top
 * of their generated bases, with no members of their own. Only the value node defines
 * constructors: one empty and one that wraps an existing model, both passed straight to the base.
 */
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{

    [System.Serializable]
    public class CompanyCountersModel: AlneDex.Mvc.Community.Directory.Models.Generated.CompanyCountersModelGenerated
    {

    }

    [System.Serializable]
    public class CompanyCountersModelValueNode: AlneDex.Mvc.Community.Directory.Models.Generated.CompanyCountersModelValueNodeGenerated
    {
        public CompanyCountersModelValueNode():base()
        {
        }

        public CompanyCountersModelValueNode(CompanyCountersModel value) : base(value)
        {
        }
    }

    [System.Serializable]
    public class CompanyCountersModelCollection: AlneDex.Mvc.Community.Directory.Models.Generated.CompanyCountersModelCollectionGenerated
    {
    }

    [System.Serializable]
    public class CompanyCountersModelValueNodeCollectionValueNode: AlneDex.Mvc.Community.Directory.Models.Generated.CompanyCountersModelValueNodeCollectionValueNodeGenerated
    {
    }

    [System.Serializable]
    public class CompanyCountersModelValidator: AlneDex.Mvc.Community.Directory.Models.Generated.CompanyCountersModelValidatorGenerated
    {
    }

}
