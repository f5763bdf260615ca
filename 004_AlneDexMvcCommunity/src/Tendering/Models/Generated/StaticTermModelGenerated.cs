/*
 * Generated base of the static term model: an entity model with one string node, Value, which the
 * constructor registers as a child node and pairs with StaticTermModelValidator. Change tracking
 * combines the base state with Value. Cloning copies Id and Value into a fresh StaticTermModel and
 * can mark it new with a generated Id, and the explicit ISerialNumberTermsBaseModel members route
 * to the same Clone logic.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
   /// <summary>
   ///  A static term data model.
   ///  See <see cref="StaticTermModel"/>.
   /// </summary>
   [System.Serializable]
   public abstract class StaticTermModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase, AlneDex.Mvc.Community.Tendering.Models.ISerialNumberTermsBaseModel {

      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;
      
      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value {
         get { return _value; }
         protected set { _value = value; }
      }

      /// <inheritdoc/>
      public override bool IsDirty {
         get {
            // A change to the term text alone is enough to make the whole model report itself
            // dirty.
            return base.IsDirty || Value.IsDirty;
         }
      }

      /// <summary>
      ///  Constructor - initializes a new instance of the <see cref="StaticTermModelGenerated"/> class
      /// </summary>
      public StaticTermModelGenerated() : base() {  

        // Value is created before AddChildNode so the registered child is the same instance that
        // IsDirty and Clone read.
        Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Value);
        Validator = new StaticTermModelValidator() as Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeValidator;
      }

      /// <inheritdoc cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.IValueNode.Clone"/>
      public override object Clone() {
         return Clone(false);
      }

      /// <inheritdoc cref="AlneDex.Mvc.Community.Tendering.Models.StaticTermModel.Clone(bool)"/>
      public virtual AlneDex.Mvc.Community.Tendering.Models.StaticTermModel Clone(bool markAsNew) {
         var newInstance = new AlneDex.Mvc.Community.Tendering.Models.StaticTermModel();
      newInstance.Id.Value = Id.Value;

         newInstance.Value.Value = Value.Value;

         // With markAsNew, the Id copied above is replaced by a generated one after MarkNew, so
         // the clone no longer carries the source's Id.
         if (markAsNew) {
            newInstance.MarkNew();
            newInstance.Id = GenerateRandomId();
         }
         
         return newInstance;
      }

      ISerialNumberTermsBaseModel ISerialNumberTermsBaseModel.Clone() {
         // Clone() returns object, hence the as cast to the interface type.
         return Clone() as ISerialNumberTermsBaseModel;
      }

      ISerialNumberTermsBaseModel ISerialNumberTermsBaseModel.Clone(bool markAsNew) {
         return Clone(markAsNew);
      }
   }
}
