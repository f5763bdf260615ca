/*
 * Concrete serializable view-layer classes for the ad zone detail screen, each deriving from its
 * generated abstract base and adding no members of its own. Building the model runs the generated
 * base constructor. It stores the init action and perspective, names the node AdZoneDetailModel,
 * and attaches the CurrentZone, ListOfTypes and CurrentZoneListOfTypes child nodes. It also
 * assigns a new AdZoneDetailModelValidator as the model's Validator.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.XmlSyntax;
using Fenlalio.CommonLibrary.Common.DocumentsManagement;
using Fenlalio.CommonLibrary.DocumentsManager.ModelBinder;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models

{
    [Serializable]
    public class AdZoneDetailModel : AdZoneDetailModelGenerated
    {
        /// <summary>
        /// Either argument may be null; InitAction then reports Detail and CurrentPerspective
        /// reports Default.
        /// </summary>
        public AdZoneDetailModel(AdZoneDetailInitActionEnum? initAction, AdZoneDetailPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class AdZoneDetailModelValueNode : AdZoneDetailModelValueNodeGenerated
    {
        public AdZoneDetailModelValueNode()
            : base()
        {
        }

        public AdZoneDetailModelValueNode(AdZoneDetailModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class AdZoneDetailModelCollection : AdZoneDetailModelCollectionGenerated
    {

        public AdZoneDetailModelCollection()
            : base()
        {
        }
    }

    [Serializable]
    public class AdZoneDetailModelValueNodeCollectionValueNode : AdZoneDetailModelValueNodeCollectionValueNodeGenerated
    {
        public AdZoneDetailModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    /// The generated OnValidate inherited here returns true for any node it is given.
    /// </summary>
    [Serializable]
    public class AdZoneDetailModelValidator : AdZoneDetailModelValidatorGenerated
    {
        public AdZoneDetailModelValidator()
            : base()
        {
        }
    }
}
