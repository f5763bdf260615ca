/*
 * Concrete announcement-type query parameter classes, each a thin subclass of its generated base
 * that adds nothing beyond public constructors. Creating the model runs the generated base
 * constructor, which builds the child nodes and sets an instance of the validator declared here.
 */
using System;


//START:UserCodeNamespaces
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.SupportData.Models;
//END:UserCodeNamespaces


namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// No members of its own; its nodes, dirty tracking and validator all come from the generated
    /// base.
    /// </summary>
    [Serializable]
    public class GetActiveBaseAnnouncementTypeListQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveBaseAnnouncementTypeListQueryParametersModelGenerated
    {
    }

    #region GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode

    [Serializable]
    public class GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeGenerated
    {
        public GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode()
        {
        }


        /// <summary>
        /// Forwards the wrapped parameters model to the generated value node base.
        /// </summary>
        public GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode(GetActiveBaseAnnouncementTypeListQueryParametersModel value)
            : base(value)
        {
        }
    }

    #endregion GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode

    #region GetActiveBaseAnnouncementTypeListQueryParametersModelCollection

    /// <summary>
    /// The public constructor makes the collection creatable, since its generated base constructor
    /// is protected.
    /// </summary>
    [Serializable]
    public class GetActiveBaseAnnouncementTypeListQueryParametersModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveBaseAnnouncementTypeListQueryParametersModelCollectionGenerated
    {

        public GetActiveBaseAnnouncementTypeListQueryParametersModelCollection()
        {
        }

    }

    #endregion GetActiveBaseAnnouncementTypeListQueryParametersModelCollection

    #region GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// Likewise exposes a public constructor over the protected generated one.
    /// </summary>
    [Serializable]
    public class GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {

        public GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }

    #endregion GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeCollectionValueNode

    #region GetActiveBaseAnnouncementTypeListQueryParametersModelValidator

    /// <summary>
    /// The generated model constructor instantiates this type as its Validator; it has no rules, so
    /// validation passes for any values.
    /// </summary>
    [Serializable]
    public class GetActiveBaseAnnouncementTypeListQueryParametersModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveBaseAnnouncementTypeListQueryParametersModelValidatorGenerated
    {

        public GetActiveBaseAnnouncementTypeListQueryParametersModelValidator()
        {
        }
    }

    #endregion GetActiveBaseAnnouncementTypeListQueryParametersModelValidator

}
