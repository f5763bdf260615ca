using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
#region WidgetRepliersList Model
/// <summary>
/// Page model for the bidders' replies widget. All three child nodes are built in the constructor,
/// so the properties are set on a new instance.
/// </summary>
[Serializable]
public abstract class WidgetRepliersListModelGenerated : MVCInstanceModelBase
{
    public WidgetRepliersListInitActionEnum InitAction
    {
        get
        {
            // A null init action becomes Index on first read and is stored, so the value is fixed
            // from then on unless set again.
            if (!_initAction.HasValue)
            {
                _initAction = WidgetRepliersListInitActionEnum.Index;
            }
            return _initAction.Value;
        }
        set { _initAction = value; }
    }
	/// <summary>
    /// This enum value is reserved for internal usage. Don't modify or reference directly.
    /// </summary>
    private WidgetRepliersListInitActionEnum?         _initAction;

    /// <summary>
    /// This enum value is reserved for internal usage. Don't modify or reference directly.
    /// </summary>
    private WidgetRepliersListPerspectiveEnum? _enumCurrentPerspective = null;
    public WidgetRepliersListPerspectiveEnum CurrentPerspective
    {
        get
        {
            // A missing perspective reads as Default without being stored, so the field remains
            // null until assigned.
            if (!_enumCurrentPerspective.HasValue)
            {
                return WidgetRepliersListPerspectiveEnum.Default;
            }
            return _enumCurrentPerspective.Value;
        }
        set { _enumCurrentPerspective = value; }
    }

    private StringValueNode _contractNoticeUniqueIdentifier;
    public virtual StringValueNode ContractNoticeUniqueIdentifier
    {
        get { return _contractNoticeUniqueIdentifier;  }
        protected set { _contractNoticeUniqueIdentifier = value; }
    }

    /// <summary>
    /// Held as a value node rather than the model itself, so the replies list can be filled in
    /// later or left empty for some perspectives.
    /// </summary>
    private ProcedureBiddersRepliesListModelValueNode _currentBiddersRepliesList;
    public virtual ProcedureBiddersRepliesListModelValueNode CurrentBiddersRepliesList
    {
        get { return _currentBiddersRepliesList;  }
        protected set { _currentBiddersRepliesList = value; }
    }

    private BooleanValueNode _isInBiddersRepliesList;
    public virtual BooleanValueNode IsInBiddersRepliesList
    {
        get { return _isInBiddersRepliesList;  }
        protected set { _isInBiddersRepliesList = value; }
    }


    public override bool IsDirty
    {
        get
	{
		// Every child is dereferenced directly, which relies on the constructor having assigned
		// all three nodes.
		return base.IsDirty || _contractNoticeUniqueIdentifier.IsDirty || _currentBiddersRepliesList.IsDirty || _isInBiddersRepliesList.IsDirty;
	}
    }
	
    public WidgetRepliersListModelGenerated(WidgetRepliersListInitActionEnum? initAction, WidgetRepliersListPerspectiveEnum? initPerspective)
    {
        _initAction = initAction;
        _enumCurrentPerspective = initPerspective;
        // The node identity is set before children are added, so each child is attached to a named
        // owner.
        NodeId = new NodeIdentifier { Name = "WidgetRepliersListModel", Owner = this };

        ContractNoticeUniqueIdentifier = new StringValueNode();
        AddChildNode(ContractNoticeUniqueIdentifier);

        // The value node starts without a model; the replies list is expected to be supplied
        // later.
        CurrentBiddersRepliesList = new ProcedureBiddersRepliesListModelValueNode();
        AddChildNode(CurrentBiddersRepliesList);

        IsInBiddersRepliesList = new BooleanValueNode();
        AddChildNode(IsInBiddersRepliesList);

        // The validator is attached last, once the child nodes exist.
        Validator = new WidgetRepliersListModelValidator();
    }
}
#endregion WidgetRepliersList Model
[Serializable]
public abstract class WidgetRepliersListModelValidatorGenerated : NodeValidator<WidgetRepliersListModel>
{
    /// <summary>
    /// No rule is checked, so validation of this node always succeeds.
    /// </summary>
    protected override bool OnValidate(WidgetRepliersListModel node)
    {
        bool isSuccessfull = true;
        return isSuccessfull;
    }
}

#region WidgetRepliersList Model Value Node
/// <summary>
/// This class is used to eliminate the compile time dependencies on the 
/// node model. If you have a node model that will populated later on or 
/// will not exist in some context(i.e different node model for different 
/// perspectives) you can use value node instances.
/// <see cref="MVCModelValueNodeBase"/> class for more information
/// </summary>
[Serializable]
public abstract class WidgetRepliersListModelValueNodeGenerated : MVCModelValueNodeBase<WidgetRepliersListModel>
{
    public WidgetRepliersListModelValueNodeGenerated() : base() { }
    public WidgetRepliersListModelValueNodeGenerated(WidgetRepliersListModel value) : base(value) { }
}
#endregion WidgetRepliersList Model Value Node

#region WidgetRepliersList Model Collection
[Serializable]
public abstract class WidgetRepliersListModelCollectionGenerated : NodeBase<WidgetRepliersListModel>
{
}
#endregion WidgetRepliersList Model Collection

#region WidgetRepliersListModel Collection Value Node
/// <summary>
/// This class is used to eliminate the compile time dependencies on the 
/// node model. If you have a node model collection that will populated later on or 
/// it will not exist in some context(i.e different node model for different 
/// perspectives) you can use value node collections.
/// <see cref="MVCModelValueNodeCollectionBase"/> class for more information
/// </summary>
[Serializable]
public abstract class WidgetRepliersListModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WidgetRepliersListModelValueNode, WidgetRepliersListModel>
{
}
#endregion WidgetRepliersListModel Collection Value Node
}
