/*
 * Concrete help quick-preview classes, each of which only forwards to its generated base, where
 * the state and logic live. The model stores the requested init action and perspective, builds
 * three string child nodes for the wiki URLs and attaches the validator below. The value node
 * wraps one model, and the collection types add no members of their own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Help;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Help.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Help.Models
{
	#region HelpManagerQuickPreviewModel
    [Serializable]
    public class HelpManagerQuickPreviewModel : HelpManagerQuickPreviewModelGenerated
    {
        /// <summary>
        /// Either argument may be null. InitAction then reads as Index, which is stored on the
        /// first read, and CurrentPerspective reads as Default without being stored.
        /// </summary>
        public HelpManagerQuickPreviewModel(Nullable<HelpManagerQuickPreviewInitActionEnum> initAction, Nullable<HelpManagerQuickPreviewPerspectiveEnum> initPerspective) : base(initAction, initPerspective) { }
    }
	#endregion

    #region HelpManagerQuickPreviewModelValueNode
    [Serializable]
	public class HelpManagerQuickPreviewModelValueNode : HelpManagerQuickPreviewModelValueNodeGenerated
	{
		public HelpManagerQuickPreviewModelValueNode(){}
		public HelpManagerQuickPreviewModelValueNode(HelpManagerQuickPreviewModel value) : base(value){}
	}
	#endregion

	#region HelpManagerQuickPreviewModelCollection
    [Serializable]
	public class HelpManagerQuickPreviewModelCollection : HelpManagerQuickPreviewModelCollectionGenerated
	{
		public HelpManagerQuickPreviewModelCollection(){}
	}
	#endregion

	#region HelpManagerQuickPreviewModelValueNodeCollectionValueNode
    [Serializable]
	public class HelpManagerQuickPreviewModelValueNodeCollectionValueNode : HelpManagerQuickPreviewModelValueNodeCollectionValueNodeGenerated
	{
		public HelpManagerQuickPreviewModelValueNodeCollectionValueNode(){}
	}
	#endregion

	#region HelpManagerQuickPreviewModelValidator
    [Serializable]
    public class HelpManagerQuickPreviewModelValidator : HelpManagerQuickPreviewModelValidatorGenerated
    {
        /// <summary>
        /// The generated model constructor creates this validator with new, so a parameterless
        /// constructor must remain.
        /// </summary>
        public HelpManagerQuickPreviewModelValidator(){}
    }
    #endregion


}
