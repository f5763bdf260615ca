/*
 * Declares serializable subclasses of the generated skin edition content item types: the model
 * itself, a value node that can wrap one model, a model collection, a further value-node type and
 * a validator. None of them adds fields or methods; each only forwards its constructors to its
 * generated base, so all behavior is inherited. The LocalModelVm alias names the model class
 * declared here.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using System;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Fenlalio.CommonLibrary.Common.Helpers;
using LocalModelVm = AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinEditionContentItemModel : SkinEditionContentItemModelGenerated
    {
        /// <summary>
        /// Both nullable arguments go to the base unchanged. Because no parameterless constructor
        /// is declared, callers must pass both, even if null.
        /// </summary>
        public SkinEditionContentItemModel(SkinEditionContentItemInitActionEnum? initAction, SkinEditionContentItemPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }

    }

    [Serializable]
    public class SkinEditionContentItemModelValueNode : SkinEditionContentItemModelValueNodeGenerated
    {
        public SkinEditionContentItemModelValueNode() : base() { }
        /// <summary>
        /// The alias resolves to the model class above, so a node is built around that model type.
        /// </summary>
        public SkinEditionContentItemModelValueNode(LocalModelVm value) : base(value) { }
    }
    [Serializable]
    public class SkinEditionContentItemModelCollection : SkinEditionContentItemModelCollectionGenerated
    {
        public SkinEditionContentItemModelCollection() : base() { }
    }
    [Serializable]
    public class SkinEditionContentItemModelValueNodeCollectionValueNode : SkinEditionContentItemModelValueNodeCollectionValueNodeGenerated
    {
        public SkinEditionContentItemModelValueNodeCollectionValueNode() : base() { }
    }



    /// <summary>
    /// This class adds no rules of its own, so any validation comes from the generated base.
    /// </summary>
    [Serializable]
    public class SkinEditionContentItemModelValidator : SkinEditionContentItemModelValidatorGenerated
    {
        public SkinEditionContentItemModelValidator() : base() { }
    }
}
