/*
 * Lazily builds part of the view-element tree for the administrative dossier template edit screen:
 * the field and validation cells of row 2 and all of row 3 of the document identification table.
 * Each initializer creates its element only while its field is null, sets Controller, Id and
 * ParentElement, and, for containers, calls the child initializers and adds what they stored.
 * Calling the row 3 initializer therefore builds its whole subtree in label, field, validation
 * order. The text box and the select bind to the Description and CountryCode nodes of the model's
 * current template, and tag each node with an identifier when it is enabled.
 */
#region

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

#endregion

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{

    /// <summary>
    /// This class represents the generated controller and model for the AdministrativeDossierTemplateEdit screen. 
    /// It should not be directly modified. Please use extension methods to modify the behaviour of the controller or model.
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateEditControllerGenerated :
        CommunityControllerBase<AdministrativeDossierTemplateEditModel>
    {
        /// <summary>
        /// Initializes _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2 member of type MVCViewTableCell
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell2Element()
        {
            // The null guard makes repeated calls harmless: the cell and its children are built
            // once, and later calls keep the existing instance.
            if (this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2 == null)
            {
                // ParentElement copies whatever the row 2 field holds at this moment, so the row
                // should be assigned before this cell is built, or the cell keeps a null parent.
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow2_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2
                    };
                // The collection must exist before the Add below; it is created inside the guard,
                // so children are never added twice.
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is initialized after this cell's field is assigned, so the text box's
                // ParentElement, read from that field, points at this cell and not at null.
                InitializeDossierDescriptionElement();
                // Adds the instance stored by the initializer; if the text box already existed,
                // the same object is added here.
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2.ChildElements.Add(this._txtDossierDescription);
            }
        }

        /// <summary>
        /// Initializes _txtDossierDescription member of type MVCViewTextBox
        /// </summary>
        public virtual void InitializeDossierDescriptionElement()
        {
            // Built once; a second call leaves the existing text box, its bound value and its node
            // identifier unchanged.
            if (this._txtDossierDescription == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both start as the same
                // empty text.
                StringValueWrapper titleAndHelpTextAssignment = new StringValueWrapper("");
                // ValueNode is a lambda and is read when it is invoked, while Value copies the
                // Description node at construction; both reach through
                // CurrentAdministrativeDossierTemplate.Value. MaxLength caps the entry at 100
                // characters.
                this._txtDossierDescription = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.txtDossierDescription")
                {
                    Controller = this,
                    Id = "txtDossierDescription",
                    Name = "txtDossierDescription",
                    ValueNode = () => Model.CurrentAdministrativeDossierTemplate.Value.Description,
                    ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2,
                    HelpText = titleAndHelpTextAssignment,
                    Title = titleAndHelpTextAssignment,
                    Value = Model.CurrentAdministrativeDossierTemplate.Value.Description,
                    MaxLength = 100
                };
                // The label field is read now; if it is still null, null is stored as the
                // associated label and later label setup does not update it.
                this._txtDossierDescription.AssociatedLabel = this._lblDossierDescriptionLabel;
                // The identifier is attached only when the template has a value, the Description
                // node is not null and that node is enabled; otherwise the node keeps whatever
                // NodeId it already had.
                if (Model.CurrentAdministrativeDossierTemplate.HasValue && Model.CurrentAdministrativeDossierTemplate.Value.Description != null && Model.CurrentAdministrativeDossierTemplate.Value.Description.IsEnabled)
                {
                    // The identifier wraps the model node and repeats the element's Name and
                    // sentence code, linking the node back to this text box with the display label
                    // "Description".
                    MVCViewElementNodeIdentifier descriptionElementIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDossierTemplate.Value.Description);
                    descriptionElementIdentifier.Name = "txtDossierDescription";
                    descriptionElementIdentifier.Label = new StringValueWrapper("Description");
                    descriptionElementIdentifier.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.txtDossierDescription");
                    // Storing the identifier on the model node lets code that works from the node
                    // find its element name, label and sentence code.
                    Model.CurrentAdministrativeDossierTemplate.Value.Description.NodeId = descriptionElementIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3 member of type MVCViewTableCell
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell3Element()
        {
            // The validation cell gets no ChildElements collection here; it is left without
            // children.
            if (this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3 == null)
            {
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow2_tdCell3",
                        CssClass = "Validation",
                        ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2
                    };
            }
        }

        /// <summary>
        /// Initializes _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3 member of type MVCViewTableRow
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Element()
        {
            // Row 3 is the entry point for its subtree: one call builds the row, its three cells
            // and their label and select.
            if (this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3 == null)
            {
                // The row field is assigned before any cell is initialized, which is what gives
                // each cell a non-null ParentElement.
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow3",
                    ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable
                };
                // Cells are added in label, field, validation order, and that order is kept in the
                // collection.
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3.Cells = new MVCViewTableCellCollection();
                // The label cell is built first, so the country label exists before the select in
                // cell 2 reads it as its associated label.
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell1Element();
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3.Cells.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell2Element();
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3.Cells.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell3Element();
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3.Cells.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Initializes _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1 member of type MVCViewTableCell
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell1Element()
        {
            // Same pattern as the other cells: the guard makes it build once, then it creates the
            // collection and adds one child.
            if (this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1 == null)
            {
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow3_tdCell1",
                        CssClass = "Label",
                        ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3
                    };
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Run after the cell's field is assigned, so the label's ParentElement is this
                // cell.
                InitializeCountryLabelElement();
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1.ChildElements.Add(this._lblCountryLabel);
            }
        }

        /// <summary>
        /// Initializes _lblCountryLabel member of type MVCViewLabel
        /// </summary>
        public virtual void InitializeCountryLabelElement()
        {
            // Everything below, including the screen code registration, runs at most once per
            // label instance.
            if (this._lblCountryLabel == null)
            {
                // AddIfNew records the screen code in IncludedScreenCodes; the call sits inside
                // the guard, so each label setup reaches it once.
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDossierTemplateEdit");
                // AssociatedElementId links this label by id to the select built in the next cell;
                // the two ids must stay equal.
                this._lblCountryLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.selCountry")
                {
                    Controller = this,
                    Id = "lblCountryLabel",
                    ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1,
                    AssociatedElementId = "selCountry"
                };
                // The label text is set as a plain wrapper holding "Country", the same label used
                // by the node identifier of the select.
                this._lblCountryLabel.Text = new StringValueWrapper("Country");
                // The block runs only when Text is a StringFormatValueWrapper; then its values are
                // exposed to the page as an attribute.
                if (this._lblCountryLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringWrapper = this._lblCountryLabel.Text as StringFormatValueWrapper;
                    // One entry is built per wrapped value, in order; a value with no content
                    // becomes an empty Description, and ComponentId is always empty.
                    foreach (var itemsWrapper in stringWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            ComponentId = string.Empty,
                            Description = itemsWrapper.HasValue ? itemsWrapper.Value : string.Empty
                        });
                    }
                    // JsonHelper serializes the list for use in an HTML attribute and stores it
                    // under data-sentencevalues, replacing any earlier value under that key.
                    this._lblCountryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2 member of type MVCViewTableCell
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell2Element()
        {
            // The field cell for row 3; it holds only the country select.
            if (this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2 == null)
            {
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow3_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3
                    };
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Cell 2 is initialized after cell 1 within the row, so the label field is already
                // set when the select copies it.
                InitializeCountryElement();
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2.ChildElements.Add(this._selCountry);
            }
        }

        /// <summary>
        /// Initializes _selCountry member of type MVCViewSelect
        /// </summary>
        public virtual void InitializeCountryElement()
        {
            // Built once; the option list, the selection and the node identifier are all fixed on
            // the first call.
            if (this._selCountry == null)
            {
                // As for the text box, Title and HelpText share one empty wrapper instance.
                StringValueWrapper titleAndHelpTextAssignment = new StringValueWrapper("");
                // GetLocationRefDataList is called once, when the select is built; the option
                // lambda then maps each item to an option with the description text and code
                // value. Selected is true only when CountryCode has a value equal to the item's
                // code: with CountryCode holding "X" and items coded "W" and "X", only the second
                // is selected.
                this._selCountry = new MVCViewSelect("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.selCountry")
                {
                    Controller = this,
                    Id = "selCountry",
                    Name = "selCountry",
                    ValueNode = () => Model.CurrentAdministrativeDossierTemplate.Value.CountryCode,
                    ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2,
                    HelpText = titleAndHelpTextAssignment,
                    Title = titleAndHelpTextAssignment,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.BottomLeft,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(Model.GetLocationRefDataList(), new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(item => new MVCViewOption()
                    {
                        Text = new StringValueWrapper(item.Value.Description.Value),
                        Value = item.Value.Code,
                        Selected = Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.HasValue && Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.Value.Equals(item.Value.Code.Value)
                    }))
                };
                // When reached through the row 3 initializer, the label already exists here, so
                // the link is set; a direct first call stores null if the label was never built.
                this._selCountry.AssociatedLabel = this._lblCountryLabel;
                // Same three conditions as for Description: the template has a value, the
                // CountryCode node is not null and it is enabled.
                if (Model.CurrentAdministrativeDossierTemplate.HasValue && Model.CurrentAdministrativeDossierTemplate.Value.CountryCode != null && Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier countryCodeElementIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDossierTemplate.Value.CountryCode);
                    countryCodeElementIdentifier.Name = "selCountry";
                    countryCodeElementIdentifier.Label = new StringValueWrapper("Country");
                    countryCodeElementIdentifier.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.selCountry");
                    // The identifier pairs the node with the name "selCountry", the label
                    // "Country" and the select's sentence code.
                    Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.NodeId = countryCodeElementIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3 member of type MVCViewTableCell
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell3Element()
        {
            // The row 3 validation cell is created empty with CssClass "Validation", matching the
            // row 2 validation cell.
            if (this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3 == null)
            {
                this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow3_tdCell3",
                        CssClass = "Validation",
                        ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3
                    };
            }
        }
    }
}
