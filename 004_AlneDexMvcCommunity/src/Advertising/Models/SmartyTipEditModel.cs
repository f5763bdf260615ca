/*
 * Supplies the concrete smarty tip edit model and its wrapper, collection and validator types.
 * Each forwards to the generated base that builds the child nodes and the required-field rules.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable]
    public class SmartyTipEditModel : SmartyTipEditModelGenerated
    {
        /// <summary>
        /// Both arguments may be null; the base then reports InitAction as Create and
        /// CurrentPerspective as Default.
        /// </summary>
        public SmartyTipEditModel(Nullable<SmartyTipEditInitActionEnum> initAction, Nullable<SmartyTipEditPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        { }
    }
    [Serializable]
    public class SmartyTipEditModelValueNode : SmartyTipEditModelValueNodeGenerated
    {
        public SmartyTipEditModelValueNode()
        { }
        public SmartyTipEditModelValueNode(SmartyTipEditModel value) 
            :base(value)
        { }
    }
    [Serializable]
    public class SmartyTipEditModelCollection : SmartyTipEditModelCollectionGenerated
    { }
    [Serializable]
    public class SmartyTipEditModelValueNodeCollectionValueNode : SmartyTipEditModelValueNodeCollectionValueNodeGenerated
    { }
    /// <summary>
    /// Constructed by the generated edit model constructor; with no overrides, every edit model
    /// validates as true.
    /// </summary>
    [Serializable]
    public class SmartyTipEditModelValidator : SmartyTipEditModelValidatorGenerated
    { }
}
