/*
 * Builds parts of the procedure edit form's view tree on the controller: the duration type
 * dropdown, a validation cell for the duration row, and the contract end date row with its label
 * and field cells. Each Initialize method runs only while its backing field is null, so repeated
 * calls return without rebuilding and later calls reuse the same instance. A row initializer
 * assigns its own field first and then calls the cell initializers, which read that field as their
 * ParentElement, so the row should be built before its cells. Every built element is also
 * registered with AddViewElementInstance under a short key.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    #endregion

    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Declarations

        /// <summary>
        /// Label cell of the contract end date row, built once by its initializer and added to the
        /// row's Cells collection.
        /// </summary>
        protected MVCViewTableCell _fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1;
        #endregion
        #region Initialize Methods
        /// <summary>
        /// Creates the duration type select bound to the current dossier's DurationType node, with
        /// one option per entry in Model.DurationTypes.
        /// </summary>
        public virtual void InitializeDurationTypeP2GenElement()
        {
            // The null check makes the method idempotent, so a second call keeps the first select
            // and registers nothing again.
            if ((_selDurationTypeP2Gen == null))
            {
                StringValueWrapper helpTextWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so the dossier is read when the select evaluates it. Each
                // option's value is the enum's integer, so an item whose enum value is 3 posts
                // "3". An option is marked selected only when the dossier's DurationType has a
                // value equal to that item.
                _selDurationTypeP2Gen = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selDurationTypeP2Gen") {Controller = this, Id = "selDurationTypeP2Gen", Name = "selDurationTypeP2Gen", ValueNode = () => Model.CurrentDossier.Value.DurationType, ParentElement = this._trRowDurationTdCell2, HelpText = helpTextWrapper, Title = helpTextWrapper, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Right, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<DurationTypeLovValueNode, DurationTypeLovDataContract?>(Model.DurationTypes, itemDurationType => new MVCViewOption("Marketplace.Tendering.DurationTypeLov." + itemDurationType.Value.ToString()) {Text = new StringValueWrapper(itemDurationType.Value.ToString()), Value = new StringValueWrapper(((int) itemDurationType.Value.Value).ToString()), Selected = ((Model.CurrentDossier.Value.DurationType.HasValue) && (Model.CurrentDossier.Value.DurationType.Value.Equals(itemDurationType.Value)))})};
                // Registers the screen code that prefixes every option's text key; AddIfNew avoids
                // duplicates when several elements use the same code.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.DurationTypeLov");
                _selDurationTypeP2Gen.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:40%;margin-left:5px");
                // A node id is attached only when a dossier is present, its DurationType node
                // exists and is enabled; otherwise the node keeps whatever id it had.
                if ((Model.CurrentDossier.HasValue && !object.ReferenceEquals(Model.CurrentDossier.Value.DurationType, null) && Model.CurrentDossier.Value.DurationType.IsEnabled))
                {
                    // The identifier named "selDurationTypeP2Gen" matches the select's Id and
                    // Name, tying the value node to this control.
                    MVCViewElementNodeIdentifier valueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.DurationType);
                    valueNodeIdentifier.Name = "selDurationTypeP2Gen";
                    Model.CurrentDossier.Value.DurationType.NodeId = valueNodeIdentifier;
                }
                this.AddViewElementInstance("DurationTypeP2Gen", _selDurationTypeP2Gen);
            }
        }

        /// <summary>
        /// Creates the third cell of the duration row with the "Validation" CSS class and no child
        /// elements of its own.
        /// </summary>
        public virtual void InitializeRowDurationCell3Element()
        {
            if ((this._trRowDurationTdCell3 == null))
            {
                this._trRowDurationTdCell3 = new MVCViewTableCell() {Controller = this, Id = "trRowDuration_tdCell3", CssClass = "Validation", ParentElement = this._trRowDuration};
                this.AddViewElementInstance("RowDurationCell3", _trRowDurationTdCell3);
            }
        }

        /// <summary>
        /// Creates the contract end date row and fills it with exactly three cells, in the order
        /// label, field and validation.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationTableContractEndDateRowElement()
        {
            if ((this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow == null))
            {
                // IsVisible wraps a delegate, so the row's visibility follows the dossier's
                // ContractEndDate node each time it is read, not once at construction.
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow = new MVCViewTableRow() {Controller = this, Id = "fdsObjectClassification_tblObjectClassificationTable_trContractEndDateRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.ContractEndDate.IsVisible), ParentElement = this._fdsObjectClassificationTblObjectClassificationTable};
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the label cell created here
                // gets the row as its ParentElement.
                InitializeObjectClassificationObjectClassificationTableContractEndDateRowContractEndLabelCell1Element();
                // If the label cell was built earlier, its guard skips rebuilding and the existing
                // instance is added here.
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow.Cells.Add(_fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1);
                InitializeObjectClassificationObjectClassificationTableContractEndDateRowContractEndCell2Element();
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow.Cells.Add(_fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2);
                InitializeObjectClassificationObjectClassificationTableContractEndDateRowValidationElement();
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow.Cells.Add(_fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation);
                this.AddViewElementInstance("ObjectClassificationObjectClassificationTableContractEndDateRow", _fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow);
            }
        }

        /// <summary>
        /// Creates the label cell, gives it an empty child collection and puts the contract end
        /// date label into it.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationTableContractEndDateRowContractEndLabelCell1Element()
        {
            if ((this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1 == null))
            {
                // ParentElement reads the row field as it is now; calling this before the row
                // initializer leaves the parent null.
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1 = new MVCViewTableCell() {Controller = this, Id = "fdsObjectClassification_tblObjectClassificationTable_trContractEndDateRow_tdContractEndLabelCell1", CssClass = "Label", ParentElement = this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow};
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label must exist before the Add on the next line; its initializer likewise
                // reads this cell's field as the label's parent.
                InitializeContractEndDateLabelGenElement();
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1.ChildElements.Add(_lblContractEndDateLabelGen);
                this.AddViewElementInstance("ObjectClassificationObjectClassificationTableContractEndDateRowContractEndLabelCell1", _fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1);
            }
        }

        /// <summary>
        /// Creates the contract end date label, linked through AssociatedElementId to the date
        /// control "dtmbContractEndDateGen".
        /// </summary>
        public virtual void InitializeContractEndDateLabelGenElement()
        {
            if ((this._lblContractEndDateLabelGen == null))
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper helpTextWrapper = new StringValueWrapper("Contract End Date");
                this._lblContractEndDateLabelGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblContractEndDateLabelGen") {Controller = this, Id = "lblContractEndDateLabelGen", ParentElement = this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1, HelpText = helpTextWrapper, Title = helpTextWrapper, Text = helpTextWrapper, AssociatedElementId = "dtmbContractEndDateGen"};
                // This block runs only when the label text is a format wrapper; it exposes that
                // wrapper's values to the page as a JSON attribute.
                if ((_lblContractEndDateLabelGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper fvw = (_lblContractEndDateLabelGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> val in (fvw).Values)
                    {
                        // A value without content becomes an empty string, and every Key is empty;
                        // values "A" and an unset one give [{Key:"",Value:"A"},{Key:"",Value:""}].
                        sentenceValues.Add(new {Key = string.Empty, Value = (val.HasValue ? val.Value : string.Empty)});
                    }
                    _lblContractEndDateLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("ContractEndDateLabelGen", _lblContractEndDateLabelGen);
            }
        }

        /// <summary>
        /// Creates the field cell of the contract end date row with the "Field" CSS class and an
        /// empty child collection.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationTableContractEndDateRowContractEndCell2Element()
        {
            if ((this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2 == null))
            {
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2 = new MVCViewTableCell() {Controller = this, Id = "fdsObjectClassification_tblObjectClassificationTable_trContractEndDateRow_tdContractEndCell2", CssClass = "Field", ParentElement = this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow};
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The date control is initialized before it is added, so the Add below receives
                // the built instance.
                InitializeContractEndDateGenElement();
                this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2.ChildElements.Add(_dtmbContractEndDateGen);
                this.AddViewElementInstance("ObjectClassificationObjectClassificationTableContractEndDateRowContractEndCell2", _fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2);
            }
        }
        #endregion
    }
}
