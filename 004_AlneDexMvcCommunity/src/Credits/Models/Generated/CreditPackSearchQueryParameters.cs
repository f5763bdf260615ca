using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Constraints;

namespace AlneDex.Mvc.Community.Credits.Models.Generated 
{
/// <summary>
/// Contains all properties that were defined for the 'CreditPackSearchQueryParameters' model.
/// Class that represents the 'CreditPackSearchQueryParametersModel' Model. 
/// </summary>
[Serializable]
public abstract class CreditPackSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
{
    /// <summary>
    /// '_allWords2Search' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _allWords2Search;

    /// <summary>
    /// '_exactPhrase2Search' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _exactPhrase2Search;

    /// <summary>
    /// '_oneOrMoreWords2Search' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _oneOrMoreWords2Search;

    /// <summary>
    /// '_wordsToExclude2Search' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _wordsToExclude2Search;

    /// <summary>
    /// '_packName' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _packName;

    /// <summary>
    /// '_description' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;

    /// <summary>
    /// '_creditsType' field. (Type: 'CreditsType')                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode _creditsType;

    /// <summary>
    /// '_nrCreditsLower' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _nrCreditsLower;

    /// <summary>
    /// '_nrCreditsUpper' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _nrCreditsUpper;

    /// <summary>
    /// '_packPrice' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _packPrice;

    /// <summary>
    /// '_startDate' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _startDate;

    /// <summary>
    /// '_endDate' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _endDate;

    /// <summary>
    /// '_nrDaysLower' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _nrDaysLower;

    /// <summary>
    /// '_nrDaysUpper' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _nrDaysUpper;

    /// <summary>
    /// '_status' field. (Type: 'BaseState')                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _status;

    /// <summary>
    /// '_startIdx' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;

    /// <summary>
    /// '_endIdx' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;

    /// <summary>
    /// '_orderParam' field.                
    /// </summary>
    private AlneDex.Mvc.Community.Credits.Models.CreditPackSearchOrderParamValueNode _orderParam;

    /// <summary>
    /// Models the 'AllWords2Search' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AllWords2Search
    {
        // After the constructor has run this never returns null, because each field is given a new
        // node there. The same holds for every other field in this class, and IsDirty relies on it
        // when it reads the fields without a null check.
        get
        {
            return this._allWords2Search;
        }
        // The setter is protected, so outside code cannot swap the node. Code inside the hierarchy
        // that assigns a new node after construction changes what IsDirty reads, but the tree
        // keeps the node first registered by the constructor. The same holds for every other
        // setter in this class.
        protected set
        {
            this._allWords2Search = value;
        }
    }

    /// <summary>
    /// Models the 'ExactPhrase2Search' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExactPhrase2Search
    {
        get
        {
            return this._exactPhrase2Search;
        }
        protected set
        {
            this._exactPhrase2Search = value;
        }
    }

    /// <summary>
    /// Models the 'OneOrMoreWords2Search' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OneOrMoreWords2Search
    {
        get
        {
            return this._oneOrMoreWords2Search;
        }
        protected set
        {
            this._oneOrMoreWords2Search = value;
        }
    }

    /// <summary>
    /// Models the 'WordsToExclude2Search' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WordsToExclude2Search
    {
        get
        {
            return this._wordsToExclude2Search;
        }
        protected set
        {
            this._wordsToExclude2Search = value;
        }
    }

    /// <summary>
    /// Models the 'PackName' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PackName
    {
        get
        {
            return this._packName;
        }
        protected set
        {
            this._packName = value;
        }
    }

    /// <summary>
    /// Models the 'Description' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
    {
        get
        {
            return this._description;
        }
        protected set
        {
            this._description = value;
        }
    }

    /// <summary>
    /// Models the 'CreditsType' field.
    /// </summary>
    /// <remarks>Field Type: 'CreditsType'</remarks> 
    public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode CreditsType
    {
        get
        {
            return this._creditsType;
        }
        protected set
        {
            this._creditsType = value;
        }
    }

    /// <summary>
    /// Models the 'NrCreditsLower' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NrCreditsLower
    {
        get
        {
            return this._nrCreditsLower;
        }
        protected set
        {
            this._nrCreditsLower = value;
        }
    }

    /// <summary>
    /// Models the 'NrCreditsUpper' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NrCreditsUpper
    {
        get
        {
            return this._nrCreditsUpper;
        }
        protected set
        {
            this._nrCreditsUpper = value;
        }
    }

    /// <summary>
    /// Models the 'PackPrice' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PackPrice
    {
        get
        {
            return this._packPrice;
        }
        protected set
        {
            this._packPrice = value;
        }
    }

    /// <summary>
    /// Models the 'StartDate' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode StartDate
    {
        get
        {
            return this._startDate;
        }
        protected set
        {
            this._startDate = value;
        }
    }

    /// <summary>
    /// Models the 'EndDate' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EndDate
    {
        get
        {
            return this._endDate;
        }
        protected set
        {
            this._endDate = value;
        }
    }

    /// <summary>
    /// Models the 'NrDaysLower' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NrDaysLower
    {
        get
        {
            return this._nrDaysLower;
        }
        protected set
        {
            this._nrDaysLower = value;
        }
    }

    /// <summary>
    /// Models the 'NrDaysUpper' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NrDaysUpper
    {
        get
        {
            return this._nrDaysUpper;
        }
        protected set
        {
            this._nrDaysUpper = value;
        }
    }

    /// <summary>
    /// Models the 'Status' field.
    /// </summary>
    /// <remarks>Field Type: 'BaseState'</remarks> 
    public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode Status
    {
        get
        {
            return this._status;
        }
        protected set
        {
            this._status = value;
        }
    }

    /// <summary>
    /// Models the 'StartIdx' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
    {
        get
        {
            return this._startIdx;
        }
        protected set
        {
            this._startIdx = value;
        }
    }

    /// <summary>
    /// Models the 'EndIdx' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
    {
        get
        {
            return this._endIdx;
        }
        protected set
        {
            this._endIdx = value;
        }
    }

    /// <summary>
    /// Models the 'OrderParam' field.
    /// </summary>
    public virtual AlneDex.Mvc.Community.Credits.Models.CreditPackSearchOrderParamValueNode OrderParam
    {
        get
        {
            return this._orderParam;
        }
        protected set
        {
            this._orderParam = value;
        }
    }

    /// <summary>
    /// Creates all ValueNode instances that are necessary to represent the 'CreditPackSearchQueryParameters' Model.
    /// </summary>
    public CreditPackSearchQueryParametersModelGenerated()
    {
        // Each node is created and assigned before it is registered, so the child held by the tree
        // is the same instance the property returns. If the order were reversed, AddChildNode
        // would receive the previous value of the property, which is null here. The setters are
        // virtual, so a derived model that overrides one runs its override during this base
        // constructor, before its own constructor body has run.
        this.AllWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        this.AddChildNode(this.AllWords2Search);

        this.ExactPhrase2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        this.AddChildNode(this.ExactPhrase2Search);

        this.OneOrMoreWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        this.AddChildNode(this.OneOrMoreWords2Search);

        this.WordsToExclude2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        this.AddChildNode(this.WordsToExclude2Search);

        this.PackName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        this.AddChildNode(this.PackName);

        this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        this.AddChildNode(this.Description);

        //Field Type: 'CreditsType'
        this.CreditsType = new Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode();
        this.AddChildNode(this.CreditsType);

        // The lower and upper credit bounds are two separate nodes. Nothing in this model makes
        // the lower bound at most the upper one, so a search with 50 as lower and 10 as upper is
        // stored exactly as given.
        this.NrCreditsLower = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
        this.AddChildNode(this.NrCreditsLower);

        this.NrCreditsUpper = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
        this.AddChildNode(this.NrCreditsUpper);

        // The price is held as a single Int32 node and not as a lower and upper pair, unlike
        // credits and days.
        this.PackPrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
        this.AddChildNode(this.PackPrice);

        this.StartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
        this.AddChildNode(this.StartDate);

        this.EndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
        this.AddChildNode(this.EndDate);

        // The day range is stored the same way as the credit range: as two independent Int32 nodes
        // with no ordering rule between them.
        this.NrDaysLower = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
        this.AddChildNode(this.NrDaysLower);

        this.NrDaysUpper = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
        this.AddChildNode(this.NrDaysUpper);

        //Field Type: 'BaseState'
        this.Status = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
        this.AddChildNode(this.Status);

        // The paging bounds are Int64, unlike the Int32 range filters. This lets the start and end
        // positions exceed the Int32 maximum of 2,147,483,647.
        this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
        this.AddChildNode(this.StartIdx);

        this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
        this.AddChildNode(this.EndIdx);

        // The order node's type lives in the non-generated Models namespace, while every other
        // node comes from the common library.
        this.OrderParam = new AlneDex.Mvc.Community.Credits.Models.CreditPackSearchOrderParamValueNode();
        this.AddChildNode(this.OrderParam);
        // The validator is attached only after all nineteen children have been registered. Any
        // validation run through it therefore sees a complete tree, never a partly built one.
        this.Validator = new AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModelValidator();
    }

    /// <summary>
    /// Checks if the model is dirty by verifying it's base IsDirty and all of it's children.
    /// </summary>
    /// <returns>True - if this Model is dirty</returns>
    public override bool IsDirty
    {
        // This returns true when the model's own state is dirty, even if no child node has
        // changed.
        get
        {
            // Every child field is read directly rather than through the virtual property, so an
            // override of a getter in a derived model does not change what this check sees. The
            // result is true as soon as one node reports a change, and the remaining nodes are not
            // asked. Any new field added to this model must also be added to this chain, or edits
            // to it will never mark the model as unsaved.
            return base.IsDirty 
                || this._allWords2Search.IsDirty 
                || this._exactPhrase2Search.IsDirty 
                || this._oneOrMoreWords2Search.IsDirty 
                || this._wordsToExclude2Search.IsDirty 
                || this._packName.IsDirty 
                || this._description.IsDirty 
                || this._creditsType.IsDirty 
                || this._nrCreditsLower.IsDirty 
                || this._nrCreditsUpper.IsDirty 
                || this._packPrice.IsDirty 
                || this._startDate.IsDirty 
                || this._endDate.IsDirty 
                || this._nrDaysLower.IsDirty 
                || this._nrDaysUpper.IsDirty 
                || this._status.IsDirty 
                || this._startIdx.IsDirty 
                || this._endIdx.IsDirty 
                || this._orderParam.IsDirty 
                ;
        }
    }

}
}
namespace AlneDex.Mvc.Community.Credits.Models.Generated 
{

/// <summary>
/// Contains the method that performs validation on 'CreditPackSearchQueryParameters' model.
/// Class that represents the 'CreditPackSearchQueryParametersModel' Validator. 
/// </summary>
[Serializable]
public abstract class CreditPackSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel>
{
    /// <summary>
    /// Validates the given node.
    /// </summary>
    /// <param name="node">Node that is going to be validated.</param>
    protected override bool OnValidate(
        AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel node)
    {
         bool isValid = true;
         // No field validation rule defined.         
         return isValid;
    }
}
}
namespace AlneDex.Mvc.Community.Credits.Models.Generated 
{

/// <summary>
/// Contains all properties that were defined for the 'CreditPackSearchQueryParameters' model.
/// Class that represents the 'CreditPackSearchQueryParametersModel' Model ValueNode. 
/// </summary>
[Serializable]
public abstract class CreditPackSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel>
{
    /// <summary>
    /// Default (empty value) constructor.
    /// </summary>
    public CreditPackSearchQueryParametersModelValueNodeGenerated() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="value">Model that's value is written in this Node.</param>
    public CreditPackSearchQueryParametersModelValueNodeGenerated(
        AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel value) : base(value)
    {
    }
}
}
namespace AlneDex.Mvc.Community.Credits.Models.Generated 
{

/// <summary>
/// Container Class that represents the 'CreditPackSearchQueryParameters' Model's Collection. 
/// </summary>
[Serializable]
public abstract class CreditPackSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel>
{
}
}
namespace AlneDex.Mvc.Community.Credits.Models.Generated 
{

/// <summary>
/// Container Class that represents the 'CreditPackSearchQueryParameters' Model ValueNode's Collection. 
/// </summary>
[Serializable]
public abstract class CreditPackSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModelValueNode, AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel>
{
}
}
