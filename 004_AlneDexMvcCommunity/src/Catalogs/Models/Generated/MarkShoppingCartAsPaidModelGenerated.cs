/*
 * Holds the state for marking a shopping cart as paid: an init action, a current perspective and a
 * response-message child node. The constructor stores both nullable start values, names the node,
 * registers the message node as a child and attaches a validator. InitAction and
 * CurrentPerspective fall back to MarkAsPaid and Default when no value was given. IsDirty reports
 * a change if either the base model or the message node is dirty.
 */
using System;
using AlneDex.Mvc.Community.Catalogs.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Catalogs.Models.Generated
{
  /// <summary>
  /// Model for page MarkShoppingCartAsPaid
  /// </summary>
  [Serializable]
  abstract public partial class MarkShoppingCartAsPaidModelGenerated : MVCInstanceModelBase
  {

    #region Contruction

    #endregion

       #region events


    #endregion
    #region Members

    private MarkShoppingCartAsPaidInitActionEnum? _initAction;
    private MarkShoppingCartAsPaidPerspectiveEnum? _enumCurrentPerspective = null;
    
    public MarkShoppingCartAsPaidInitActionEnum InitAction
    {
      get 
			{
        // The MarkAsPaid default is written into the field, so it stays fixed from the first read
        // on.
        if (!_initAction.HasValue)
        {
          _initAction = MarkShoppingCartAsPaidInitActionEnum.MarkAsPaid;
        }
        return _initAction.Value;
      }
      set
			{
        _initAction = value;
      }
    }

    /// <summary>
    /// Gets the current perspective
    /// </summary>
    public MarkShoppingCartAsPaidPerspectiveEnum CurrentPerspective
    {
      get
      {
        // Unlike InitAction, this fallback is not stored, so the field stays null until a value is
        // set.
        if (!_enumCurrentPerspective.HasValue)
          return MarkShoppingCartAsPaidPerspectiveEnum.Default;
        else
          return _enumCurrentPerspective.Value;
      }
      set
      {
        _enumCurrentPerspective = value;
      }
    }
    
    
    
    private StringValueNode _responseMessage;
    
    public virtual StringValueNode ResponseMessage
    {
      get 
			{
        return _responseMessage;
      }
      protected set
			{
				_responseMessage = value;
      }
    }
    #endregion 
    #region Constructor / Destructor

    public MarkShoppingCartAsPaidModelGenerated(
      MarkShoppingCartAsPaidInitActionEnum? initAction,
      MarkShoppingCartAsPaidPerspectiveEnum? initPerspective
      )
    {
      this._initAction = initAction;
      this._enumCurrentPerspective = initPerspective;
      this.NodeId = new NodeIdentifier()
      {
        Name = "MarkShoppingCartAsPaidModel",
        Owner = this
      };
      ResponseMessage = new StringValueNode();
      // ResponseMessage is assigned on the line above because this call reads it.
      AddChildNode(ResponseMessage);
      this.Validator = new MarkShoppingCartAsPaidModelValidator();
    }

    #endregion 
    #region Public methods
    
    #endregion 
    #region Private methods
    
    #endregion 
    #region Inherited methods

    /// <summary>
    /// Inherited from MVCModelBase
    /// </summary>
    public override bool IsDirty
    {
			get 
			{
				// A change to the message node alone marks the whole model as dirty.
				return base.IsDirty || this.ResponseMessage.IsDirty;
			}
    }
    #endregion 
    #region Indexers

    #endregion
  }
}
