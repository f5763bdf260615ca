/*
 * Holds the state for showing a public message: a required init action and an optional
 * perspective. The constructor stores both enums, names the node PublicMessageDisplayModel with
 * itself as owner, and attaches its validator. The model has no child value nodes, so IsDirty
 * rests on the base class alone.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.RequestHandlers.Support;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Serialization.Serializers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public abstract class PublicMessageDisplayModelGenerated: MVCInstanceModelBase
    {
        
        /// <summary> (Generated) </summary>
        private PublicMessageDisplayInitActionEnum? _initAction;

        /// <summary> (Generated) </summary>
        public PublicMessageDisplayInitActionEnum InitAction
        {
            get
            {
                // Reads Nullable.Value with no fallback. If the constructor got a null initAction,
                // this getter throws InvalidOperationException until the setter assigns a value.
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public PublicMessageDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                // A null perspective, whether from the field initializer or the constructor
                // argument, reads as Default instead of throwing.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return PublicMessageDisplayPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }

            set
            {
                _enumCurrentPerspective = value;
            }
        }

		
        /// <summary> (Generated) </summary>
        public override bool IsDirty
        {
            get
            {
                // Neither enum is checked here, so setting InitAction or CurrentPerspective does
                // not by itself make this override report dirty.
                return base.IsDirty
                    ;
            }
        }
        private PublicMessageDisplayPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary> (Generated) </summary>
        public PublicMessageDisplayModelGenerated(PublicMessageDisplayInitActionEnum? initAction, PublicMessageDisplayPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            NodeId = new NodeIdentifier() { Name="PublicMessageDisplayModel", Owner = this };
            
            this.Validator = new PublicMessageDisplayModelValidator();
        }
    }
}
