/*
 * Provides the generated bases for a model that carries no value nodes, only an initial action and
 * a page perspective, both passed as nullable enums at construction. InitAction falls back to
 * Index on its first read and keeps that value, while CurrentPerspective falls back to Default on
 * every read without storing it. The constructor also names the node and attaches the partial
 * validator. The validator, value-node wrapper and collection classes add nothing beyond their
 * generic base types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class WhatIsItModelGenerated : MVCInstanceModelBase 
    {
        /// <summary>
        /// Null means no action was supplied; the getter swaps in Index and stores it, so for new
        /// WhatIsItModel(null, null) the first read writes Index and every later read returns it
        /// straight from the field.
        /// </summary>
        private WhatIsItInitActionEnum? _initAction;
        public WhatIsItInitActionEnum InitAction
        {
            get
            {
                if (_initAction == null) 
                {
                    _initAction = WhatIsItInitActionEnum.Index;
                }

                return (WhatIsItInitActionEnum)_initAction;
            }
            set
            {
                _initAction= value;
            }
        }                
        private List<string> availableScreenCodes;
        ///<summary>
        ///Returns current page perspective, or if nothing is defined -> ignore perspective
        ///</summary>
        public WhatIsItPerspectiveEnum CurrentPerspective
        {            
            // Unlike InitAction, this getter leaves the field null, so reads keep returning
            // Default until the setter stores a value.
            get 
            {
                if (_enumCurrentPerspective == null) 
                {
                    return WhatIsItPerspectiveEnum.Default;
                }
                else return (WhatIsItPerspectiveEnum)_enumCurrentPerspective;
            }
            set 
            { 
                _enumCurrentPerspective = value; 
            }
        }

		/// <summary>
		/// No child nodes are registered on this model, so dirtiness is only what the base reports.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty;
			}
		}
        /// <summary>
        /// The null initializer runs before the constructor body, which then overwrites it with
        /// initPerspective.
        /// </summary>
        private WhatIsItPerspectiveEnum? _enumCurrentPerspective = null;
        public WhatIsItModelGenerated(WhatIsItInitActionEnum? initAction, WhatIsItPerspectiveEnum? initPerspective) : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Gives the node a fixed name with itself as owner; the result-set models in this
            // namespace set no NodeId in their constructors.
            this.NodeId = new NodeIdentifier() 
            { 
                Name = "WhatIsItModel", 
                Owner = this 
            };
			Validator = new WhatIsItModelValidator();
        }
    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class WhatIsItModelValidatorGenerated : NodeValidator<WhatIsItModel>
    {
        protected override bool OnValidate(WhatIsItModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
	public abstract class WhatIsItModelValueNodeGenerated : MVCModelValueNodeBase<WhatIsItModel>
    {
		public WhatIsItModelValueNodeGenerated():base(){}
		public WhatIsItModelValueNodeGenerated(WhatIsItModel value):base(value){}
	}
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class WhatIsItModelCollectionGenerated : NodeBase<WhatIsItModel> 
    {

    }
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class WhatIsItModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WhatIsItModelValueNode, WhatIsItModel>
    {
    }
}
