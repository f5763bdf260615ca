/*
 * Declares the concrete feedback log model and its value-node, collection and validator types on
 * top of their generated bases, with no members of their own. The value node's two constructors,
 * one empty and one that wraps an existing log model, are passed straight to the base.
 */
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{

    [System.Serializable]
    public class CompanyFeedbackLogModel: AlneDex.Mvc.Community.Directory.Models.Generated.CompanyFeedbackLogModelGenerated
    {

    }

    [System.Serializable]
    public class CompanyFeedbackLogModelValueNode: AlneDex.Mvc.Community.Directory.Models.Generated.CompanyFeedbackLogModelValueNodeGenerated
    {
        public CompanyFeedbackLogModelValueNode():base()
        {
        }

        public CompanyFeedbackLogModelValueNode(CompanyFeedbackLogModel value) : base(value)
        {
        }
    }

    [System.Serializable]
    public class CompanyFeedbackLogModelCollection: AlneDex.Mvc.Community.Directory.Models.Generated.CompanyFeedbackLogModelCollectionGenerated
    {
    }

    [System.Serializable]
    public class CompanyFeedbackLogModelValueNodeCollectionValueNode: AlneDex.Mvc.Community.Directory.Models.Generated.CompanyFeedbackLogModelValueNodeCollectionValueNodeGenerated
    {
    }

    [System.Serializable]
    public class CompanyFeedbackLogModelValidator: AlneDex.Mvc.Community.Directory.Models.Generated.CompanyFeedbackLogModelValidatorGenerated
    {
    }

}
