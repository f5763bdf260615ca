/*
 * Builds on first use one branch of the user display form's view-element tree: a table under the
 * user-information step, holding one row with an information cell and a photo cell. The
 * information cell holds four field sets, and the general-information one goes down to a status
 * row with a label and a text box bound to the displayed user's activation state. Each initializer
 * checks its backing field for null, creates the element with Controller set to this and
 * ParentElement read from the parent's field, gives it an empty child or cell collection, then
 * runs each child's initializer and adds that child's field. Parents must therefore exist before
 * their children, and calling the topmost method builds the branch top-down. Repeat calls leave
 * existing fields as they are.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Newtonsoft.Json;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Components;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.Entities;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Community;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Entities;

    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Entry point of this branch; the user-information step element it names as parent is not
        /// created here, so that field must already be set or the table's ParentElement is stored
        /// as null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserInformationUserInformationElement()
        {
            // The null check makes every initializer idempotent: once the field is set, later
            // calls do nothing, including the child calls below.
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformation == null))
            {
                // The table is assigned to its field before any child initializer runs, because
                // the row's initializer reads this field to set its own ParentElement.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation_tblUserInformation",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation,
                };
                // The collection has to exist before the Add below, which would otherwise have
                // nothing to add into.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If this row was already created by an earlier direct call, this call returns at
                // once, and the row keeps whatever parent it was given then.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceUserInformationUserInformationUserInformationElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformation.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformation);
            }
        }
        
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserInformationUserInformationUserInformationElement()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformation == null))
            {
                // Rows get a Cells collection instead of ChildElements; the cells' initializers
                // read this field as their parent, so it is set first.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation_tblUserInformation_trUserInformation",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformation,
                };
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformation.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are added in call order, so the 63% information cell renders first and the
                // photo cell second.
                this.InitializeUserInformationElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformation.Cells.Add(this._tdUserInformation);
                this.InitializeMainFormMainTableRow2Cell1StepPlaceUserInformationUserInformationUserInformationPhotoElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformation.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhoto);
            }
        }
        
        public virtual void InitializeUserInformationElement()
        {
            if ((this._tdUserInformation == null))
            {
                // Takes 63 percent of the row's width; the row's parent table is set to 100
                // percent of its own container.
                this._tdUserInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation",
                    Width = new System.Web.UI.WebControls.Unit("63%"),
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformation,
                };
                this._tdUserInformation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The four field sets are added in this order: general information, user
                // information, user contact, settings; reordering these pairs reorders them on the
                // page.
                this.InitializeUserInformationGeneralInformationFieldSetElement();
                this._tdUserInformation.ChildElements.Add(this._tdUserInformationFdsGeneralInformationFieldSet);
                this.InitializeUserInformationUserInformationSectionFieldSetElement();
                this._tdUserInformation.ChildElements.Add(this._tdUserInformationFdsUserInformationSectionFieldSet);
                this.InitializeUserInformationUserContactSectionFieldSetElement();
                this._tdUserInformation.ChildElements.Add(this._tdUserInformationFdsUserContactSectionFieldSet);
                this.InitializeUserInformationSettingsFieldSetElement();
                this._tdUserInformation.ChildElements.Add(this._tdUserInformationFdsSettingsFieldSet);
            }
        }
        
        public virtual void InitializeUserInformationGeneralInformationFieldSetElement()
        {
            if ((this._tdUserInformationFdsGeneralInformationFieldSet == null))
            {
                // Besides the sentence code, the field set gets a literal English legend a few
                // lines below, so both carry the heading.
                this._tdUserInformationFdsGeneralInformationFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsGeneralInformationFieldSet",
                    ParentElement = this._tdUserInformation,
                    SentenceCode = "Community.Users.UserDisplay.tdUserInformation_swGeneralInformation",
                };
                // A fixed wrapper holding "General Information" as the field set's legend text.
                this._tdUserInformationFdsGeneralInformationFieldSet.Legend = new StringValueWrapper("General Information");
                this._tdUserInformationFdsGeneralInformationFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeUserInformationGeneralInformationFieldSetGeneralInformationTableElement();
                this._tdUserInformationFdsGeneralInformationFieldSet.ChildElements.Add(this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTable);
            }
        }
        
        public virtual void InitializeUserInformationGeneralInformationFieldSetGeneralInformationTableElement()
        {
            if ((this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTable == null))
            {
                // Uses the "Form" CSS class, the same class as the status table further down.
                this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsGeneralInformationFieldSet_tblGeneralInformationTable",
                    CssClass = "Form",
                    ParentElement = this._tdUserInformationFdsGeneralInformationFieldSet,
                };
                this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This table gets a single row, Row0, and nothing else.
                this.InitializeUserInformationGeneralInformationFieldSetGeneralInformationTableRow0Element();
                this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0);
            }
        }
        
        public virtual void InitializeUserInformationGeneralInformationFieldSetGeneralInformationTableRow0Element()
        {
            if ((this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0 == null))
            {
                this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0",
                    ParentElement = this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTable,
                };
                this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeUserInformationGeneralInformationFieldSetGeneralInformationTableRow0Cell1Element();
                this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Cells.Add(this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1);
            }
        }
        
        public virtual void InitializeUserInformationGeneralInformationFieldSetGeneralInformationTableRow0Cell1Element()
        {
            if ((this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1 == null))
            {
                // The span of 3 is set here and again at the end of this method with a fresh
                // wrapper holding the same value, so changing the span means changing both
                // assignments.
                this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0_tdCell1",
                    ParentElement = this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
                };
                this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The status div is the only child of this spanning cell.
                this.InitializeStatusDivElement();
                this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.ChildElements.Add(this._divStatusDiv);
                this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        public virtual void InitializeStatusDivElement()
        {
            if ((this._divStatusDiv == null))
            {
                // The div's only content is the status table built by the next initializer.
                this._divStatusDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divStatusDiv",
                    ParentElement = this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1,
                };
                this._divStatusDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeStatusTableElement();
                this._divStatusDiv.ChildElements.Add(this._tblStatusTable);
            }
        }
        
        public virtual void InitializeStatusTableElement()
        {
            if ((this._tblStatusTable == null))
            {
                // Parent is the status div, so the div's field must be set before this runs, as
                // its own initializer ensures.
                this._tblStatusTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblStatusTable",
                    CssClass = "Form",
                    ParentElement = this._divStatusDiv,
                };
                this._tblStatusTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeStatusRowElement();
                this._tblStatusTable.ChildElements.Add(this._trStatusRow);
            }
        }
        
        public virtual void InitializeStatusRowElement()
        {
            if ((this._trStatusRow == null))
            {
                // One row holding four cells: label, status text box, then two more cells built by
                // their own initializers.
                this._trStatusRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trStatusRow",
                    ParentElement = this._tblStatusTable,
                };
                this._trStatusRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell is created and added before the next, so the cells appear left to
                // right in the order of these calls.
                this.InitializeStatusCell1Element();
                this._trStatusRow.Cells.Add(this._tdStatusCell1);
                this.InitializeStatusCell2Element();
                this._trStatusRow.Cells.Add(this._tdStatusCell2);
                this.InitializeStatusCell3Element();
                this._trStatusRow.Cells.Add(this._tdStatusCell3);
                this.InitializeStatusCell4Element();
                this._trStatusRow.Cells.Add(this._tdStatusCell4);
            }
        }
        
        public virtual void InitializeStatusCell1Element()
        {
            if ((this._tdStatusCell1 == null))
            {
                // The "Label" CSS class marks the first cell as the caption column, paired with
                // the "Field" class on the next cell.
                this._tdStatusCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdStatusCell1",
                    CssClass = "Label",
                    ParentElement = this._trStatusRow,
                };
                this._tdStatusCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeStatusLabelElement();
                this._tdStatusCell1.ChildElements.Add(this._lblStatusLabel);
            }
        }
        
        public virtual void InitializeStatusLabelElement()
        {
            if ((this._lblStatusLabel == null))
            {
                // One wrapper instance holding "Status" is given to HelpText, Title and Text
                // alike.
                StringValueWrapper defaultValue = new StringValueWrapper("Status");
                // The constructor argument is the label's sentence code; the visible text comes
                // from the wrapper above.
                this._lblStatusLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserDisplay.lblStatusLabel")
                {
                    Controller = this,
                    Id = "lblStatusLabel",
                    ParentElement = this._tdStatusCell1,
                    HelpText = defaultValue,
                    Title = defaultValue,
                    Text = defaultValue,
                };
                // The branch applies only when Text holds a StringFormatValueWrapper; it then
                // turns the format arguments into a data attribute.
                if ((this._lblStatusLabel.Text is StringFormatValueWrapper))
                {
                    // Each format argument becomes a pair of an empty string and the argument's
                    // text, with an empty string where the argument has no value; for arguments
                    // "A" and one with no value the list is ("", "A") and ("", "").
                    List<object> values = new List<object>();
                    StringFormatValueWrapper textValue = (this._lblStatusLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in textValue.Values)
                    {
                        values.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<String, String>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty));
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues HTML
                    // attribute of the label.
                    this._lblStatusLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        
        public virtual void InitializeStatusCell2Element()
        {
            if ((this._tdStatusCell2 == null))
            {
                // The "Field" class and a 4 percent width for the cell holding the status text
                // box.
                this._tdStatusCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdStatusCell2",
                    CssClass = "Field",
                    Width = new System.Web.UI.WebControls.Unit("4%"),
                    ParentElement = this._trStatusRow,
                };
                this._tdStatusCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeStatusElement();
                this._tdStatusCell2.ChildElements.Add(this._txtStatus);
            }
        }
        
        public virtual void InitializeStatusElement()
        {
            if ((this._txtStatus == null))
            {
                // An empty wrapper serves as both HelpText and Title of the text box.
                StringValueWrapper defaultValue = new StringValueWrapper("");
                // Model.UserToDisplay.Value must be available when this runs, since
                // ActivationState is read right away for Value and again for the node identifier
                // below. ValueNode instead reads it each time the delegate is called, so it
                // reflects the model at that time rather than at build time.
                this._txtStatus = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserDisplay.txtStatus")
                {
                    Controller = this,
                    Id = "txtStatus",
                    Name = "txtStatus",
                    ValueNode = () =>
                    {
                        return this.Model.UserToDisplay.Value.ActivationState;
                    },
                    ParentElement = this._tdStatusCell2,
                    HelpText = defaultValue,
                    Title = defaultValue,
                    Value = this.Model.UserToDisplay.Value.ActivationState,
                };
                // Links the model node and the view element: the identifier wraps the
                // ActivationState node, takes the element's name and is stored back as that node's
                // NodeId.
                MVCViewElementNodeIdentifier __txtStatusNodeIdentifier = null;
                __txtStatusNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.ActivationState);
                __txtStatusNodeIdentifier.Name = "txtStatus";
                // Any NodeId the ActivationState node held before is replaced here.
                this.Model.UserToDisplay.Value.ActivationState.NodeId = __txtStatusNodeIdentifier;
                // The identifier's label text is the fixed "Status", the same text the visible
                // caption shows.
                __txtStatusNodeIdentifier.Label = new StringValueWrapper("Status");
                // This associated label shares the text box's sentence code and uses the
                // identifier's label wrapper as its text; its Id "StatusLabel" is separate from
                // the caption label "lblStatusLabel".
                MVCViewLabel __txtStatusAssociatedLabel = new MVCViewLabel("Community.Users.UserDisplay.txtStatus")
                {
                    Id = "StatusLabel",
                    Controller = this,
                    Text = __txtStatusNodeIdentifier.Label,
                };
                // Attaches the label to the text box; it is not added to any child collection
                // here.
                this._txtStatus.AssociatedLabel = __txtStatusAssociatedLabel;
            }
        }
    }
}
