/*
 * Entity model holding three string value nodes and one 64-bit integer value node as children of
 * an MVCEntityModelBase. The constructor creates each node, registers it with AddChildNode and
 * then attaches a TranslatorKeyValueModelValidator, so all four properties are non-null once
 * construction ends. IsDirty combines the base flag with the four children, and Clone copies each
 * Value, plus Id, into a new TranslatorKeyValueModel, optionally marking it new and giving it a
 * random Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.SearchFilterFramework.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Infra;
using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	[Serializable]
	public abstract class TranslatorKeyValueModelGenerated : MVCEntityModelBase
	{		
		//Fields
		private StringValueNode _translatorKey;
		private StringValueNode _replacementKey;
		private StringValueNode _defaultValue;
		private Int64ValueNode _businessEventLabelTranslatorKeyValuesId;
		/// <summary>
		/// TranslatorKey
		/// </summary>
		public virtual StringValueNode TranslatorKey 
		{
            get
            {
                
                return this._translatorKey;
            }
			// Only derived classes can swap the node; the constructor registered the original with
			// AddChildNode, while IsDirty and Clone read whatever node the field holds at the
			// time.
			protected set { _translatorKey = value; }
		}
		/// <summary>
		/// ReplacementKey
		/// </summary>
		public virtual StringValueNode ReplacementKey 
		{
            get
            {
                
                return this._replacementKey;
            }
			protected set { _replacementKey = value; }
		}
		/// <summary>
		/// DefaultValue
		/// </summary>
		public virtual StringValueNode DefaultValue 
		{
            get
            {
                
                return this._defaultValue;
            }
			protected set { _defaultValue = value; }
		}
		/// <summary>
		/// BusinessEventLabelTranslatorKeyValuesId
		/// </summary>
		public virtual Int64ValueNode BusinessEventLabelTranslatorKeyValuesId 
		{
            get
            {
                
                return this._businessEventLabelTranslatorKeyValuesId;
            }
			protected set { _businessEventLabelTranslatorKeyValuesId = value; }
		}
		/// <summary>
		/// Whether the node is dirty or not.
		/// This is true if any of the children nodes 
		/// are dirty or if the current node is dirty itself.
		/// </summary>
		public override bool IsDirty
		{
            get
            {
                // Stops at the first dirty part it finds; the children are read without null
                // checks because the constructor fills all four fields.
                return base.IsDirty ||
                    _translatorKey.IsDirty ||
                    _replacementKey.IsDirty ||
                    _defaultValue.IsDirty ||
                    _businessEventLabelTranslatorKeyValuesId.IsDirty;
            }
		}
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TranslatorKeyValueModelGenerated()
		{
			TranslatorKey = new StringValueNode();
			this.AddChildNode(TranslatorKey);
			ReplacementKey = new StringValueNode();
			this.AddChildNode(ReplacementKey);
			DefaultValue = new StringValueNode();
			this.AddChildNode(DefaultValue);
			BusinessEventLabelTranslatorKeyValuesId = new Int64ValueNode();
			this.AddChildNode(BusinessEventLabelTranslatorKeyValuesId);

			this.Validator = new TranslatorKeyValueModelValidator();
		}
		/// <summary>
		/// Creates a clone of this instance.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Delegates with markAsNew false, so the copy keeps this instance's Id and is not
			// marked new.
			return this.Clone(false);
		}
		public virtual TranslatorKeyValueModel Clone(bool markAsNew)
		{
			// The new instance's own constructor builds its child nodes and validator, so only
			// values need copying.
			TranslatorKeyValueModel newInstance = new TranslatorKeyValueModel();
			newInstance.TranslatorKey.Value = this.TranslatorKey.Value;
			newInstance.ReplacementKey.Value = this.ReplacementKey.Value;
			newInstance.DefaultValue.Value = this.DefaultValue.Value;
			// Copied even when markAsNew is true; the block below then replaces it.
			newInstance.Id.Value = this.Id.Value;
			newInstance.BusinessEventLabelTranslatorKeyValuesId.Value = this.BusinessEventLabelTranslatorKeyValuesId.Value;
			if (markAsNew)
            {
				newInstance.MarkNew();
				// Assigns Id itself, not Id.Value, from MVCEntityModelBase.GenerateRandomId, so
				// the Id copied above is dropped for a new clone.
				newInstance.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return newInstance;
		}
    }
}
