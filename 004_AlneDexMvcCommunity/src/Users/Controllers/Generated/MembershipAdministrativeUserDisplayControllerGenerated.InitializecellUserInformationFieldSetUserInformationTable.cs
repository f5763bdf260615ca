/*
 * Builds, on first use, the part of the view-element tree for the user display screen that holds
 * the user-information table and the company-information fieldset, each table having one row of
 * label, field and validation cells. Every method checks its own backing field for null, builds
 * the element only when unset, and sets the element's Controller to this controller and its
 * ParentElement to the field of its parent. A parent method assigns its own field first, then
 * creates its child collection, calls each child's initializer and adds the child the initializer
 * left in its field. Because ParentElement is read from the parent's field at construction, the
 * outermost initializer must run before any inner one. The display-name text box reads its value
 * from Model.User and, when that node is enabled, stamps a node identifier back onto the model.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Models;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserDisplayModel>
    {
        
        /// <summary>
        /// Builds the form table inside the user-information fieldset and gives it its single row.
        /// The table takes _tdcell1234FdsUserInformationFieldSet as parent, so that fieldset's
        /// field should already be set when this runs.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableElement()
        {
            // The null guard makes repeat calls do nothing, so the tree is built at most once per
            // controller instance.
            if(_tdcell1234FdsUserInformationFieldSetTblUserInformationTable == null )
            {
                // The CSS class "Form" and the Id, which joins the chain of parent ids with
                // underscores, are given to the table here.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable", CssClass = "Form", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsUserInformationFieldSet};
                // The child collection must exist before the row is added two lines below, or the
                // Add call would have nothing to add to.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table field is already assigned at this point, so the row picks it up as its
                // ParentElement.
                Initializecell1234UserInformationFieldSetUserInformationTableRow0Element();
                // Adds whatever the row initializer left in its field; if that row had been built
                // earlier, the same instance is added here.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0);
            }
        }
        /// <summary>
        /// Builds row 0 of the user-information table and fills it with three cells in order:
        /// label, field and validation.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Element()
        {
            if(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0 == null )
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsUserInformationFieldSetTblUserInformationTable};
                // Rows hold cells in a Cells collection rather than in ChildElements, so cells are
                // added here through Cells.Add.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell 1 (the label) must be built before cell 2, because the text box in cell 2
                // links to the label through AssociatedLabel when it is created.
                Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell1Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1);
                Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell2Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2);
                Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell3Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3);
            }
        }
        /// <summary>
        /// Builds the first cell of row 0, styled "Label", and puts the display-name label in it.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell1Element()
        {
            if(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1 == null )
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0_tdCell1", CssClass = "Label", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0};
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label takes this cell as its parent, so the cell field has to be assigned
                // before this call.
                InitializeDisplayNameLabelElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_lblDisplayNameLabel);
            }
        }
        /// <summary>
        /// Builds the caption for the display-name text box, with a translation sentence code and a
        /// default English text.
        /// </summary>
        public virtual void InitializeDisplayNameLabelElement()
        {
            // When the label already exists, nothing below runs, including the screen-code
            // registration.
            if(_lblDisplayNameLabel == null )
            {
                // AddIfNew keeps IncludedScreenCodes free of duplicates, so each label initializer
                // on this screen can register the same code safely.
                this.IncludedScreenCodes.AddIfNew("Community.Users.MembershipAdministrativeUserDisplay");
                // The constructor argument is the sentence code, and AssociatedElementId names the
                // text box "txtDisplayName" that this label describes.
                this._lblDisplayNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.MembershipAdministrativeUserDisplay.txtDisplayName") {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "lblDisplayNameLabel", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1, AssociatedElementId = "txtDisplayName"};
                // "User Name:" is the fixed fallback caption, wrapped so it can be used wherever
                // an IValueWrapper<string> is expected.
                this._lblDisplayNameLabel.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Name:");
// This branch runs only when Text is a StringFormatValueWrapper; it then exposes the format's
// argument values to the page.
if(_lblDisplayNameLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
    List<object> FenlalioGeneratedWrapperTuples = new List<object>();
    var _lblDisplayNameLabelTextAsStringFormatValueWrapper = (_lblDisplayNameLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in _lblDisplayNameLabelTextAsStringFormatValueWrapper.Values)
    {
        // Each argument becomes a pair of an empty string and its value, and an argument with no
        // value gives an empty string; for example, values "Ann" and one unset value yield ("",
        // "Ann") and ("", "").
        FenlalioGeneratedWrapperTuples.Add(new Tuple<string, string>(String.Empty, wrapper.HasValue ? wrapper.Value : String.Empty));
    }
    // The pairs are serialized with the library's HTML-attribute JSON helper into the
    // data-sentencevalues attribute on the label.
    _lblDisplayNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(FenlalioGeneratedWrapperTuples);
}
            }
        }
        /// <summary>
        /// Builds the second cell of row 0, styled "Field", and puts the display-name text box in
        /// it.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell2Element()
        {
            if(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2 == null )
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0_tdCell2", CssClass = "Field", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0};
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDisplayNameElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtDisplayName);
            }
        }
        /// <summary>
        /// Builds the read-only text box that shows the user's display name and, when the model
        /// node is enabled, links that node back to this box.
        /// </summary>
        public virtual void InitializeDisplayNameElement()
        {
            // This empty wrapper is created on every call, even when the box already exists, and
            // is shared as both HelpText and Title.
            StringValueWrapper emptyHelpText = new StringValueWrapper("");
            if(_txtDisplayName == null )
            {
// ValueNode is a lambda, so it reads Model.User.Value.DisplayName each time it is invoked, while
// Value is read once here at construction. IsEnabled false makes the box display-only, and
// MaxLength caps input at 80 characters.
_txtDisplayName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.MembershipAdministrativeUserDisplay.txtDisplayName") {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "txtDisplayName", Name = "txtDisplayName", ValueNode = (() => { return Model.User.Value.DisplayName; }), IsEnabled = false, ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2, HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) emptyHelpText, Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) emptyHelpText, Value = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) Model.User.Value.DisplayName, MaxLength = 80};
                // This relies on cell 1 having been built first, as the row initializer does; if
                // this ran before InitializeDisplayNameLabelElement, the box would get a null
                // label.
                this._txtDisplayName.AssociatedLabel = this._lblDisplayNameLabel;
// All three tests must pass: the user must have a value, its DisplayName node must not be null,
// and that node must be enabled; otherwise no node identifier is set.
if(Model.User.HasValue && Model.User.Value.DisplayName != null && Model.User.Value.DisplayName.IsEnabled)
{
    // The identifier wraps the model node, and the name, label and sentence code given below match
    // those used for the text box and its label.
    MVCViewElementNodeIdentifier _txtDisplayNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.User.Value.DisplayName);
    _txtDisplayNameNodeIdentifier.Name = "txtDisplayName";
    _txtDisplayNameNodeIdentifier.Label = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Name:");
    _txtDisplayNameNodeIdentifier.SentenceCode = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.MembershipAdministrativeUserDisplay.txtDisplayName");
    // Writing the identifier onto the model node ties that node to the "txtDisplayName" element
    // and its caption and sentence code.
    this.Model.User.Value.DisplayName.NodeId = _txtDisplayNameNodeIdentifier;
}
            }
        }
        /// <summary>
        /// Builds the third cell of row 0, styled "Validation". It gets no child collection and no
        /// children here.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell3Element()
        {
            if(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3 == null )
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0};
            }
        }
        /// <summary>
        /// Builds the company-information fieldset under _tdcell1234, with a legend and a single
        /// form table inside.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetElement()
        {
            if(_tdcell1234FdsCompanyInformationFieldSet == null )
            {
                // SentenceCode points the fieldset at its translation entry; the Legend set next
                // is the fixed English fallback.
                this._tdcell1234FdsCompanyInformationFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet() {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "tdcell1234_fdsCompanyInformationFieldSet", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234, SentenceCode = "Community.Users.MembershipAdministrativeUserDisplay.swCompanyInformation"};
                this._tdcell1234FdsCompanyInformationFieldSet.Legend = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company Information");
                this._tdcell1234FdsCompanyInformationFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset field is assigned above, so the table finds it as its
                // ParentElement.
                Initializecell1234CompanyInformationFieldSetCompanyInformationTableElement();
                this._tdcell1234FdsCompanyInformationFieldSet.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable);
            }
        }
        /// <summary>
        /// Builds the form table of the company-information fieldset and gives it one row, just as
        /// the user-information table is built.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetCompanyInformationTableElement()
        {
            if(_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable == null )
            {
                // The table's parent is the company fieldset field, which must already be set when
                // this runs.
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "tdcell1234_fdsCompanyInformationFieldSet_tblCompanyInformationTable", CssClass = "Form", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsCompanyInformationFieldSet};
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Element();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0);
            }
        }
        /// <summary>
        /// Builds row 0 of the company table with three cells in order: label, field and
        /// validation.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Element()
        {
            if(_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0 == null )
            {
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "tdcell1234_fdsCompanyInformationFieldSet_tblCompanyInformationTable_trRow0", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable};
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell 1 is built first so the company-name label exists before the field cell is
                // filled.
                Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell1Element();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.Cells.Add(_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1);
                Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell2Element();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.Cells.Add(_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2);
                Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell3Element();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.Cells.Add(_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3);
            }
        }
        /// <summary>
        /// Builds the first cell of the company row, styled "Label", and puts the company-name
        /// label in it.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell1Element()
        {
            if(_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1 == null )
            {
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "tdcell1234_fdsCompanyInformationFieldSet_tblCompanyInformationTable_trRow0_tdCell1", CssClass = "Label", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0};
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCompanyNameLabelElement();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_lblCompanyNameLabel);
            }
        }
        /// <summary>
        /// Builds the caption for the company-name box, pointing AssociatedElementId at
        /// "txtCompanyName", with "Company Name:" as the fixed fallback text.
        /// </summary>
        public virtual void InitializeCompanyNameLabelElement()
        {
            if(_lblCompanyNameLabel == null )
            {
                // The same screen code is registered here; AddIfNew keeps the second call from
                // adding a duplicate.
                this.IncludedScreenCodes.AddIfNew("Community.Users.MembershipAdministrativeUserDisplay");
                this._lblCompanyNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.MembershipAdministrativeUserDisplay.txtCompanyName") {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "lblCompanyNameLabel", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1, AssociatedElementId = "txtCompanyName"};
                this._lblCompanyNameLabel.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company Name:");
// As with the display-name label, a format-wrapper text has its argument values serialized as
// empty-key pairs into data-sentencevalues.
if(_lblCompanyNameLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
    List<object> FenlalioGeneratedWrapperTuples = new List<object>();
    var _lblCompanyNameLabelTextAsStringFormatValueWrapper = (_lblCompanyNameLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in _lblCompanyNameLabelTextAsStringFormatValueWrapper.Values)
    {
        FenlalioGeneratedWrapperTuples.Add(new Tuple<string, string>(String.Empty, wrapper.HasValue ? wrapper.Value : String.Empty));
    }
    _lblCompanyNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(FenlalioGeneratedWrapperTuples);
}
            }
        }
        /// <summary>
        /// Builds the second cell of the company row, styled "Field", and adds the company-name box
        /// to it.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell2Element()
        {
            if(_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2 == null )
            {
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this, Id = "tdcell1234_fdsCompanyInformationFieldSet_tblCompanyInformationTable_trRow0_tdCell2", CssClass = "Field", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0};
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box is added from _txtCompanyName after this call, so that field must be set
                // by the call for a non-null child to be added.
                InitializeCompanyNameElement();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtCompanyName);
            }
        }
    }
}
