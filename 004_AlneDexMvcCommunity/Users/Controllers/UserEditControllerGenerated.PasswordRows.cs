// The part's own code that no file holds: rows 1 and 2 of the user edit's access table (the password and its confirmation), whose
// initializers the table's (UserEditControllerGenerated.g.cs) calls; their fields are declared in UserEditControllerGenerated.cs and
// cleared with the others in .31. Each row is built as row 0 (the user name) is: a label cell, a field cell and a validation cell.
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class UserEditControllerGenerated
    {
        /// <summary>
        /// Builds row 1, the password, only on the first call. Repeated calls keep that first row,
        /// and the out fields for its cells, label and field are assigned only then. The field is
        /// bound to Model.Password through a lambda, so the row holds the delegate and not just the
        /// node it found at build time.
        /// </summary>
        public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow1Element()
        {
            // A non-null row field stops the rebuild, so every element field stays as the first
            // call left it. Only a cleared row field lets a later call build the row again.
            if (_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1 == null)
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1 = InitializePasswordRow(1, "UserPassword", "Password", () => Model.Password,
                    out _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1TdCell1, out _lblUserPasswordLabel,
                    out _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1TdCell2, out _pwdUserPassword,
                    out _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1TdCell3);
        }

        /// <summary>
        /// Builds row 2, the confirmation, through the same helper with index 2. Its ids end in
        /// trRow2, and its field is named pwdUserPasswordConfirmation and bound to
        /// Model.PasswordConfirmation.
        /// </summary>
        public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow2Element()
        {
            // As for row 1, an existing row field means nothing is rebuilt and the out fields are
            // left untouched.
            if (_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2 == null)
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2 = InitializePasswordRow(2, "UserPasswordConfirmation", "Password Confirmation", () => Model.PasswordConfirmation,
                    out _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2TdCell1, out _lblUserPasswordConfirmationLabel,
                    out _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2TdCell2, out _pwdUserPasswordConfirmation,
                    out _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2TdCell3);
        }

        // A row of the access table: the label of the password field, the field (posted under pwd<name>, into the node given) and the
        // validation cell.
        private MVCViewTableRow InitializePasswordRow(int index, string name, string label, Func<StringValueNode> node,
            out MVCViewTableCell labelCell, out MVCViewLabel labelElement, out MVCViewTableCell fieldCell, out MVCViewPassword field, out MVCViewTableCell validationCell)
        {
            // The index is the only part of the id that varies. Index 1 gives "..._trRow1", and
            // each cell appends "_tdCell1" to "_tdCell3" to it, so two rows given the same index
            // would share every id.
            string rowId = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow" + index;
            // Name "UserPassword" gives "Community.Users.UserEdit.pwdUserPassword". The label, the
            // password field and the node identifier all use this same code.
            string sentenceCode = "Community.Users.UserEdit.pwd" + name;
            // The row points at the access table only through ParentElement. This method does not
            // put it in the table's rows; it returns the row for the caller's field.
            var row = new MVCViewTableRow(null) { Controller = this, Id = rowId, ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable };
            row.Cells = new MVCViewTableCellCollection();
            labelCell = new MVCViewTableCell(null) { Controller = this, Id = rowId + "_tdCell1", CssClass = "Label", ParentElement = row, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            // AssociatedElementId is "pwd" + name, the same string used as the field's Id on the
            // next element, which is what pairs the label with its input.
            labelElement = new MVCViewLabel(sentenceCode) { Controller = this, Id = "lbl" + name + "Label", ParentElement = labelCell, AssociatedElementId = "pwd" + name, Text = new StringValueWrapper(label) };
            labelCell.ChildElements.Add(labelElement);
            fieldCell = new MVCViewTableCell(null) { Controller = this, Id = rowId + "_tdCell2", CssClass = "Field", ParentElement = row, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            // Value is read by calling node() now, while ValueNode keeps the delegate itself.
            // AssociatedLabel needs labelElement, which is why the label is built first.
            field = new MVCViewPassword(sentenceCode) { Controller = this, Id = "pwd" + name, Name = "pwd" + name, ValueNode = node, ParentElement = fieldCell, Value = node(), AssociatedLabel = labelElement };
            fieldCell.ChildElements.Add(field);
            // Only an enabled node gets an identifier. Its Name matches the field's posted name
            // and its Label is the plain label text. A disabled node keeps whatever NodeId it
            // already had.
            if (node().IsEnabled)
                node().NodeId = new MVCViewElementNodeIdentifier(node()) { Name = "pwd" + name, Label = new StringValueWrapper(label), SentenceCode = new StringValueWrapper(sentenceCode) };
            // Unlike the label and field cells, the validation cell gets no child collection here.
            validationCell = new MVCViewTableCell(null) { Controller = this, Id = rowId + "_tdCell3", CssClass = "Validation", ParentElement = row };
            // The cells are added in column order: label, field, then validation.
            row.Cells.Add(labelCell);
            row.Cells.Add(fieldCell);
            row.Cells.Add(validationCell);
            return row;
        }
    }
}
