/*
 * Builds, on the server side, part of a view element tree for a read-only planned acquisition
 * page: a "-" placeholder span shown when the acquisition location is absent, a validation cell in
 * the same row, and a contacts fieldset holding a table whose first row pairs a "Name: " label
 * cell with a value cell. Each Initialize method creates its element only when the backing field
 * is still null. It sets the controller, id, CSS class and parent, and stores the element in its
 * field. It then calls the child initializers and adds the children's fields to its own
 * collection. Children read their parent's field to set ParentElement, so initializers must run
 * from the top of the tree down.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.TabControls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.MvcLib.Windows;
using Fenlalio.CommonLibrary.MvcLib.Navigator;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Statistics;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Web;
using System.Web.Configuration;
using System.ServiceModel;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionModel>
{
    /// <summary>
    /// Read as the parent when the contacts fieldset is created, so it must already be initialized
    /// by then or the fieldset gets a null parent.
    /// </summary>
    protected MVCViewForm _frmForm;
    /// <summary>
    /// Parent of the validation cell; like the next field, it is only read here, never created, so
    /// it has to be set before the dependent initializers run.
    /// </summary>
    protected MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12;
    /// <summary>
    /// Parent cell of the location placeholder span.
    /// </summary>
    protected MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2;
    /// <summary>
    /// Stays null until InitializeLocationNullElement runs; the null check there keeps repeated
    /// calls from replacing an instance that is already in the tree.
    /// </summary>
    protected MVCViewSpan _spnLocationNull;
    protected MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell3;
    protected MVCViewFieldSet _fdsAcquisitionsContactsFieldSet;
    protected MVCViewTable _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable;
    protected MVCViewTableRow _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0;
    protected MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1;
    protected MVCViewLabel _lblContactNameLabel;
    protected MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2;
    protected MVCViewSpan _spnContactName;
    protected MVCViewSpan _spnContactNameNull;
    protected MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3;
    protected MVCViewTableRow _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1;
    protected MVCViewTableRow _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2;

    /// <summary>
    /// Creates the location placeholder once, with its visibility tied to the model, and does not
    /// add it to any child collection itself; only its ParentElement points at row 12, cell 2.
    /// </summary>
    public virtual  void InitializeLocationNullElement()
    {
        if (_spnLocationNull == null)
        {
            // A single wrapper instance is reused for help text, title and text, so all three show
            // the same "-".
            StringValueWrapper _locationNullTextVW = new StringValueWrapper("-");
    	    MVCViewSpan LocationNullElement = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnLocationNull");
    		LocationNullElement.Controller = this;
    		LocationNullElement.Id = "spnLocationNull";
    		// The delegate reads the model each time visibility is queried, not once at creation,
    		// so the span follows whatever model is current when the view renders.
    		LocationNullElement.IsVisible = new DelegateValueWrapper<bool?>(delegate
    		{
    			// Visible only when the location list has no value; once it has one, the span is
    			// hidden and the real value element can show instead.
    			return !Model.AcquisitionLocationList.HasValue;
    		});
    		LocationNullElement.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2;
    		LocationNullElement.HelpText = _locationNullTextVW;
    		LocationNullElement.Title = _locationNullTextVW;
    		LocationNullElement.Text = _locationNullTextVW;
    		_spnLocationNull = LocationNullElement;
            // Runs only when the text wrapper is a StringFormatValueWrapper; it turns each format
            // value into an entry with an empty Attribute and the value's text. For example, two
            // values where the second is unset give two entries, the second with an empty Value.
            if (_spnLocationNull.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var wrapper = _spnLocationNull.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> s in wrapper.Values)
                {
                    sentenceValues.Add(new { Attribute = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
                }
    
                // The list is serialized for safe placement inside an HTML attribute, so client
                // script can read the sentence values from data-sentencevalues.
                _spnLocationNull.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        }
    }

    /// <summary>
    /// Creates the third cell of general-table row 12 with the Validation CSS class; the shown code
    /// only sets its parent and does not add it to a cells collection.
    /// </summary>
    public virtual  void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3Element()
    {
        if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell3 == null)
        {
    	    MVCViewTableCell AcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3Element = new MVCViewTableCell(null);
    		AcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3Element.Controller = this;
    		AcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3Element.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow12_tdCell3";
    		// The Validation class marks this cell for styling, separate from the placeholder cell
    		// before it.
    		AcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3Element.CssClass = "Validation";
    		AcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3Element.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12;
    		_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell3 = AcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3Element;
        }
    }

    /// <summary>
    /// Builds the contacts fieldset and, through the table initializer, its whole subtree in one
    /// call. If the fieldset already exists, nothing runs, so children are never added twice.
    /// </summary>
    public virtual  void InitializeAcquisitionsContactsFieldSetElement()
    {
        if (_fdsAcquisitionsContactsFieldSet == null)
        {
            StringValueWrapper _fdsAcquisitionsContactsFieldSetLegend = new StringValueWrapper("Responsable Contact Information");
    	    MVCViewFieldSet AcquisitionsContactsFieldSetElement = new MVCViewFieldSet("BusinessLine.App.ViewPlannedAcquisition.fdsAcquisitionsContactsFieldSet");
    		AcquisitionsContactsFieldSetElement.Controller = this;
    		AcquisitionsContactsFieldSetElement.Id = "fdsAcquisitionsContactsFieldSet";
    		// Takes the form field as it is at this moment; initializing the form later does not
    		// set this parent afterwards.
    		AcquisitionsContactsFieldSetElement.ParentElement = _frmForm;
    		// The sentence code repeats the key passed to the constructor, so both the element and
    		// its legend resolve from the same entry.
    		AcquisitionsContactsFieldSetElement.SentenceCode = "BusinessLine.App.ViewPlannedAcquisition.fdsAcquisitionsContactsFieldSet";
    		_fdsAcquisitionsContactsFieldSet = AcquisitionsContactsFieldSetElement;
    		_fdsAcquisitionsContactsFieldSet.Legend = _fdsAcquisitionsContactsFieldSetLegend;
    		// The collection has to exist before the Add below; the child initializer only stores
    		// the table in its field and never touches this collection.
    		_fdsAcquisitionsContactsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		// If the table field was already set, for example by calling its initializer before
    		// this fieldset existed, the guard skips creation and the existing table, with its
    		// earlier null parent, is the one added.
    		InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableElement();
            _fdsAcquisitionsContactsFieldSet.ChildElements.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable);
        }
    }

    /// <summary>
    /// Creates the contact table with the Form class and adds rows 0, 1 and 2 in that order; the
    /// order of the Add calls decides the order of the rows.
    /// </summary>
    public virtual  void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableElement()
    {
        if (_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable == null)
        {
    	    MVCViewTable AcquisitionsContactsFieldSetResponsableContactInfoTableElement = new MVCViewTable(null);
    		AcquisitionsContactsFieldSetResponsableContactInfoTableElement.Controller = this;
    		AcquisitionsContactsFieldSetResponsableContactInfoTableElement.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable";
    		AcquisitionsContactsFieldSetResponsableContactInfoTableElement.CssClass = "Form";
    		AcquisitionsContactsFieldSetResponsableContactInfoTableElement.ParentElement = _fdsAcquisitionsContactsFieldSet;
    		_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable = AcquisitionsContactsFieldSetResponsableContactInfoTableElement;
    		// A fresh collection is made only on first creation, because the guard skips this
    		// block on later calls.
    		_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Element();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.ChildElements.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0);
    		// Rows 1 and 2 follow the same pattern: initialize, which fills the field, then add
    		// that field.
    		InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Element();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.ChildElements.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1);
    		InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Element();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.ChildElements.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2);
        }
    }

    /// <summary>
    /// Row 0 keeps its children in a Cells collection, not ChildElements, and fills cells 1, 2 and
    /// 3 in that order.
    /// </summary>
    public virtual  void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Element()
    {
        if (_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0 == null)
        {
    	    MVCViewTableRow AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Element = new MVCViewTableRow(null);
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Element.Controller = this;
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Element.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0";
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Element.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable;
    		_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0 = AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Element;
    		// Cells must be created before any of the three Add calls below, or the first Add
    		// would find no collection.
    		_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells = new MVCViewTableCellCollection();
    		InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1);
    		InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2);
    		InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell3Element();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3);
        }
    }

    /// <summary>
    /// The label cell of row 0, with the Label CSS class, at 35% of the row width.
    /// </summary>
    public virtual  void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element()
    {
        if (_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1 == null)
        {
    	    MVCViewTableCell AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element = new MVCViewTableCell(null);
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element.Controller = this;
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell1";
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element.CssClass = "Label";
    		// Unit parses the "35%" string as a percentage. Together with the 50% value cell, the
    		// two cells take 85% of the row.
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element.Width = new System.Web.UI.WebControls.Unit("35%");
    		// Reads the row field, so this runs correctly only after the row initializer has
    		// stored the row.
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0;
    		_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1 = AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element;
    		// The label is the only child; it is added after its initializer has filled the label
    		// field.
    		_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		InitializeContactNameLabelElement();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.ChildElements.Add(_lblContactNameLabel);
        }
    }

    /// <summary>
    /// Creates the "Name: " label once; the trailing space is part of the text, so it separates the
    /// label from the value next to it.
    /// </summary>
    public virtual  void InitializeContactNameLabelElement()
    {
        if (_lblContactNameLabel == null)
        {
            // One wrapper again serves as help text, title and text, so changing it changes all
            // three.
            StringValueWrapper _ContactNameLabelWrapper = new StringValueWrapper("Name: ");
    	    MVCViewLabel ContactNameLabelElement = new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblContactNameLabel");
    		ContactNameLabelElement.Controller = this;
    		ContactNameLabelElement.Id = "lblContactNameLabel";
    		ContactNameLabelElement.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1;
    		ContactNameLabelElement.HelpText = _ContactNameLabelWrapper;
    		ContactNameLabelElement.Title = _ContactNameLabelWrapper;
    		ContactNameLabelElement.Text = _ContactNameLabelWrapper;
    		_lblContactNameLabel = ContactNameLabelElement;
            // Same sentence-value handling as the location span: it applies only if the text is a
            // format wrapper, and unset values become empty strings.
            if (_lblContactNameLabel.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var wrapper = _lblContactNameLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> s in wrapper.Values)
                {
                    sentenceValues.Add(new { Attribute = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
                }
    
                _lblContactNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        }
    }

    /// <summary>
    /// The value cell, with the Field class at 50% width, holds the contact name span followed by
    /// its null placeholder span, added in that order.
    /// </summary>
    public virtual  void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element()
    {
        if (_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2 == null)
        {
    	    MVCViewTableCell AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element = new MVCViewTableCell(null);
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element.Controller = this;
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell2";
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element.CssClass = "Field";
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element.Width = new System.Web.UI.WebControls.Unit("50%");
    		AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0;
    		_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2 = AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element;
    		_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		// Each span initializer fills its field before the Add that follows it; if a span
    		// field was already set, that existing instance is the one added.
    		InitializeContactNameElement();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2.ChildElements.Add(_spnContactName);
    		InitializeContactNameNullElement();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2.ChildElements.Add(_spnContactNameNull);
        }
    }
}
}
