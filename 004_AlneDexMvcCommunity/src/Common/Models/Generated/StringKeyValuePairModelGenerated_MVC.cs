/*
 * Defines abstract bases for a key/value pair tree model whose key and value are both string
 * nodes, plus its validator, value-node wrapper and collection types. The entity constructor
 * creates and registers both child nodes and installs a StringKeyValuePairModelValidator; IsDirty
 * and Clone then rely on those fields being set. Clone produces a concrete StringKeyValuePairModel
 * with the same Key, Value and Id values, or with a fresh random Id when marked new.
 */
using System;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters.Common;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters.CustomValidationAttributes;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters.ValidationAttributes;
using Fenlalio.CommonLibrary.MvcLib.MothershipOperator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class StringKeyValuePairModelGenerated : MVCEntityModelBase
    {
        #region Properties
        /// <summary>
        /// Protected setters keep the registered child nodes in place for outside callers, who
        /// change only their Value.
        /// </summary>
        public virtual StringValueNode Key
        {
            get { return _key; }
            protected set { _key = value; }
        }
        public virtual StringValueNode Value
        {
            get { return _value; }
            protected set { _value = value; }
        }
		#endregion Properties

        #region Member Variables
        private StringValueNode _key;
        private StringValueNode _value;
        #endregion Member Variables

        /// <summary>
        /// Dirty if the base, Key or Value reports dirty, checked in that order and stopping at the
        /// first true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                        || _key.IsDirty
                        || _value.IsDirty;
            }
        }

        public StringKeyValuePairModelGenerated()
        {
            Key = new StringValueNode();
            AddChildNode(Key);

            Value = new StringValueNode();
            AddChildNode(Value);

            Validator = new StringKeyValuePairModelValidator();
        }

        public override object Clone()
        {
            return Clone(false);
        }

	    /// <summary>
	    /// The copy's own Key and Value nodes receive the source values; for example, markAsNew
	    /// false yields equal Key, Value and Id values but distinct node objects.
	    /// </summary>
	    public virtual StringKeyValuePairModel Clone(bool markAsNew)
        {
            var copy = new StringKeyValuePairModel();
                    
            // clone all children
            copy.Key.Value = Key.Value;
            copy.Value.Value = Value.Value;
            copy.Id.Value = Id.Value;

            if (markAsNew)
            {
                copy.MarkNew();
                // Replaces the Id node after MarkNew, so the Id value copied above is discarded.
                copy.Id = GenerateRandomId();
            }
            return copy;
        }
    }


    [Serializable]
	public abstract class StringKeyValuePairModelValidatorGenerated : NodeValidator<StringKeyValuePairModel>
	{
		protected override bool OnValidate(StringKeyValuePairModel node)
		{
			// Always succeeds; no field rules are applied.
			var success = true;                  

			return success;
		}
	}

    [Serializable]
	public abstract class StringKeyValuePairModelValueNodeGenerated : MVCEntityModelValueNodeBase<StringKeyValuePairModel>
	{
        public StringKeyValuePairModelValueNodeGenerated()
		{
			
		}

		public StringKeyValuePairModelValueNodeGenerated(StringKeyValuePairModel value)
			: base(value)
		{
			
		}
	}

    [Serializable]
    public abstract class StringKeyValuePairModelCollectionGenerated : NodeBase<StringKeyValuePairModel>
    {
    }


    [Serializable]
    public abstract class StringKeyValuePairModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<StringKeyValuePairModelValueNode, StringKeyValuePairModel>
    {

    }
}
