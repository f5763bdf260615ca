/*
 * Builds, on demand, the part of an ad instance edit view's element tree that holds two table
 * rows. The first row has a "File To Display" label, a disabled text box bound to the model's
 * FileToDisplayName, and a "Select" button that opens a document popup. The second row starts with
 * a "Content" label cell and a content field cell. Every initializer follows the same pattern: if
 * its backing field is null, it creates the element, points it at its parent, builds any children
 * through their own initializers, and adds them in display order. Because each child reads its
 * parent's field when it is created, the parent field must be assigned before the child
 * initializer runs.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.IO;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using AlneDex.CommonBusiness.Contracts;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public  abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceEditModel>
    {
        /// <summary>
        /// Assembles the file row from three cells in the order label, field, validation. That call
        /// order sets both the cell order in the Cells collection and the order in which the cells
        /// are rendered.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowElement()
        {
            // The null check makes the method idempotent, so a second call neither rebuilds the
            // row nor adds its cells twice.
            if (object.ReferenceEquals(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow, null))
            {
                // The row must be stored in its field before any cell is built, because each
                // cell's ParentElement reads this field. If this order were reversed, the cells
                // would get a null parent.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow = new MVCViewTableRow(/* id= */ null) { Controller = this, Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trFileToDisplayRow", ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformation };
                // Cells starts as a new empty collection, so the three Add calls below are the
                // only cells the row holds.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs just before the Add that reads its field. If it were
                // skipped, a null entry would be added, or an existing cell built by an earlier
                // direct call would be reused.
                this.InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayLabelCellElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell);
                this.InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayCellElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell);
                this.InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowValidationElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation);
            }
        }
        /// <summary>
        /// Builds the label cell with CssClass "Label" and places the label span inside it as its
        /// only child.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayLabelCellElement()
        {
            if (object.ReferenceEquals(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell, null))
            {
                // The cell is assigned before InitializeFileToDisplayLabelElement runs, because
                // the span uses this field as its ParentElement.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell = new MVCViewTableCell(/* id= */ null) { Controller = this, Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trFileToDisplayRow_tdFileToDisplayLabelCell", CssClass = "Label", ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow };
                ((MVCViewCompositeElement<MVCViewElement>)(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is added through a CustomList cast, since that is the type whose Add
                // the code uses on the ChildElements collection.
                this.InitializeFileToDisplayLabelElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell)).ChildElements)).Add(this._spnFileToDisplayLabel);
            }
        }
        /// <summary>
        /// Creates the label span whose text, title and help text all share one wrapped value. The
        /// span is created with a resource key string as its constructor argument, and its visible
        /// Id is spnFileToDisplayLabel.
        /// </summary>
        public virtual void InitializeFileToDisplayLabelElement()
        {
            if (object.ReferenceEquals(this._spnFileToDisplayLabel, null))
            {
                // A single wrapper instance is reused for HelpText, Title and Text, so all three
                // start with the same content.
                var translationTextValue_4175  =  new StringValueWrapper(@"File To Display");
                this._spnFileToDisplayLabel = new MVCViewSpan(@"Community.Advertising.AdInstanceEdit.spnFileToDisplayLabel") { Controller = this, Id = @"spnFileToDisplayLabel", ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell, HelpText = translationTextValue_4175, Title = translationTextValue_4175, Text = translationTextValue_4175 };
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. For any other wrapper type the span gets no
                // data-sentencevalues attribute.
                if (this._spnFileToDisplayLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = this._spnFileToDisplayLabel.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormat.Values)
                    {
                        // Each format value becomes a placeholder entry with an empty name, and a
                        // value without HasValue becomes an empty string. For example, the values
                        // "3" and an unset value become [{PlaceholderName:"",
                        // PlaceholderValue:"3"}, {PlaceholderName:"", PlaceholderValue:""}].
                        sentenceValues.Add(new { PlaceholderName = string.Empty, PlaceholderValue = (item.HasValue) ? item.Value : string.Empty });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can be
                    // stored as an HTML attribute value on the span.
                    this._spnFileToDisplayLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds the field cell with CssClass "Field", following the same assign-parent-then-child
        /// order as the label cell. Its only child is the file name text box.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayCellElement()
        {
            if (object.ReferenceEquals(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell, null))
            {
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell = new MVCViewTableCell(/* id= */ null) { Controller = this, Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trFileToDisplayRow_tdFileToDisplayCell", CssClass = "Field", ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow };
                ((MVCViewCompositeElement<MVCViewElement>)(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFileToDisplayNameElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell)).ChildElements)).Add(this._txtFileToDisplayName);
            }
        }
        /// <summary>
        /// Creates a read-only text box for the model's FileToDisplayName. It then links that model
        /// node back to the text box by name when the node is present and enabled.
        /// </summary>
        public virtual void InitializeFileToDisplayNameElement()
        {
            if (object.ReferenceEquals(this._txtFileToDisplayName, null))
            {
                // Title and help text get one shared empty wrapped string, so the box carries no
                // hint text.
                var dataSource_37_85 = new StringValueWrapper(@"");
                // ValueNode is a lambda that reads Model.FileToDisplayName each time it is
                // evaluated, while Value takes the node once at construction. Id and Name are both
                // txtFileToDisplayName, and IsEnabled is false, so the user cannot type in the
                // box.
                this._txtFileToDisplayName = new MVCViewTextBox(@"Community.Advertising.AdInstanceEdit.txtFileToDisplayName")
                {
                    Controller = this,
                    Id = @"txtFileToDisplayName",
                    Name = @"txtFileToDisplayName",
                    ValueNode = (() => base.Model.FileToDisplayName),
                    IsEnabled = false,
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell,
                    HelpText = dataSource_37_85,
                    Title = dataSource_37_85,
                    Value = base.Model.FileToDisplayName,
                };
                // The null check comes before reading IsEnabled, so a missing node is skipped
                // rather than dereferenced. A disabled node also gets no NodeId.
                if (!object.ReferenceEquals(this.Model.FileToDisplayName, null) && this.Model.FileToDisplayName.IsEnabled)
                {
                    // The identifier is built from the model node and then renamed to
                    // txtFileToDisplayName, matching the text box Name, so the node and the box
                    // share one name.
                    var prefix_43_47 = new MVCViewElementNodeIdentifier(this.Model.FileToDisplayName);
                    prefix_43_47.Name = @"txtFileToDisplayName";
                    this.Model.FileToDisplayName.NodeId = prefix_43_47;
                }
            }
        }
        /// <summary>
        /// Builds the third cell of the file row, which has no CssClass. Its only child is the
        /// Select button.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowValidationElement()
        {
            if (object.ReferenceEquals(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation, null))
            {
                // As with the other cells, the cell must be stored before
                // InitializeSelectGenElement runs, because the button's ParentElement reads this
                // field.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation = new MVCViewTableCell(/* id= */ null) { Controller = this, Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trFileToDisplayRow_tdValidation", ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow };
                ((MVCViewCompositeElement<MVCViewElement>)(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSelectGenElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation)).ChildElements)).Add(this._btnSelectGen);
            }
        }
        /// <summary>
        /// Creates the Select button, copies any format placeholders into an attribute, attaches a
        /// popup-opening click trigger, and then applies the service action configuration.
        /// </summary>
        public virtual void InitializeSelectGenElement()
        {
            if (object.ReferenceEquals(this._btnSelectGen, null))
            {
                var translationTextValue_4470  =  new StringValueWrapper(@"Select");
                this._btnSelectGen = new MVCViewButton(@"Community.Advertising.AdInstanceEdit.btnSelectGen") { Controller = this, Id = @"btnSelectGen", ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation, HelpText = translationTextValue_4470, Title = translationTextValue_4470, Text = translationTextValue_4470 };
                // Same rule as for the label span: data-sentencevalues is set only when Text is a
                // StringFormatValueWrapper, with one empty-named placeholder per value.
                if (this._btnSelectGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = this._btnSelectGen.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormat.Values)
                    {
                        sentenceValues.Add(new { PlaceholderName = string.Empty, PlaceholderValue = (item.HasValue) ? item.Value : string.Empty });
                    }
                    // The trigger that follows opens the AddSingleDocument Index action of the
                    // Documents area in a 750 by 550 window named SelectFileToDisplay, with scroll
                    // bars and resizing. Its callback URL is built from Model.ModelKey.Value,
                    // AREA_NAME, the AdInstanceEdit controller and its SelectFileToUpload action,
                    // so Model.ModelKey must be set before this runs.
                    this._btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                ((CustomList<MVCViewElementTrigger>)(((MVCViewElement)(this._btnSelectGen)).OnClick)).Add(new MVCViewElementOpenPopupViewTrigger()
{
AreaName = "Documents", ControllerName = "AddSingleDocument", ActionName = "Index", PopupWindowName = "SelectFileToDisplay", PopupWidth = 750, PopupHeight = 550, ShowScrollBars = true, PopupResizable = true, CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value , AREA_NAME , "AdInstanceEdit" , "SelectFileToUpload"), });
                // The key "AddSingleDocument.Index" names the same controller and action the popup
                // opens. It is passed along with the button after the trigger is attached.
                base.GetServiceActionConfiguration(new[] { @"AddSingleDocument.Index" }, this._btnSelectGen);
            }
        }
        /// <summary>
        /// Assembles the content row exactly like the file row: the row is assigned first, then the
        /// label, field and validation cells are built and added in that order. Repeat calls are
        /// no-ops.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationContentRowElement()
        {
            if (object.ReferenceEquals(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow, null))
            {
                // The row takes the same table parent as the file row, so both rows are siblings
                // under the instance information table.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow = new MVCViewTableRow(/* id= */ null) { Controller = this, Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trContentRow", ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformation };
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow.Cells = new MVCViewTableCellCollection();
                this.InitializeInstanceInformationAreaP2GenInstanceInformationContentRowContentLabelCellElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell);
                this.InitializeInstanceInformationAreaP2GenInstanceInformationContentRowContentCellElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell);
                // The validation cell is built by its own initializer and added last, so it
                // renders after the content field.
                this.InitializeInstanceInformationAreaP2GenInstanceInformationContentRowValidationElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation);
            }
        }
        /// <summary>
        /// Builds the content label cell with CssClass "Label" and adds the Content label span as
        /// its only child.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationContentRowContentLabelCellElement()
        {
            if (object.ReferenceEquals(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell, null))
            {
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell = new MVCViewTableCell(/* id= */ null) { Controller = this, Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trContentRow_tdContentLabelCell", CssClass = "Label", ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow };
                ((MVCViewCompositeElement<MVCViewElement>)(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContentLabelElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell)).ChildElements)).Add(this._spnContentLabel);
            }
        }
        /// <summary>
        /// Creates the Content label span on the same pattern as the file label: one shared wrapper
        /// for text, title and help text, plus a sentence-values attribute only for format
        /// wrappers.
        /// </summary>
        public virtual void InitializeContentLabelElement()
        {
            if (object.ReferenceEquals(this._spnContentLabel, null))
            {
                var translationTextValue_4771  =  new StringValueWrapper(@"Content");
                this._spnContentLabel = new MVCViewSpan(@"Community.Advertising.AdInstanceEdit.spnContentLabel") { Controller = this, Id = @"spnContentLabel", ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell, HelpText = translationTextValue_4771, Title = translationTextValue_4771, Text = translationTextValue_4771 };
                // As above, a plain StringValueWrapper text leaves the span without a
                // data-sentencevalues attribute.
                if (this._spnContentLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = this._spnContentLabel.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormat.Values)
                    {
                        sentenceValues.Add(new { PlaceholderName = string.Empty, PlaceholderValue = (item.HasValue) ? item.Value : string.Empty });
                    }
                    this._spnContentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds the content field cell with CssClass "Field". Its single child is whatever
        /// InitializeContentGenElement stores in _txtContentGen.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationContentRowContentCellElement()
        {
            if (object.ReferenceEquals(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell, null))
            {
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell = new MVCViewTableCell(/* id= */ null) { Controller = this, Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trContentRow_tdContentCell", CssClass = "Field", ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow };
                ((MVCViewCompositeElement<MVCViewElement>)(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must run before the Add below. Otherwise the Add reads _txtContentGen
                // while it is still null and puts a null child into the cell.
                this.InitializeContentGenElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell)).ChildElements)).Add(this._txtContentGen);
            }
        }
    }
}
