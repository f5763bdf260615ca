// Stand-in for the product's own code: the piece of the generated object classification change dialog of an amendment
// (ChangeObjectClassificationForAmendmentSupport) that builds the duration row's validation cell, the duration box and its unit
// selector, and the contract end date row with its label cell, which the first commit's pieces call and no piece of it declares. Built
// as the procedure edit's own pieces build the same elements (ProcedureEditControllerGenerated.46 and .47), on the amendment in course
// instead of the dossier.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class ChangeObjectClassificationForAmendmentSupportControllerGenerated
    {
        // The duration row's third cell, where the row's validation messages appear.
        public virtual void InitializeRowDurationCell3Element()
        {
            // Built once: the first call creates and registers the cell, and later calls find the
            // field set and do nothing. Calling this again therefore neither replaces the cell nor
            // registers it twice.
            if (_trRowDurationTdCell3 == null)
            {
                // ParentElement takes whatever _trRowDuration holds at this moment. If the row
                // does not exist yet, the cell keeps null as its parent, because the guard above
                // stops the cell from ever being rebuilt.
                _trRowDurationTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trRowDuration_tdCell3", CssClass = "Validation", ParentElement = _trRowDuration };
                // Registered under the name "RowDurationCell3", which is not the same text as its
                // Id "trRowDuration_tdCell3", so a lookup by name and a lookup by Id use different
                // strings.
                AddViewElementInstance("RowDurationCell3", _trRowDurationTdCell3);
            }
        }

        // The expected duration of the contract: a numeric box on the amendment's duration, within its limits when it has them.
        public virtual void InitializeDurationGenElement()
        {
            // The same build-once guard as the cell above, so changes made to the box after its
            // first creation survive later calls.
            if (_nbxDurationGen == null)
            {
                // One wrapper instance is given to both HelpText and Title, so the two properties
                // refer to the same object.
                StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode is a lambda evaluated when it is read, so it follows whatever
                // amendment Model.CurrentAmendment holds at that time; Value, set below, keeps the
                // duration node as it was when this ran. The box shares its parent cell
                // _trRowDurationTdCell2 with the unit selector built next.
                _nbxDurationGen = new MvcViewNumericBox("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.nbxDurationGen")
                {
                    Controller = this,
                    Id = "nbxDurationGen",
                    Name = "nbxDurationGen",
                    ValueNode = () => Model.CurrentAmendment.Value.Duration,
                    ParentElement = _trRowDurationTdCell2,
                    HelpText = helpText,
                    Title = helpText,
                };
                // The label is taken from _lblExpectedDurationOfContractGen as it stands now; if
                // that field is still null, the box keeps null as its label.
                _nbxDurationGen.AssociatedLabel = _lblExpectedDurationOfContractGen;
                _nbxDurationGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.None;
                _nbxDurationGen.Value = Model.CurrentAmendment.Value.Duration;
                // A limit is copied only when the duration node exists and that limit is set. For
                // example, a node with MinValue 1 and no MaxValue gives a box with a lower limit
                // of 1 and no upper limit set here.
                if (Model.CurrentAmendment.Value.Duration != null && Model.CurrentAmendment.Value.Duration.MinValue != null && Model.CurrentAmendment.Value.Duration.MinValue.HasValue)
                    _nbxDurationGen.MinValue = Model.CurrentAmendment.Value.Duration.MinValue;
                if (Model.CurrentAmendment.Value.Duration != null && Model.CurrentAmendment.Value.Duration.MaxValue != null && Model.CurrentAmendment.Value.Duration.MaxValue.HasValue)
                    _nbxDurationGen.MaxValue = Model.CurrentAmendment.Value.Duration.MaxValue;
                // Only an enabled duration node of an existing amendment gets a node identifier
                // naming this box, with its label text and sentence code. Otherwise the node keeps
                // whatever NodeId it already had.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.Duration != null && Model.CurrentAmendment.Value.Duration.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.Duration);
                    nodeIdentifier.Name = "nbxDurationGen";
                    nodeIdentifier.Label = new StringValueWrapper("Expected Duration of Contract");
                    // This sentence code is the label's code, not the box's own code passed to its
                    // constructor above.
                    nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblExpectedDurationOfContractGen");
                    Model.CurrentAmendment.Value.Duration.NodeId = nodeIdentifier;
                }
                AddViewElementInstance("DurationGen", _nbxDurationGen);
            }
        }

        // The duration's unit: a selector of the model's duration types, the amendment's own selected.
        public virtual void InitializeDurationTypeP2GenElement()
        {
            if (_selDurationTypeP2Gen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                // Options come from Model.DurationTypes, one per item. Each option's code is the
                // screen code prefix plus the item value's text, its Text is that text, and its
                // Value is the item's integer, so an item that converts to 2 sends "2".
                // Value.Value unwraps the nullable, so each item must carry a value, or the
                // conversion throws InvalidOperationException. An option is selected only when the
                // amendment's duration type equals its item; if no duration type is set, no option
                // is selected.
                _selDurationTypeP2Gen = new MVCViewSelect("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.selDurationTypeP2Gen")
                {
                    Controller = this,
                    Id = "selDurationTypeP2Gen",
                    Name = "selDurationTypeP2Gen",
                    ValueNode = () => Model.CurrentAmendment.Value.DurationType,
                    ParentElement = _trRowDurationTdCell2,
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Right,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<DurationTypeLovValueNode, DurationTypeLovDataContract?>(Model.DurationTypes, itemDurationType => new MVCViewOption("Marketplace.Tendering.DurationTypeLov." + itemDurationType.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemDurationType.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemDurationType.Value.Value).ToString()),
                        Selected = Model.CurrentAmendment.Value.DurationType.HasValue && Model.CurrentAmendment.Value.DurationType.Value.Equals(itemDurationType.Value),
                    }),
                };
                // AddIfNew adds the screen code only when it is not already listed. It is the same
                // prefix that the option codes above start with.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.DurationTypeLov");
                // Sets the selector's width to 40% and its left margin to 5px as an inline style.
                _selDurationTypeP2Gen.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:40%;margin-left:5px");
                // object.ReferenceEquals tests for null without using any == operator the node
                // type may define. Unlike the duration box, this identifier gets only a Name, with
                // no label or sentence code.
                if (Model.CurrentAmendment.HasValue && !object.ReferenceEquals(Model.CurrentAmendment.Value.DurationType, null) && Model.CurrentAmendment.Value.DurationType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.DurationType);
                    nodeIdentifier.Name = "selDurationTypeP2Gen";
                    Model.CurrentAmendment.Value.DurationType.NodeId = nodeIdentifier;
                }
                AddViewElementInstance("DurationTypeP2Gen", _selDurationTypeP2Gen);
            }
        }

        // The contract end date row, shown while the amendment's contract end date is: its label, field and validation cells.
        public virtual void InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowElement()
        {
            // Built once, like the elements above: a second call leaves the row and its three
            // cells as they are.
            if (_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow == null)
            {
                // IsVisible wraps a delegate, so visibility is read from the amendment's
                // ContractEndDate.IsVisible each time it is asked for, not fixed when the row is
                // built.
                _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsObjectClassificationAmendment_tblObjectClassificationTable_trContractEndDateRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.ContractEndDate.IsVisible),
                    ParentElement = _fdsObjectClassificationAmendmentTblObjectClassificationTable,
                };
                // The collection is created before any cell, so each Add has a target. The cells
                // go in as label, field and validation cell, which is the order they keep in the
                // collection.
                _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow.Cells = new MVCViewTableCellCollection();
                // Each Initialize call runs just before its Add, so the field is already built
                // when it is added; doing the Add first would put null into the collection.
                InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowContractEndLabelCell1Element();
                _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow.Cells.Add(_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1);
                InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowContractEndCell2Element();
                _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow.Cells.Add(_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2);
                InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowValidationElement();
                _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow.Cells.Add(_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdValidation);
                AddViewElementInstance("ObjectClassificationAmendmentObjectClassificationTableContractEndDateRow", _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow);
            }
        }

        // The contract end date row's label cell, holding the label of the date box.
        public virtual void InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowContractEndLabelCell1Element()
        {
            // Because this cell is built only once, its parent is the row field as it stood on the
            // first build. When reached through the row's initializer above, the row already
            // exists. When built on its own beforehand, the cell keeps null as its parent, and the
            // row's later call finds the cell already built.
            if (_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1 == null)
            {
                _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsObjectClassificationAmendment_tblObjectClassificationTable_trContractEndDateRow_tdContractEndLabelCell1",
                    CssClass = "Label",
                    ParentElement = _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow,
                };
                // The child collection exists before the label is added. The Add puts in whatever
                // _lblContractEndDateLabelGen holds after InitializeContractEndDateLabelGenElement
                // returns.
                _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractEndDateLabelGenElement();
                _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1.ChildElements.Add(_lblContractEndDateLabelGen);
                // Registered under its short name, so later lookups by that name find this same
                // cell instance.
                AddViewElementInstance("ObjectClassificationAmendmentObjectClassificationTableContractEndDateRowContractEndLabelCell1", _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1);
            }
        }
    }
}
