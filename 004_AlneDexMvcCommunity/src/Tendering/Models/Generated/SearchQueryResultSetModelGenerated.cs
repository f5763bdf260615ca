/*
 * Holds one search result as a tree of value nodes: Id, Title, ActiveFrom, ActiveUntil and Status.
 * These are the same five leading fields as the search-parameter model, without its system date,
 * cancel, paging and ordering fields. The constructor creates each node, registers it with
 * AddChildNode and installs a SearchQueryResultSetModelValidator. IsDirty reports true if the base
 * or any of the five nodes is dirty.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary> 
   /// Generated model class providing constructor and properties needed for work with <see cref="SearchQueryResultSetModel"/> 
   /// </summary> 
   [Serializable]
   public abstract class SearchQueryResultSetModelGenerated : MVCModelBase
   {
      #region Fields 
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _title;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _activeFrom;
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _activeUntil;
      private RedirectionStatusValueNode _status;
      #endregion 

      #region Properties 
      public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
      {
         get
         {
            return _id;
         }

         // The setter is protected, so only subclasses can swap the node. A node set here after
         // construction is not registered through AddChildNode.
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
      #endregion

      #region Overrides 
      /// <summary>
      /// The base flag is checked first, then the five nodes in declaration order, stopping at the
      /// first dirty one. A field added later needs its own term here.
      /// </summary>
      public override bool IsDirty
      {
         get
         {
            return base.IsDirty || _id.IsDirty || _title.IsDirty || _activeFrom.IsDirty || _activeUntil.IsDirty || _status.IsDirty;
         }
      }
      #endregion
      #region Constructors
      /// <summary>
      /// Every field gets a fresh node, so a new result model starts with all five nodes non-null,
      /// which IsDirty relies on when it reads them.
      /// </summary>
      public SearchQueryResultSetModelGenerated() : base()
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

         //set validator - strong type for validator declared in inherited class 
         this.Validator = new SearchQueryResultSetModelValidator();
      }

      #endregion

   }
}
