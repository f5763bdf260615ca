/*
 * Defines the generated data of an assignation history item as six value nodes plus the inherited
 * Id, registers each node as a child node and attaches an AssignationHistoryItemModelValidator.
 * Dirty tracking and cloning both walk the same list of nodes, so a field added in one place must
 * be added to the constructor, IsDirty and Clone together.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Validation;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
[Serializable]
public abstract class AssignationHistoryItemModelGenerated : MVCEntityModelBase
{
    public virtual StringValueNode Position { get; protected set; }
    public virtual StringValueNode Name { get; protected set; }
    public virtual DateTimeValueNode FollowUpDate { get; protected set; }
    public virtual StringValueNode ChangedBy { get; protected set; }
    public virtual StringValueNode UniqueIdentifier { get; protected set; }
    public virtual Int64ValueNode AssignationHistoryItemsId { get; protected set; }
    /// <summary>
    /// True when the base reports a change or any of the six nodes is dirty; evaluation stops at
    /// the first true term, e.g. a changed Name skips the four checks after it.
    /// </summary>
    public override bool IsDirty
    {
        get
        {
            return 
                base.IsDirty
                || Position.IsDirty
                || Name.IsDirty
                || FollowUpDate.IsDirty
                || ChangedBy.IsDirty
                || UniqueIdentifier.IsDirty
                || AssignationHistoryItemsId.IsDirty
                ;
        }
    }
    public AssignationHistoryItemModelGenerated()
    {
        Position = new StringValueNode();
        this.AddChildNode(Position);
        Name = new StringValueNode();
        this.AddChildNode(Name);
        FollowUpDate = new DateTimeValueNode();
        this.AddChildNode(FollowUpDate);
        ChangedBy = new StringValueNode();
        this.AddChildNode(ChangedBy);
        UniqueIdentifier = new StringValueNode();
        this.AddChildNode(UniqueIdentifier);
        AssignationHistoryItemsId = new Int64ValueNode();
        this.AddChildNode(AssignationHistoryItemsId);
        this.Validator = new AssignationHistoryItemModelValidator();
    }
    /// <summary>
    /// The parameterless Clone keeps the copied Id because it passes false.
    /// </summary>
    public override object Clone()
    {
        return Clone(false);
    }
    /// <summary>
    /// Copies each node's Value, Id included, into a new model; with markAsNew the copy is marked
    /// new and its Id node is then replaced by GenerateRandomId(), so the copied Id value is
    /// discarded.
    /// </summary>
    public virtual AssignationHistoryItemModel Clone(bool markAsNew)
    {
        AssignationHistoryItemModel cloned = new AssignationHistoryItemModel();
        cloned.Position.Value = Position.Value;
        cloned.Name.Value = Name.Value;
        cloned.FollowUpDate.Value = FollowUpDate.Value;
        cloned.ChangedBy.Value = ChangedBy.Value;
        cloned.Id.Value = Id.Value;
        cloned.UniqueIdentifier.Value = UniqueIdentifier.Value;
        cloned.AssignationHistoryItemsId.Value = AssignationHistoryItemsId.Value;
        if (markAsNew)
        {
            cloned.MarkNew();
            cloned.Id = GenerateRandomId();
        }
        return cloned;
    }
}
}
