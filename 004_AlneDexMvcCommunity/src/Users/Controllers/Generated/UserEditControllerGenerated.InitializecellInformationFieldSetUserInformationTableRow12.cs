/*
 * Builds two rows of a user-information table in the user edit view, one element at a time and
 * only on first use. Row 12 holds a read-only display-name box that is shown only when the model's
 * perspective is Update; row 13 holds an employee-number box whose row visibility always yields
 * false. Each initializer creates its element only while its backing field is null, sets
 * ParentElement to the element above it, and calls the initializers of its children just before
 * adding them, so calling a row initializer builds that row's whole subtree. Text boxes read their
 * values from the model's CurrentUser node and, when the matching field node is enabled, give that
 * node an identifier that names the box, its label text and its sentence code.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Configurations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Pagination;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers;
    using System.Web.Mvc;

    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Configurations;
    using AlneDex.Mvc.Community.Users;
    using AlneDex.Mvc.Community.Users.Models;


    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        /// <summary>
        /// Builds row 12 with its label, field and validation cells, in that order. ParentElement
        /// takes whatever the table field holds at this moment, so the table has to be initialized
        /// first for the row to be linked to it.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow12Element() 
        {
            // The null guard turns later calls into no-ops, so a second call neither rebuilds the
            // row nor adds its cells again.
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12 == null)
            {
                // The visibility test is a lambda, so CurrentPerspective is read when the wrapper
                // evaluates it, not when the row is built. The row field is assigned before any
                // cell initializer runs, so each cell can take it as its ParentElement.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12 = new MVCViewTableRow() { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow12", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(this.Model.CurrentPerspective, UserEditPerspectiveEnum.Update); }), ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable };
                // The collection must exist before the Add calls below, which would otherwise run
                // against a null Cells.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs just before its Add. If that cell was already built
                // by an earlier direct call, the initializer does nothing and the existing cell is
                // added.
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow12Cell1Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell1);
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow12Cell2Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell2);
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow12Cell3Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell3);
            }
        }

        /// <summary>
        /// Builds the "Label" cell of row 12 and puts the display-name label into it. The cell
        /// takes the row field as its parent, so the row should be assigned before this runs.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow12Cell1Element() 
        {
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell1 == null)
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow12_tdCell1", CssClass = "Label", ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12 };
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDisplayNameLabelElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell1.ChildElements.Add(this._lblDisplayNameLabel);
            }
        }

        /// <summary>
        /// Builds the label for the display-name box, keyed by the same sentence code the text box
        /// uses.
        /// </summary>
        public virtual void InitializeDisplayNameLabelElement() 
        {
            if (this._lblDisplayNameLabel == null)
            {
                // AddIfNew registers the screen code once, even though every label initializer in
                // this view adds the same code.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // AssociatedElementId matches the Id given to the display-name text box, which
                // ties the label to that box in the rendered view.
                this._lblDisplayNameLabel = new MVCViewLabel("Community.Users.UserEdit.txtDisplayName") { Controller = this, Id = "lblDisplayNameLabel", ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell1, AssociatedElementId = "txtDisplayName" };

                // Text is first set to the plain English caption. The type test that follows
                // decides whether format values also need to be written out.
                this._lblDisplayNameLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Display Name");
                // When Text is a format wrapper, its values are serialized into the
                // data-sentencevalues attribute as Key/Value pairs. Every key is empty, and a
                // value that has none becomes an empty string. For example, values "a" and one
                // without a value give [{Key:"",Value:"a"},{Key:"",Value:""}].
                if (this._lblDisplayNameLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var stringValues = new List<object>();
                    var stringWrapper = this._lblDisplayNameLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var stringValue in stringWrapper.Values)
                    {
                        stringValues.Add(new { Key = String.Empty, Value = stringValue.HasValue ? stringValue.Value : String.Empty });
                    }
                    this._lblDisplayNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
            }
        }

        /// <summary>
        /// Builds the "Field" cell of row 12 and puts the display-name text box into it.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow12Cell2Element() 
        {
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell2 == null)
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell2 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow12_tdCell2", CssClass = "Field", ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12 };
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDisplayNameElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell2.ChildElements.Add(this._txtDisplayName);
            }
        }

        /// <summary>
        /// Builds the read-only display-name box bound to CurrentUser.Value.DisplayName.
        /// CurrentUser must be a ValueNodeBase&lt;UserModel, INode&gt;; otherwise each as-cast
        /// yields null and the member access that follows throws.
        /// </summary>
        public virtual void InitializeDisplayNameElement() 
        {
            if (this._txtDisplayName == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda that looks up the DisplayName node each time it is called,
                // while Value is filled from the node current at build time. IsEnabled = false
                // makes the box read-only, and MaxLength caps input at 80 characters.
                this._txtDisplayName = new MVCViewTextBox("Community.Users.UserEdit.txtDisplayName") { Controller = this, Id = "txtDisplayName", Name = "txtDisplayName", ValueNode = () => { return (this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.DisplayName; }, IsEnabled = false, ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell2, HelpText = stringValue, Title = stringValue, Value = (this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.DisplayName, MaxLength = 80 };
                // Reads the label field as it stands. The row initializer builds cell 1 before
                // cell 2, so there the label already exists; a direct call made before the label
                // initializer leaves AssociatedLabel null.
                this._txtDisplayName.AssociatedLabel = this._lblDisplayNameLabel;
                // The checks short-circuit from left to right. The user node must hold a value,
                // DisplayName must not be null, and DisplayName must be enabled before its
                // identifier is set; if any check fails, the node keeps whatever NodeId it had.
                if ((this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue && (this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.DisplayName != null && (this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.DisplayName.IsEnabled == true)
                {
                    // The identifier wraps the DisplayName node and carries the box name, the
                    // label caption and the same sentence code as the label, so the node can be
                    // traced back to this box.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.DisplayName) { Name = "txtDisplayName", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Display Name"), SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserEdit.txtDisplayName") };
                    (this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.DisplayName.NodeId = mvcViewElementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the "Validation" cell of row 12 with no child collection; no element is placed in
        /// it here.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow12Cell3Element() 
        {
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell3 == null)
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell3 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow12_tdCell3", CssClass = "Validation", ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12 };
            }
        }

        /// <summary>
        /// Builds row 13 in the same order as row 12. Its visibility lambda always returns false,
        /// so the row and its employee-number box are still fully constructed, but the visibility
        /// it reports is always false.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow13Element() 
        {
            // The same null guard keeps repeated calls from re-adding cells to row 13.
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13 == null)
            {
                // Assigning the row field before the cell initializers gives each cell a non-null
                // parent.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13 = new MVCViewTableRow() { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow13", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return false; }), ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable };
                // The cell collection must exist before the three Add calls below.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13.Cells = new MVCViewTableCellCollection();
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow13Cell1Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell1);
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow13Cell2Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell2);
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow13Cell3Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell3);
            }
        }

        /// <summary>
        /// Builds the "Label" cell of row 13 and puts the employee-number label into it.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow13Cell1Element() 
        {
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell1 == null)
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow13_tdCell1", CssClass = "Label", ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13 };
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEmployeeNumberLabelElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell1.ChildElements.Add(this._lblEmployeeNumberLabel);
            }
        }

        /// <summary>
        /// Builds the employee-number label in the same way as the display-name label, registering
        /// the same screen code only if it is not yet present.
        /// </summary>
        public virtual void InitializeEmployeeNumberLabelElement() 
        {
            if (this._lblEmployeeNumberLabel == null)
            {
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // AssociatedElementId matches the Id of the employee-number text box built below.
                this._lblEmployeeNumberLabel = new MVCViewLabel("Community.Users.UserEdit.txtEmployeeNumber") { Controller = this, Id = "lblEmployeeNumberLabel", ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell1, AssociatedElementId = "txtEmployeeNumber" };

                // Only a format wrapper leads to the data-sentencevalues attribute being written,
                // as with the display-name label.
                this._lblEmployeeNumberLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Employee Number");
                if (this._lblEmployeeNumberLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var stringValues = new List<object>();
                    var stringWrapper = this._lblEmployeeNumberLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var stringValue in stringWrapper.Values)
                    {
                        // Each value becomes an empty-keyed pair, and a value that has none is
                        // serialized as an empty string.
                        stringValues.Add(new { Key = String.Empty, Value = stringValue.HasValue ? stringValue.Value : String.Empty });
                    }
                    this._lblEmployeeNumberLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
            }
        }

        /// <summary>
        /// Builds the "Field" cell of row 13 and puts the employee-number text box into it.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow13Cell2Element() 
        {
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell2 == null)
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell2 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow13_tdCell2", CssClass = "Field", ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13 };
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEmployeeNumberElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell2.ChildElements.Add(this._txtEmployeeNumber);
            }
        }

        /// <summary>
        /// Builds the employee-number box bound to CurrentUser.Value.EmployeeNumber, with the same
        /// type requirement on CurrentUser as the display-name box.
        /// </summary>
        public virtual void InitializeEmployeeNumberElement() 
        {
            if (this._txtEmployeeNumber == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Unlike the display-name box, IsEnabled is not set here, so the box keeps the
                // control's default setting; MaxLength caps input at 50 characters. ValueNode
                // looks up the node on each call, while Value holds the node current at build
                // time.
                this._txtEmployeeNumber = new MVCViewTextBox("Community.Users.UserEdit.txtEmployeeNumber") { Controller = this, Id = "txtEmployeeNumber", Name = "txtEmployeeNumber", ValueNode = () => { return (this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.EmployeeNumber; }, ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell2, HelpText = stringValue, Title = stringValue, Value = (this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.EmployeeNumber, MaxLength = 50 };
                // The label is linked only if InitializeEmployeeNumberLabelElement has already
                // run, which the row 13 initializer ensures by building cell 1 first.
                this._txtEmployeeNumber.AssociatedLabel = this._lblEmployeeNumberLabel;
                // The identifier is set only when the user node holds a value and EmployeeNumber
                // is present and enabled.
                if ((this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue && (this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.EmployeeNumber != null && (this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.EmployeeNumber.IsEnabled == true)
                {
                    // The name, label and sentence code here match the text box and label above,
                    // which keeps the node, box and caption consistent.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.EmployeeNumber) { Name = "txtEmployeeNumber", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Employee Number"), SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserEdit.txtEmployeeNumber") };
                    (this.Model.CurrentUser as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.EmployeeNumber.NodeId = mvcViewElementNodeIdentifier;
                }
            }
        }

    }
}
