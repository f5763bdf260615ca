/*
 * Concrete serializable view-layer classes for the ad zone edit screen, each deriving from its
 * generated abstract base and adding no members of its own. Building the model runs the generated
 * base constructor. It stores the init action and perspective, names the node AdZoneEditModel, and
 * attaches the CurrentZone, ListOfTypes and ListOfActiveTypes child nodes. It also assigns a new
 * AdZoneEditModelValidator as the model's Validator.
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
    public class AdZoneEditModel : AdZoneEditModelGenerated
    {
        /// <summary>
        /// Either argument may be null; InitAction then reports Create and CurrentPerspective
        /// reports Default.
        /// </summary>
        public AdZoneEditModel(AdZoneEditInitActionEnum? initAction, AdZoneEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class AdZoneEditModelValueNode : AdZoneEditModelValueNodeGenerated
    {
        public AdZoneEditModelValueNode()
            : base()
        {
        }

        public AdZoneEditModelValueNode(AdZoneEditModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class AdZoneEditModelCollection : AdZoneEditModelCollectionGenerated
    {

        public AdZoneEditModelCollection()
            : base()
        {
        }
    }

    [Serializable]
    public class AdZoneEditModelValueNodeCollectionValueNode : AdZoneEditModelValueNodeCollectionValueNodeGenerated
    {
        public AdZoneEditModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    /// The generated OnValidate inherited here returns true for any node it is given.
    /// </summary>
    [Serializable]
    public class AdZoneEditModelValidator : AdZoneEditModelValidatorGenerated
    {
        public AdZoneEditModelValidator()
            : base()
        {
        }
    }
}
