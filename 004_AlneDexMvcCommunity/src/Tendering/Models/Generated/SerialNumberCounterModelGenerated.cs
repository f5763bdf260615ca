/*
 * Models a serial-number counter entity with a code, a 64-bit value and a last-assignment date,
 * each held in a value node registered as a child. Besides dirty tracking and validator setup, it
 * adds cloning. Clone() copies the three fields and the entity Id into a fresh
 * SerialNumberCounterModel. Clone(true) also marks the copy as new and replaces its Id.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary> 
   /// Generated model class providing constructor and properties needed for work with <see cref="SerialNumberCounterModel"/> 
   /// </summary> 
   [Serializable]
   public abstract class SerialNumberCounterModelGenerated : MVCEntityModelBase
   {
      #region Fields 
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _value;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _lastAssignDate;
      #endregion 

      #region Properties 
      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
      {
         get
         {
            return _code;
         }

         protected set
         {
            _code = value;
         }
      }

      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Value
      {
         get
         {
            return _value;
         }

         protected set
         {
            _value = value;
         }
      }

      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LastAssignDate
      {
         get
         {
            return _lastAssignDate;
         }

         protected set
         {
            _lastAssignDate = value;
         }
      }
      #endregion

      #region Overrides 
      /// <summary>
      /// The model is dirty if the entity base or any of the three nodes is dirty. Id belongs to
      /// the base and has no term of its own here.
      /// </summary>
      public override bool IsDirty
      {
         get
         {
            return base.IsDirty || _code.IsDirty || _value.IsDirty || _lastAssignDate.IsDirty;
         }
      }
      #endregion
      #region Constructors
      public SerialNumberCounterModelGenerated() : base()
      {
         //create nodes
         Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
         AddChildNode(Code);

         Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
         AddChildNode(Value);

         LastAssignDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
         AddChildNode(LastAssignDate);

         //set validator - strong type for validator declared in inherited class 
         this.Validator = new SerialNumberCounterModelValidator();
      }

      #endregion

      /// <summary>
      /// This Object-typed override serves callers of the base type. It keeps the source Id and
      /// state by delegating to Clone(false).
      /// </summary>
      public override Object Clone()
      {
         return Clone(false);
      }

      /// <summary>
      /// Copies node values rather than node instances, so the copy and the source can change
      /// independently afterward.
      /// </summary>
      public virtual SerialNumberCounterModel Clone(Boolean markAsNew)
      {
         SerialNumberCounterModel dst = new SerialNumberCounterModel();
         dst.Code.Value = this.Code.Value;
         dst.Value.Value = this.Value.Value;
         dst.LastAssignDate.Value = this.LastAssignDate.Value;
         // The Id is copied even when markAsNew is set; the branch below then overwrites it.
         dst.Id.Value = Id.Value;
         if (markAsNew)
         {
            // Example: Clone(true) on a counter with Code "A" and Value 7 yields Code "A" and
            // Value 7 on a model marked new, with its Id taken from GenerateRandomId instead of
            // the source's Id.
            dst.MarkNew();
            dst.Id = MVCEntityModelBase.GenerateRandomId();
         }
         return dst;
      }
   }
}
