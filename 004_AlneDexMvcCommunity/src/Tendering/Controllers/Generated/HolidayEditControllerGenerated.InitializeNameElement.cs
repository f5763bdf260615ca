/*
 * Builds, on demand, part of the view element tree for the holiday edit screen: a text box and a
 * text area bound to the edited holiday's Name and Description, their labels, a country label, and
 * the table rows and cells that hold them. Every initializer fills its backing field only while
 * that field is null, so a second call leaves the existing element untouched. Row initializers
 * create the row, give it a fresh cell collection, and then call the cell initializers in order.
 * Each cell initializer builds its cell and then calls the initializer of the element it contains
 * before adding it as a child. Elements copy their ParentElement and AssociatedLabel from fields
 * when they are constructed, so parents and labels must be initialized before the elements that
 * point to them.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Config;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Searching;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.DataPaging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Mvc.Screen;
using System.Collections.Generic;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.MContent.Elements;
using Fenlalio.CommonLibrary.MvcLib.MContent.Interfaces;
using System.Xml.Serialization;
using AlneDex.Archive.Client.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Styles;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts.ServiceManagers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayEditModel>
    {

/// <summary>
/// Creates the Name text box once and, when the edited holiday's Name node is present and enabled,
/// attaches to that node an identifier naming this element, its label text and its sentence code.
/// </summary>
public virtual void InitializeNameElement()
{
    if (_txtName == null)
    {
        // One wrapper object is shared by HelpText and Title below, so both properties start from
        // the same instance.
        var tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        // The constructor string is the same sentence code that the node identifier below carries;
        // MaxLength is 50 here, against 100 for the Description text area.
        _txtName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.HolidayEdit.txtName")
        {
        Controller = this,
        Id = "txtName",
        Name = "Name",
        ValueNode = () => 
        {
        // ValueNode is a lambda, so it re-reads Model.HolidayToEdit each time it is invoked, while
        // Value below is read once when the text box is built; both read HolidayToEdit.Value
        // directly, so this method expects the model to hold a holiday when it runs.
        return Model.HolidayToEdit.Value.Name;
        },
        ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell2,
        HelpText = tooltip,
        Title = tooltip,
        Value = Model.HolidayToEdit.Value.Name,
        MaxLength = 50,
        };
        // The label field is read as it stands now; if the name label has not been initialized
        // yet, the text box keeps a null AssociatedLabel.
        _txtName.AssociatedLabel = _lblNameLabel;
        // The identifier is attached only when all three conditions hold: a holiday is present,
        // its Name node exists and that node is enabled; otherwise NodeId is left as it was.
        if(Model.HolidayToEdit.HasValue && Model.HolidayToEdit.Value.Name != null && Model.HolidayToEdit.Value.Name.IsEnabled)
        {
        // Name, Label and SentenceCode repeat the element Id, the visible label text and the
        // constructor's sentence code, so the identifier describes this exact text box.
        var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.HolidayToEdit.Value.Name)
        {
        Name = "txtName",
        Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name"),
        SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.HolidayEdit.txtName"),
        };
        // The identifier is stored on the model node itself rather than on the text box.
        Model.HolidayToEdit.Value.Name.NodeId = identifier;
        }
    }
}
#region Row Groups
/// <summary>
/// Builds row 1's third cell, styled "Validation" and given no children; its ParentElement is read
/// from the row 1 field, which must already be set for the link to be non-null.
/// </summary>
public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow1Cell3Element()
{
    if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell3 == null)
    {
        _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        {
        Controller = this,
        Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow1_tdCell3",
        CssClass = "Validation",
        ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1,
        };
    }
}
/// <summary>
/// Builds row 2 of the identification table. The row field is assigned before any cell initializer
/// runs because each of its cells reads that field as its ParentElement.
/// </summary>
public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow2Element()
{
if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2 == null)
{
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
    {
    Controller = this,
    Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow2",
    ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable,
    };
    // The cell collection is created only on first build; because of the null guard, the cells are
    // never added a second time.
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
    // Cells are added in the order label, field, validation, matching the "Label", "Field" and
    // "Validation" classes of Cell1, Cell2 and Cell3.
    InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow2Cell1Element();
    // Each Add follows its initializer, so the field it reads is already filled; if the cell
    // existed before, the initializer returns without change and that same instance is added.
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell1);
    InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow2Cell2Element();
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell2);
    InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow2Cell3Element();
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell3);
}
}
/// <summary>
/// Label cell of row 2; the cell field is assigned before InitializeDescriptionLabelElement runs so
/// that the label's ParentElement points at it.
/// </summary>
public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow2Cell1Element()
{
    if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell1 == null)
    {
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
    {
        Controller = this,
        Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow2_tdCell1",
        CssClass = "Label",
        ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2,
    };
    // A fresh child collection is created here, and the description label is its only entry.
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
    InitializeDescriptionLabelElement();
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell1.ChildElements.Add(_lblDescriptionLabel);
    }
}
/// <summary>
/// Creates the Description label once, pointing by Id at the text area "txaDescription", and
/// registers the holiday edit screen code in IncludedScreenCodes before building it.
/// </summary>
public virtual void InitializeDescriptionLabelElement()
{
    if (_lblDescriptionLabel == null)
    {
        IncludedScreenCodes.AddIfNew("Community.Tendering.HolidayEdit");
        _lblDescriptionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.HolidayEdit.txaDescription")
        {
        Controller = this,
        Id = "lblDescriptionLabel",
        ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell1,
        AssociatedElementId = "txaDescription",
        };
        _lblDescriptionLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
        // Text was just set to a StringValueWrapper, so this branch runs only if that instance is
        // also a StringFormatValueWrapper; inside it, the wrapper's Values become the
        // data-sentencevalues attribute.
        if (_lblDescriptionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
            var l = new List<Object>();
            var valuesWrapper = _lblDescriptionLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            foreach (var text in valuesWrapper.Values)
            {
                // Each value becomes an object with an empty BlocKey and its text, or an empty
                // string when it has none; for two values, one holding "Holiday" and one without a
                // value, the list holds {BlocKey: "", DefaultText: "Holiday"} then {BlocKey: "",
                // DefaultText: ""}.
                l.Add(new { BlocKey = string.Empty, DefaultText = text.HasValue ? text.Value : string.Empty });
            }
            // The attribute is written only inside this branch, so a label whose Text is not a
            // format wrapper carries no data-sentencevalues attribute.
            _lblDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(l);
        }
    }
}
/// <summary>
/// Field cell of row 2; the cell field is assigned before InitializeDescriptionElement runs so that
/// the text area's ParentElement points at it.
/// </summary>
public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow2Cell2Element()
{
    if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell2 == null)
    {
        _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        {
        Controller = this,
        Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow2_tdCell2",
        CssClass = "Field",
        ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2,
        };
        _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        InitializeDescriptionElement();
        _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell2.ChildElements.Add(_txaDescription);
    }
}
/// <summary>
/// Mirrors the Name text box for Description using a text area: a shared tooltip wrapper, a
/// MaxLength of 100, and a node identifier attached only when the Description node is present and
/// enabled.
/// </summary>
public virtual void InitializeDescriptionElement()
{
    if (_txaDescription == null)
    {
        var tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        // Unlike the Name text box, whose Name is the model property name, Name here equals the Id
        // "txaDescription".
        _txaDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("Community.Tendering.HolidayEdit.txaDescription")
        {
        Controller = this,
        Id = "txaDescription",
        Name = "txaDescription",
        ValueNode = () => 
        {
        // As with Name, ValueNode re-reads the model on each call while Value below captures the
        // current Description once.
        return Model.HolidayToEdit.Value.Description;
        },
        ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell2,
        HelpText = tooltip,
        Title = tooltip,
        Value = Model.HolidayToEdit.Value.Description,
        MaxLength = 100,
        };
        // When row 2 is built through its row initializer, Cell1 and with it the description label
        // are initialized before Cell2, so this field is already set here; calling this method on
        // its own earlier leaves AssociatedLabel null.
        _txaDescription.AssociatedLabel = _lblDescriptionLabel;
        // Same three conditions as for Name: a holiday present, a non-null Description node, and
        // that node enabled.
        if(Model.HolidayToEdit.HasValue && Model.HolidayToEdit.Value.Description != null && Model.HolidayToEdit.Value.Description.IsEnabled)
        {
        var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.HolidayToEdit.Value.Description)
        {
        Name = "txaDescription",
        Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description"),
        SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.HolidayEdit.txaDescription"),
        };
        // The identifier is stored on the Description model node, not on the text area.
        Model.HolidayToEdit.Value.Description.NodeId = identifier;
        }
    }
}
/// <summary>
/// Builds row 2's third cell, styled "Validation" with no children, parented to the row 2 field set
/// just before it is called.
/// </summary>
public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow2Cell3Element()
{
    if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell3 == null)
    {
        _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        {
        Controller = this,
        Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow2_tdCell3",
        CssClass = "Validation",
        ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2,
        };
    }
}
/// <summary>
/// Row 3 repeats row 2's construction with its own three cells; the row field is set first so each
/// cell can use it as its parent.
/// </summary>
public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow3Element()
{
if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3 == null)
{
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
    {
    Controller = this,
    Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow3",
    ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable,
    };
    // As in row 2, the cell collection is created once under the null guard, so a repeated call
    // adds no cells.
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
    InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow3Cell1Element();
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell1);
    InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow3Cell2Element();
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell2);
    InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow3Cell3Element();
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell3);
}
}
/// <summary>
/// Label cell of row 3; it is assigned before InitializeCountryLabelElement runs so that the
/// country label's ParentElement points at it.
/// </summary>
public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow3Cell1Element()
{
    if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell1 == null)
    {
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
    {
        Controller = this,
        Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow3_tdCell1",
        CssClass = "Label",
        ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3,
    };
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
    InitializeCountryLabelElement();
    _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell1.ChildElements.Add(_lblCountryLabel);
    }
}
/// <summary>
/// Creates the country label once, targeting the element Id "selCountry"; the same format-wrapper
/// branch as for the Description label follows its Text assignment.
/// </summary>
public virtual void InitializeCountryLabelElement()
{
    if (_lblCountryLabel == null)
    {
        // The country and description labels pass the same screen code; AddIfNew is called each
        // time either label is first built.
        IncludedScreenCodes.AddIfNew("Community.Tendering.HolidayEdit");
        _lblCountryLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.HolidayEdit.selCountry")
        {
        Controller = this,
        Id = "lblCountryLabel",
        ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell1,
        AssociatedElementId = "selCountry",
        };
        _lblCountryLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Country");
        // Runs only if the StringValueWrapper assigned above is also a StringFormatValueWrapper,
        // and then writes data-sentencevalues exactly as for the Description label.
        if (_lblCountryLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
            var l = new List<Object>();
            var valuesWrapper = _lblCountryLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            foreach (var text in valuesWrapper.Values)
            {
                l.Add(new { BlocKey = string.Empty, DefaultText = text.HasValue ? text.Value : string.Empty });
            }
            _lblCountryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(l);
        }
    }
}
#endregion
    }
}
