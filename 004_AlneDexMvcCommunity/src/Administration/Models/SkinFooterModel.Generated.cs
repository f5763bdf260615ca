/*
 * Holds the generated base for an editable skin footer entity model, plus its validator,
 * value-node and collection bases. The constructor creates one typed value node per field,
 * registers each as a child node and installs a SkinFooterModelValidator. IsDirty joins the base
 * flag with every field node's flag. Clone copies each field value, including the inherited Id,
 * into a new concrete SkinFooterModel, and can flag the copy as new with a generated Id.
 */
using System;



using System.Xml.Serialization;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.Services.Community.Contracts.Administration;

using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    namespace Generated
    {
        /// <summary>
        /// Abstract base for the skin footer model. Each field is a typed value node: Clone reads
        /// and writes its Value, and its IsDirty flag feeds the model's own.
        /// </summary>
        [Serializable]
        public abstract class SkinFooterModelGenerated : MVCEntityModelBase {

            #region Properties
        /// <summary>
        /// IsDirty reads these backing fields directly. The constructor assigns them before any
        /// read, so they hold instances from construction on.
        /// </summary>
        private Int64ValueNode _tempId;
        private Int32ValueNode _position;
        private MultiLanguageStringValueNode _name;
        private MultiLanguageStringValueNode _uRL;
        private StringValueNode _footerItemType;
        private Int64ValueNode _skinId;
        private BaseStateValueNode _activationState;
        private StringValueNode _defaultLanguage;
        public virtual Int64ValueNode TempId { get { return _tempId; } protected set { _tempId = value; } }
        public virtual Int32ValueNode Position { get { return _position; } protected set { _position = value; } }
        public virtual MultiLanguageStringValueNode Name { get { return _name; } protected set { _name = value; } }
        public virtual MultiLanguageStringValueNode URL { get { return _uRL; } protected set { _uRL = value; } }
        public virtual StringValueNode FooterItemType { get { return _footerItemType; } protected set { _footerItemType = value; } }
        public virtual Int64ValueNode SkinId { get { return _skinId; } protected set { _skinId = value; } }
        public virtual BaseStateValueNode ActivationState { get { return _activationState; } protected set { _activationState = value; } }
        public virtual StringValueNode DefaultLanguage { get { return _defaultLanguage; } protected set { _defaultLanguage = value; } }
        #endregion

        #region Overriden Members

        /// <summary>
        /// True if the base model or any one of the eight field nodes is dirty; the || chain stops
        /// at the first dirty node. A field that is added without being listed here would change
        /// without marking the model dirty.
        /// </summary>
        public override bool IsDirty {
            get { return base.IsDirty 
				|| _tempId.IsDirty
				|| _position.IsDirty
				|| _name.IsDirty
				|| _uRL.IsDirty
				|| _footerItemType.IsDirty
				|| _skinId.IsDirty
				|| _activationState.IsDirty
				|| _defaultLanguage.IsDirty
			; }
        }

		#endregion
            
            /// <summary>
            /// Each node is assigned through its protected setter and then registered as a child,
            /// in a fixed order. The validator is set last, after every node exists.
            /// </summary>
            public SkinFooterModelGenerated(){
            TempId = new Int64ValueNode();
            this.AddChildNode(TempId);

            Position = new Int32ValueNode();
            this.AddChildNode(Position);

            Name = new MultiLanguageStringValueNode();
            this.AddChildNode(Name);

            URL = new MultiLanguageStringValueNode();
            this.AddChildNode(URL);

            FooterItemType = new StringValueNode();
            this.AddChildNode(FooterItemType);

            SkinId = new Int64ValueNode();
            this.AddChildNode(SkinId);

            ActivationState = new BaseStateValueNode();
            this.AddChildNode(ActivationState);

            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);

                base.Validator = new SkinFooterModelValidator();
            }
            /// <summary>
            /// Parameterless clone keeps the copy's identity: the Id value is copied and the copy
            /// is not marked new.
            /// </summary>
            public override object Clone()
            {
                return this.Clone(false);

            }

            /// <summary>
            /// Builds a SkinFooterModel whose constructor supplies fresh nodes, then copies each
            /// field's Value across. Example: a footer with Id 42 cloned with markAsNew false gets
            /// Id value 42. With markAsNew true, the copy is marked new and its Id is replaced by a
            /// generated one. Label is not copied.
            /// </summary>
            public virtual SkinFooterModel Clone(bool markAsNew)
            {
                var result = new SkinFooterModel();
                result.TempId.Value = TempId.Value;
                result.Position.Value = Position.Value;
                result.Name.Value = Name.Value;
                result.URL.Value = URL.Value;
                result.FooterItemType.Value = FooterItemType.Value;
                result.SkinId.Value = SkinId.Value;
                result.Id.Value = Id.Value;
                result.ActivationState.Value = ActivationState.Value;
                result.DefaultLanguage.Value = DefaultLanguage.Value;
                if (markAsNew)
                {
                    result.MarkNew();
                    result.Id = MVCEntityModelBase.GenerateRandomId();
                }


                return result;
            }

        }//class
        /// <summary>
        /// OnValidate runs no rule and returns true, so every SkinFooterModel passes.
        /// </summary>
        [Serializable]
        public abstract class SkinFooterModelValidatorGenerated : NodeValidator<SkinFooterModel> {
            protected override bool OnValidate(SkinFooterModel node)
            {
                bool validationResult = true;
                return validationResult;
            }

        }//class
        /// <summary>
        /// The parameterless form leaves the wrapped value to the base default; the other form
        /// passes the given model to the base constructor.
        /// </summary>
        [Serializable]
        public abstract class SkinFooterModelValueNodeGenerated: MVCEntityModelValueNodeBase<SkinFooterModel>{
            public SkinFooterModelValueNodeGenerated(){}
            public SkinFooterModelValueNodeGenerated(SkinFooterModel value):base(value){}
        }//class
        /// <summary>
        /// Node base typed to SkinFooterModel, with no members of its own.
        /// </summary>
        [Serializable]
        public abstract class SkinFooterModelCollectionGenerated:NodeBase<SkinFooterModel>{}
        [Serializable]
        public abstract class SkinFooterModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SkinFooterModelValueNode, SkinFooterModel>
        {
        }//class
    }

//namespace
}
