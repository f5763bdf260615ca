/*
 * Builds part of a company identification form as a tree of view elements: a third validation cell
 * for row 2, the company VAT text box, row 3 with its label, field and validation cells, and row
 * 4. Each Initialize method creates its element only while its backing field is null, then sets
 * Controller, Id, style and parent, and stores the element in that field. Rows and cells then call
 * their children's initializers in order and add the resulting fields to their own collections.
 * Parents are taken from fields, so a parent must be stored before its children are built. Text
 * boxes bind to values under Model.Company and, when those values exist and are enabled, give them
 * a node identifier that carries the box name, label text and sentence code.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;


using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ControllerServices;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Expressions.ExecutableExpressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.FileStorage;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Converters;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
{			

/// <summary>
/// Creates the VAT text box once and returns at once on later calls, so the element and any node
/// identifier set on the model are built a single time per controller instance.
/// </summary>
public virtual void InitializeCompanyVatElement() {
    if (_txtCompanyVat == null)
    {
        var helpTextWrapper = new StringValueWrapper("");// we don't support generating tooltips from locale resource files at the moment
        // The constructor argument follows the same sentence code pattern used for the label
        // below, with the element name in place of the label name.
        var newTxtCompanyVat = new MVCViewTextBox("BusinessLine.Tendering.CompanyCreateWithoutResponsible.txtCompanyVat");
        // The ValueNode lambda reads Model.Company.Value.VAT again each time it is invoked, while
        // Value takes the wrapper present at creation. The box sits in row 2, cell 2 and accepts
        // at most 100 characters.
        newTxtCompanyVat.Controller = this;
        (newTxtCompanyVat as MVCViewElement).Id = "txtCompanyVat";
        (newTxtCompanyVat as MVCViewNamedElement).Name = "txtCompanyVat";
        (newTxtCompanyVat as MVCViewElement).ValueNode = () => { return  Model.Company.Value.VAT; };
        (newTxtCompanyVat as MVCViewElement).ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell2;
        (newTxtCompanyVat as MVCViewElement).HelpText = helpTextWrapper;
        (newTxtCompanyVat as MVCViewElement).Title = helpTextWrapper;
        (newTxtCompanyVat as MVCViewTextBoxBase<IValueWrapper<string>>).Value = Model.Company.Value.VAT;
        (newTxtCompanyVat as MVCViewTextBoxBase).MaxLength = 100;
        // The field is stored before the label link and node identifier are set, so anything
        // reached from these later steps already sees the finished element.
        _txtCompanyVat = newTxtCompanyVat;
        // The VAT label is not created here, so this link holds whatever _lblVATGen contains now
        // and is null unless that label was initialized earlier.
        _txtCompanyVat.AssociatedLabel = this._lblVATGen; 
        // The checks short-circuit left to right, so Value is read only after HasValue. If the VAT
        // value is null or not enabled, no NodeId is assigned and the model keeps whatever it had.
        if (Model.Company.HasValue && Model.Company.Value.VAT != null && Model.Company.Value.VAT.IsEnabled)
        {
            // The identifier reuses the text box name "txtCompanyVat" and the label's sentence
            // code, which ties the model value to both the input and its caption.
            var nodeId = new MVCViewElementNodeIdentifier(Model.Company.Value.VAT);
            nodeId.Name = "txtCompanyVat";
            nodeId.Label = new StringValueWrapper("Fiscal ID");
            nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblVATGen");
            
            Model.Company.Value.VAT.NodeId = nodeId;
        }
    }
}
/// <summary>
/// Builds the third cell of row 2 as an empty cell with the "Validation" class and no child
/// elements.
/// </summary>
public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow2Cell3Element() {
    if (_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3 == null)
    {
        
        var newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3 = new MVCViewTableCell(null);
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3.Controller = this;
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3.Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow2_tdCell3";
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3.CssClass = "Validation";
        // The parent is read from the row 2 field, so this cell has a parent only if that row was
        // stored before this call.
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3.ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2;
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3 = newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3;
    }
}
/// <summary>
/// Builds row 3, which holds the company name label, the company name text box and an empty
/// validation cell.
/// </summary>
public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow3Element() {
    if (_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3 == null)
    {
        
        var newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3 = new MVCViewTableRow(null);
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3.Controller = this;
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3.Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow3";
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3.ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTable;
        // The row is stored in its field before its cells are built, because each cell initializer
        // reads this field for its ParentElement.
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3 = newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3;
        // A fresh collection is filled in the order cell 1, cell 2, cell 3. Each cell is added
        // once per row creation because this body runs only while the row field is null.
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3.Cells = new MVCViewTableCellCollection();
        // Building cell 1 first also creates the company name label, so it already exists when the
        // text box in cell 2 links to it.
        this.InitializeCompanyIdentificationAreaCompanyIdentificationTableRow3Cell1Element();
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3.Cells.Add(_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1);
        this.InitializeCompanyIdentificationAreaCompanyIdentificationTableRow3Cell2Element();
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3.Cells.Add(_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2);
        this.InitializeCompanyIdentificationAreaCompanyIdentificationTableRow3Cell3Element();
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3.Cells.Add(_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3);
    }
}
/// <summary>
/// Cell 1 has the "Label" class and contains only the company name label.
/// </summary>
public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow3Cell1Element() {
    if (_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1 == null)
    {
        
        var newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1 = new MVCViewTableCell(null);
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1.Controller = this;
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1.Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow3_tdCell1";
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1.CssClass = "Label";
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1.ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3;
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1 = newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1;
        // The child collection is created before the label initializer runs so the label can be
        // added right after it is built.
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeCompanyNameGenElement();
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1.ChildElements.Add(_lblCompanyNameGen); 
    }
}
/// <summary>
/// Creates the company name label once. It points at the text box through its Id, and the text box
/// points back at this label.
/// </summary>
public virtual void InitializeCompanyNameGenElement() {
    if (_lblCompanyNameGen == null)
    {
        //we don't support generating tootips from locale resource file at the moment
        var helpTextWrapper = new StringValueWrapper("Company Name");
        // The string passed to the constructor is the same value later used as the text box node
        // identifier's SentenceCode.
        var newLblCompanyNameGen = new MVCViewLabel("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblCompanyNameGen");
        newLblCompanyNameGen.Controller = this;
        newLblCompanyNameGen.Id = "lblCompanyNameGen";
        newLblCompanyNameGen.ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1;
        newLblCompanyNameGen.HelpText = helpTextWrapper;
        newLblCompanyNameGen.Title = helpTextWrapper;
        // One wrapper object supplies help text, title and visible text, so all three show
        // "Company Name".
        newLblCompanyNameGen.Text = helpTextWrapper;
        // The id must match the Id given to the company name text box, "txtCompanyName", or the
        // label points at no element.
        newLblCompanyNameGen.AssociatedElementId = "txtCompanyName";
        _lblCompanyNameGen = newLblCompanyNameGen;
        // This branch runs only when Text is a StringFormatValueWrapper. It passes the format
        // values to the page as a serialized data-sentencevalues attribute.
        if (_lblCompanyNameGen.Text is StringFormatValueWrapper)
		{
		// Each format value becomes a pair with an empty key, and a missing value becomes an empty
		// string. For example, values "A" and one without a value give [("", "A"), ("", "")].
		var values = new List<object>();
		var localizableStringValue = _lblCompanyNameGen.Text as StringFormatValueWrapper;
		foreach( var formatValue in localizableStringValue.Values)
		{
		 values.Add(new KeyValuePair<string, string>(string.Empty, formatValue.HasValue ? formatValue.Value : string.Empty));
		}
		_lblCompanyNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
   	       }		

    }
}
/// <summary>
/// Cell 2 has the "Field" class and contains only the company name text box.
/// </summary>
public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow3Cell2Element() {
    if (_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2 == null)
    {
        
        var newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2 = new MVCViewTableCell(null);
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2.Controller = this;
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2.Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow3_tdCell2";
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2.CssClass = "Field";
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2.ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3;
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2 = newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2;
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The text box initializer reads this cell's field as its parent, which is why the cell is
        // stored before the call.
        this.InitializeCompanyNameElement();
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2.ChildElements.Add(_txtCompanyName); 
    }
}
/// <summary>
/// Builds the company name text box the same way as the VAT box but with a 150 character limit. It
/// binds to Model.Company.Value.Name.
/// </summary>
public virtual void InitializeCompanyNameElement() {
    if (_txtCompanyName == null)
    {
        var helpTextWrapper = new StringValueWrapper("");// we don't support generating tooltips from locale resource files at the moment
        // Value and ValueNode below both read Model.Company.Value.Name, one once at creation and
        // the other each time the lambda runs.
        var newTxtCompanyName = new MVCViewTextBox("BusinessLine.Tendering.CompanyCreateWithoutResponsible.txtCompanyName");
        newTxtCompanyName.Controller = this;
        (newTxtCompanyName as MVCViewElement).Id = "txtCompanyName";
        (newTxtCompanyName as MVCViewNamedElement).Name = "txtCompanyName";
        (newTxtCompanyName as MVCViewElement).ValueNode = () => { return  Model.Company.Value.Name; };
        (newTxtCompanyName as MVCViewElement).ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2;
        (newTxtCompanyName as MVCViewElement).HelpText = helpTextWrapper;
        (newTxtCompanyName as MVCViewElement).Title = helpTextWrapper;
        (newTxtCompanyName as MVCViewTextBoxBase<IValueWrapper<string>>).Value = Model.Company.Value.Name;
        (newTxtCompanyName as MVCViewTextBoxBase).MaxLength = 150;
        _txtCompanyName = newTxtCompanyName;
        // When row 3 builds its cells in order, the label was created in cell 1, so this link is
        // set. If this method is called on its own first, the link stays null.
        _txtCompanyName.AssociatedLabel = this._lblCompanyNameGen; 
        // As with VAT, the node identifier is attached only for an existing, non-null and enabled
        // Name value.
        if (Model.Company.HasValue && Model.Company.Value.Name != null && Model.Company.Value.Name.IsEnabled)
        {
            var nodeId = new MVCViewElementNodeIdentifier(Model.Company.Value.Name);
            nodeId.Name = "txtCompanyName";
            // The label text here matches the label's visible text, "Company Name", and the
            // sentence code matches the label's constructor key.
            nodeId.Label = new StringValueWrapper("Company Name");
            nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblCompanyNameGen");
            
            Model.Company.Value.Name.NodeId = nodeId;
        }
    }
}
/// <summary>
/// Builds the third cell of row 3 as an empty "Validation" cell with no children, like the row 2
/// validation cell.
/// </summary>
public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow3Cell3Element() {
    if (_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3 == null)
    {
        
        var newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3 = new MVCViewTableCell(null);
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3.Controller = this;
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3.Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow3_tdCell3";
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3.CssClass = "Validation";
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3.ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3;
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3 = newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3;
    }
}
/// <summary>
/// Builds row 4 in the same pattern as row 3: the row is stored first, then three cells are
/// initialized and added in order.
/// </summary>
public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow4Element() {
    if (_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4 == null)
    {
        
        var newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4 = new MVCViewTableRow(null);
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4.Controller = this;
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4.Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow4";
        newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4.ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTable;
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4 = newFdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4;
        // The row is already stored, so each cell initializer called below can use it as its
        // parent.
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4.Cells = new MVCViewTableCellCollection();
        this.InitializeCompanyIdentificationAreaCompanyIdentificationTableRow4Cell1Element();
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4.Cells.Add(_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell1);
        this.InitializeCompanyIdentificationAreaCompanyIdentificationTableRow4Cell2Element();
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4.Cells.Add(_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell2);
        this.InitializeCompanyIdentificationAreaCompanyIdentificationTableRow4Cell3Element();
        _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4.Cells.Add(_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell3);
    }
}}}
