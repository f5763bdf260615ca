/*
 * Builds the search-parameter model as a tree of typed value nodes. The constructor creates one
 * node per field, attaches each one as a child through AddChildNode, and then installs a
 * SearchQueryParametersModelValidator. The properties expose those nodes with protected setters,
 * so outside code changes values inside the nodes rather than swapping the nodes themselves.
 * IsDirty combines the base flag with every node's own flag, so a change to any single field marks
 * the whole model as changed.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary> 
   /// Generated model class providing constructor and properties needed for work with <see cref="SearchQueryParametersModel"/> 
   /// </summary> 
   [Serializable]
   public abstract class SearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
   {
      #region Fields 
      /// <summary>
      /// The constructor assigns each of these node fields before it returns, and IsDirty reads
      /// every one of them, so the constructor is what keeps IsDirty from meeting an unset field.
      /// </summary>
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _title;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _activeFrom;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _activeUntil;
      private RedirectionStatusValueNode _status;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _systemDate;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _canceled;
      /// <summary>
      /// StartIdx and EndIdx carry no range check or ordering rule at this level; the validator
      /// installed by the constructor accepts any pair of values.
      /// </summary>
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
      /// <summary>
      /// SearchOrderParamValueNode adds == and != against strings, so code can test the ordering
      /// parameter against an enum member name.
      /// </summary>
      private SearchOrderParamValueNode _orderParam;
      #endregion 

      #region Properties 
      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
      {
         get
         {
            return _id;
         }

         // The setter is protected, so only this class and its subclasses can replace a node. A
         // node assigned later through this setter is not passed to AddChildNode the way the
         // constructor's nodes are.
         protected set
         {
            _id = value;
         }
      }

      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Title
      {
         get
         {
            return _title;
         }

         protected set
         {
            _title = value;
         }
      }

      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ActiveFrom
      {
         get
         {
            return _activeFrom;
         }

         protected set
         {
            _activeFrom = value;
         }
      }

      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ActiveUntil
      {
         get
         {
            return _activeUntil;
         }

         protected set
         {
            _activeUntil = value;
         }
      }

      public virtual RedirectionStatusValueNode Status
      {
         get
         {
            return _status;
         }

         protected set
         {
            _status = value;
         }
      }

      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode SystemDate
      {
         get
         {
            return _systemDate;
         }

         protected set
         {
            _systemDate = value;
         }
      }

      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Canceled
      {
         get
         {
            return _canceled;
         }

         protected set
         {
            _canceled = value;
         }
      }

      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
      {
         get
         {
            return _startIdx;
         }

         protected set
         {
            _startIdx = value;
         }
      }

      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
      {
         get
         {
            return _endIdx;
         }

         protected set
         {
            _endIdx = value;
         }
      }

      public virtual SearchOrderParamValueNode OrderParam
      {
         get
         {
            return _orderParam;
         }

         protected set
         {
            _orderParam = value;
         }
      }
      #endregion

      #region Overrides 
      /// <summary>
      /// Evaluation short-circuits: the base flag is checked first, then each field in declaration
      /// order, and it stops at the first dirty one. A new field must get a term here as well as a
      /// node in the constructor, or edits to it won't mark the model dirty.
      /// </summary>
      public override bool IsDirty
      {
         get
         {
            return base.IsDirty || _id.IsDirty || _title.IsDirty || _activeFrom.IsDirty || _activeUntil.IsDirty || _status.IsDirty || _systemDate.IsDirty || _canceled.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
         }
      }
      #endregion
      #region Constructors
      /// <summary>
      /// Each node is created and assigned through its property before being passed to
      /// AddChildNode, so the backing field and the child list hold the same instance. The
      /// validator is set only after all ten children exist.
      /// </summary>
      public SearchQueryParametersModelGenerated() : base()
      {
         //create nodes
         Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
         AddChildNode(Id);

         Title = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
         AddChildNode(Title);

         ActiveFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
         AddChildNode(ActiveFrom);

         ActiveUntil = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
         AddChildNode(ActiveUntil);

         Status = new RedirectionStatusValueNode();
         AddChildNode(Status);

         SystemDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
         AddChildNode(SystemDate);

         Canceled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
         AddChildNode(Canceled);

         StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
         AddChildNode(StartIdx);

         EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
         AddChildNode(EndIdx);

         OrderParam = new SearchOrderParamValueNode();
         AddChildNode(OrderParam);

         //set validator - strong type for validator declared in inherited class 
         this.Validator = new SearchQueryParametersModelValidator();
      }

      #endregion

   }
}
