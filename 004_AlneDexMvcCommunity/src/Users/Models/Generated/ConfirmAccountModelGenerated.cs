/*
 * Generated base for the ConfirmAccount model. It keeps the requested init action and perspective
 * in nullable fields and substitutes defaults when they are read. On construction it gives the
 * node its identifier and attaches a ConfirmAccountModelValidator. It registers no child nodes, so
 * IsDirty reports only the base flag.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Template;
using Fenlalio.CommonLibrary.MvcLib.Render;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable()]
    public abstract class ConfirmAccountModelGenerated
        : MVCInstanceModelBase
    {
        private ConfirmAccountInitActionEnum? _initAction;


        public ConfirmAccountInitActionEnum InitAction
        {
            get
            {
                // The first read of an unset action stores ConfirmAccount in the field. Later
                // reads therefore return it even though the constructor received null.
                if (!_initAction.HasValue)
                {
                    _initAction = ConfirmAccountInitActionEnum.ConfirmAccount;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public ConfirmAccountPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, an unset perspective returns Default without storing it, so
                // the field stays null until it is assigned.
                if (!_enumCurrentPerspective.HasValue)
                    return ConfirmAccountPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }


        public override bool IsDirty
        {
            get
            {
                return base.IsDirty;
            }
        }
        /// <summary>
        /// Starts as null. The constructor body runs after this initializer, so its assignment
        /// wins.
        /// </summary>
        private ConfirmAccountPerspectiveEnum? _enumCurrentPerspective = default(ConfirmAccountPerspectiveEnum?);

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ConfirmAccountModelGenerated(ConfirmAccountInitActionEnum? initAction, ConfirmAccountPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;

            _enumCurrentPerspective = initPerspective;

            NodeIdentifier tNodeId = new NodeIdentifier();
            tNodeId.Name = "ConfirmAccountModel";
            tNodeId.Owner = this;
            this.NodeId = tNodeId;
            this.Validator = new ConfirmAccountModelValidator();
        }
    }
}
