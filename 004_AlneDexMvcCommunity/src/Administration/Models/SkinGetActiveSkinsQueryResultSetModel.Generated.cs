/*
 * Provides the generated base for one row of the active-skins query result, holding a skin id and
 * a skin name, plus the matching validator, value-node and collection bases. Unlike the skin
 * footer model, it derives from MVCModelBase rather than the entity base and defines no Clone. Its
 * constructor creates and registers the two field nodes and installs the validator. IsDirty ORs
 * the base flag with both nodes' flags.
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
        [Serializable]
        public abstract class SkinGetActiveSkinsQueryResultSetModelGenerated : MVCModelBase {

            #region Properties
        private Int64ValueNode _skinId;
        private StringValueNode _skinName;
        public virtual Int64ValueNode SkinId { get { return _skinId; } protected set { _skinId = value; } }
        public virtual StringValueNode SkinName { get { return _skinName; } protected set { _skinName = value; } }
        #endregion

        #region Overriden Members

        /// <summary>
        /// True if the base model or either field node is dirty. A new field must also be added
        /// here, or its edits go unnoticed.
        /// </summary>
        public override bool IsDirty {
            get { return base.IsDirty 
				|| _skinId.IsDirty
				|| _skinName.IsDirty
			; }
        }

		#endregion
            
            /// <summary>
            /// Nodes are assigned through the protected setters before being registered, so the
            /// fields that IsDirty reads hold instances once construction ends.
            /// </summary>
            public SkinGetActiveSkinsQueryResultSetModelGenerated(){
            SkinId = new Int64ValueNode();
            this.AddChildNode(SkinId);

            SkinName = new StringValueNode();
            this.AddChildNode(SkinName);

                base.Validator = new SkinGetActiveSkinsQueryResultSetModelValidator();
            }
        }//class
        /// <summary>
        /// No rule is checked; every row validates as true.
        /// </summary>
        [Serializable]
        public abstract class SkinGetActiveSkinsQueryResultSetModelValidatorGenerated : NodeValidator<SkinGetActiveSkinsQueryResultSetModel> {
            protected override bool OnValidate(SkinGetActiveSkinsQueryResultSetModel node)
            {
                bool validationResult = true;
                return validationResult;
            }

        }//class
        /// <summary>
        /// The parameterless form leaves the wrapped row to the base default; the other form hands
        /// the given row to the base.
        /// </summary>
        [Serializable]
        public abstract class SkinGetActiveSkinsQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<SkinGetActiveSkinsQueryResultSetModel>{
            public SkinGetActiveSkinsQueryResultSetModelValueNodeGenerated(){}
            public SkinGetActiveSkinsQueryResultSetModelValueNodeGenerated(SkinGetActiveSkinsQueryResultSetModel value):base(value){}
        }//class
        [Serializable]
        public abstract class SkinGetActiveSkinsQueryResultSetModelCollectionGenerated:NodeBase<SkinGetActiveSkinsQueryResultSetModel>{}
        [Serializable]
        public abstract class SkinGetActiveSkinsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SkinGetActiveSkinsQueryResultSetModelValueNode, SkinGetActiveSkinsQueryResultSetModel>
        {
        }//class
    }

//namespace
}
