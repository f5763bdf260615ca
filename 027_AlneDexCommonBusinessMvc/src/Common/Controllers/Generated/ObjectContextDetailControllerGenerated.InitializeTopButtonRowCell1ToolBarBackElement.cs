/*
 * Builds, on demand, part of the view element tree for an object context detail page: a Back link
 * in the top toolbar, a General Information field set, and the row and cell that hold a Context
 * Condition field set. The General Information field set holds a table row with label, text box
 * and validation cells. Each Initialize method creates its element only while its backing field is
 * null, sets Controller, Id and ParentElement, then calls its children's initializers and adds the
 * resulting fields to its ChildElements or Cells collection. A child copies its ParentElement from
 * the parent's field, so each method assigns its own field before descending to its children.
 * Model is read in two places: the text box takes Model.MetaObjectContext.Value.Name, and the Back
 * link later redirects to Model.PreviousContextUrl.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ActionResults.StreamResult;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visibility;
using Fenlalio.CommonLibrary.MvcLib.PrintUtil;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Providers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Home.Models;
using AlneDex.CommonBusiness.Mvc.Common.Configurations.Models;
using AlneDex.CommonBusiness.Mvc.Common.Currency.Models;
using AlneDex.CommonBusiness.Mvc.Common.Localisation.Models;
using AlneDex.CommonBusiness.Mvc.Common.MachineTypes.Models;
using AlneDex.CommonBusiness.Mvc.Common.MachineTypes.Item.Models;
using AlneDex.CommonBusiness.Mvc.Common.MachineTypes.Item.Unspsc.Models;
using AlneDex.CommonBusiness.Mvc.Common.MailTypes.Models;
using AlneDex.CommonBusiness.Mvc.Common.MetaStructures.Models;
using AlneDex.CommonBusiness.Mvc.Common.Metamodels.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models.Home;
using AlneDex.CommonBusiness.Mvc.Common.Nationalities.Models;
using AlneDex.CommonBusiness.Mvc.Common.Nationalities.Item.Models;
using AlneDex.CommonBusiness.Mvc.Common.Preferences.Models;
using AlneDex.CommonBusiness.Mvc.Common.Results.Compare.Models;
using AlneDex.CommonBusiness.Mvc.Common.Search.Models;
using AlneDex.CommonBusiness.Mvc.Common.Users.Models;
using AlneDex.CommonBusiness.Mvc.Common.User.Item.Models;
using Fenlalio.CommonLibrary.MvcBase.Mvc.Common.Controllers.Generated;
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextDetailControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextDetailModel>{
/// <summary>
/// Creates the Back link of the top toolbar and wires its click to a redirect;
/// _trTopButtonRowTdCell1TbToolBar is copied into ParentElement here, so if that field is still
/// null, the link's parent stays null.
/// </summary>
public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
{
    // The null guard makes repeat calls do nothing, so OnClick never receives a second redirect
    // trigger from this method.
    if(_trTopButtonRowTdCell1TbToolBarLnkBack == null)
    {
        // One wrapper instance is shared by HelpText and Title, so both show the same "Back"
        // string; Text gets its own list of wrappers.
        var @MVCViewLink1StringValueWrapper = new StringValueWrapper("Back");
        // The constructor takes a dotted key; Id joins the parent chain with underscores (row,
        // cell, toolbar, link). OpenInNewWindow is a delegate read on demand, and it always
        // returns false.
        _trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("CommonBusiness.Common.ObjectContextDetail.nullBrowser")
                    {
                        Controller = this,
                        Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack",
                        CssClass = "LinkBack",
                        ParentElement = _trTopButtonRowTdCell1TbToolBar,
                        HelpText = MVCViewLink1StringValueWrapper,
                        Title = MVCViewLink1StringValueWrapper,
                        Text = new StringBuilderValueWrapper
                            {
                                Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>
                                {
                                    new StringValueWrapper("Back")
                                } 
                            },
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                    };

        // Sentence values are written to the element only when Text is a StringFormatValueWrapper;
        // for any other wrapper type, no data-sentencevalues attribute is set.
        if (_trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
        {
            var sentenceValues = new List<object>();
            var stringFormatWrapper = (_trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper);
            foreach (var wrapper in stringFormatWrapper.Values)
            {
                // Each part becomes an object with an empty Key and its Value, or an empty string
                // when the wrapper has no value; two parts with the second unset give two entries,
                // the second with Value "".
                sentenceValues.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
            }
            // Assigning by key replaces any earlier data-sentencevalues entry, and the helper
            // shapes the JSON for use inside an HTML attribute.
            _trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        } 
        // The Referer lambda is not run here, so Model is not read at build time; the link follows
        // whatever Model.PreviousContextUrl holds when the trigger evaluates it.
        _trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this, 
                    Referer = () => Model.PreviousContextUrl
                });
    }
}
//@cond
public virtual void InitializeMainFormMainTableGeneralInformationRowElement()
{
    // Builds the General Information row of the main table; it takes _frmMainFormTblMainTable as
    // its parent, so that table field needs to be assigned first for the link to be non-null.
    if(_frmMainFormTblMainTableTrGeneralInformationRow== null)
    {
        _frmMainFormTblMainTableTrGeneralInformationRow= new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trGeneralInformationRow",
                    ParentElement = _frmMainFormTblMainTable
                };

        // The row field is already assigned when the cell initializer runs next, so the cell picks
        // up this row as its ParentElement.
        _frmMainFormTblMainTableTrGeneralInformationRow.Cells = new MVCViewTableCellCollection();
        InitializeMainFormMainTableGeneralInformationRowCell1Element();
        // If the cell was built by an earlier direct call, that existing instance is added here,
        // keeping the parent it received then.
        _frmMainFormTblMainTableTrGeneralInformationRow.Cells.Add(_frmMainFormTblMainTableTrGeneralInformationRowTdCell1);
    }
}

/// <summary>
/// Creates the only cell of the General Information row and nests the General Information field set
/// inside it.
/// </summary>
public virtual void InitializeMainFormMainTableGeneralInformationRowCell1Element()
{
    if(_frmMainFormTblMainTableTrGeneralInformationRowTdCell1== null)
    {
        _frmMainFormTblMainTableTrGeneralInformationRowTdCell1= new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trGeneralInformationRow_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrGeneralInformationRow
                };

        _frmMainFormTblMainTableTrGeneralInformationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The field set initializer reads this cell's field for its parent, which is why the cell
        // is assigned before this call.
        InitializeFormFieldSetP2GenElement();
        _frmMainFormTblMainTableTrGeneralInformationRowTdCell1.ChildElements.Add(_fdsFormFieldSetP2Gen);
    }
}

    /// <summary>
    /// Creates the General Information field set, placed in the row's first cell.
    /// </summary>
    public virtual void InitializeFormFieldSetP2GenElement()
{
    if(_fdsFormFieldSetP2Gen== null)
    {
        // HelpText, Title and Legend share this single wrapper, so all three carry "General
        // Information".
        var MVCViewFieldSet2StringValueWrapper = new StringValueWrapper("General Information");
        // SentenceCode is the constructor key with ".ScreenElementHelpText" appended, the same
        // pattern as the Context Condition field set.
        _fdsFormFieldSetP2Gen= new MVCViewFieldSet("CommonBusiness.Common.ObjectContextDetail.fdsFormFieldSetP2Gen")
            {
                Controller = this,
                Id = "fdsFormFieldSetP2Gen",
                ParentElement = _frmMainFormTblMainTableTrGeneralInformationRowTdCell1,
                HelpText = MVCViewFieldSet2StringValueWrapper,
                Title = MVCViewFieldSet2StringValueWrapper,
                Legend = MVCViewFieldSet2StringValueWrapper,
                SentenceCode = "CommonBusiness.Common.ObjectContextDetail.fdsFormFieldSetP2Gen.ScreenElementHelpText"
            };

        _fdsFormFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeFormFieldSetP2GenTab2Element();
        // The field set gets exactly one child, the form table built just before.
        _fdsFormFieldSetP2Gen.ChildElements.Add(_fdsFormFieldSetP2GenTblTab2);
    }
}

    /// <summary>
    /// Creates the table inside the General Information field set, styled with CssClass "Form" and
    /// holding one row.
    /// </summary>
    public virtual void InitializeFormFieldSetP2GenTab2Element()
{
    if(_fdsFormFieldSetP2GenTblTab2== null)
    {
        _fdsFormFieldSetP2GenTblTab2= new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblTab2",
                    CssClass = "Form",
                    ParentElement = _fdsFormFieldSetP2Gen
                };

        _fdsFormFieldSetP2GenTblTab2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeFormFieldSetP2GenTab2Row1Element();
        _fdsFormFieldSetP2GenTblTab2.ChildElements.Add(_fdsFormFieldSetP2GenTblTab2TrRow1);
    }
}

    /// <summary>
    /// Row1 is the row holding the context name label, input and validation cell.
    /// </summary>
    public virtual void InitializeFormFieldSetP2GenTab2Row1Element()
{
    if(_fdsFormFieldSetP2GenTblTab2TrRow1== null)
    {
        _fdsFormFieldSetP2GenTblTab2TrRow1= new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblTab2_trRow1",
                    ParentElement = _fdsFormFieldSetP2GenTblTab2
                };

        _fdsFormFieldSetP2GenTblTab2TrRow1.Cells = new MVCViewTableCellCollection();
        // Cells are added in fixed order: label (Cell1), field (Cell2), validation (Cell3).
        // Reordering these call pairs changes their order in Cells.
        InitializeFormFieldSetP2GenTab2Row1Cell1Element();
        _fdsFormFieldSetP2GenTblTab2TrRow1.Cells.Add(_fdsFormFieldSetP2GenTblTab2TrRow1TdCell1);

        InitializeFormFieldSetP2GenTab2Row1Cell2Element();
        _fdsFormFieldSetP2GenTblTab2TrRow1.Cells.Add(_fdsFormFieldSetP2GenTblTab2TrRow1TdCell2);

        InitializeFormFieldSetP2GenTab2Row1Cell3Element();
        _fdsFormFieldSetP2GenTblTab2TrRow1.Cells.Add(_fdsFormFieldSetP2GenTblTab2TrRow1TdCell3);
    }
}

    /// <summary>
    /// Label cell, CssClass "Label", whose only child is the "Context Name:" label.
    /// </summary>
    public virtual void InitializeFormFieldSetP2GenTab2Row1Cell1Element()
{
    if(_fdsFormFieldSetP2GenTblTab2TrRow1TdCell1== null)
    {
        _fdsFormFieldSetP2GenTblTab2TrRow1TdCell1= new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblTab2_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsFormFieldSetP2GenTblTab2TrRow1
                };

        _fdsFormFieldSetP2GenTblTab2TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeContextNameGenElement();
        _fdsFormFieldSetP2GenTblTab2TrRow1TdCell1.ChildElements.Add(_lblContextNameGen);
    }
}

    /// <summary>
    /// Creates the "Context Name:" label; HelpText, Title and Text all point to one wrapper
    /// instance.
    /// </summary>
    public virtual void InitializeContextNameGenElement()
{
    if(_lblContextNameGen== null)
    {
        var MVCViewLabel2StringValueWrapper = new StringValueWrapper("Context Name:");
        _lblContextNameGen= new MVCViewLabel("CommonBusiness.Common.ObjectContextDetail.lblContextNameGen")
            {
                Controller = this,
                Id = "lblContextNameGen",
                ParentElement = _fdsFormFieldSetP2GenTblTab2TrRow1TdCell1,
                HelpText = MVCViewLabel2StringValueWrapper,
                Title = MVCViewLabel2StringValueWrapper,
                Text = MVCViewLabel2StringValueWrapper
            };

      // Same sentence-value export as the Back link, applied to the label's Text wrapper.
      if (_lblContextNameGen.Text is StringFormatValueWrapper)
      {
      var sentenceValues = new List<object>();
      var stringFormatWrapper = (_lblContextNameGen.Text as StringFormatValueWrapper);
      foreach (var wrapper in stringFormatWrapper.Values)
      {
          sentenceValues.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
      }
      _lblContextNameGen.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
      }
         }
}

    /// <summary>
    /// Field cell, CssClass "Field", whose only child is the context name text box.
    /// </summary>
    public virtual void InitializeFormFieldSetP2GenTab2Row1Cell2Element()
{
    if(_fdsFormFieldSetP2GenTblTab2TrRow1TdCell2== null)
    {
        _fdsFormFieldSetP2GenTblTab2TrRow1TdCell2= new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblTab2_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsFormFieldSetP2GenTblTab2TrRow1
                };

        _fdsFormFieldSetP2GenTblTab2TrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeContextNameTetxGenElement();
        _fdsFormFieldSetP2GenTblTab2TrRow1TdCell2.ChildElements.Add(_txtContextNameTetxGen);
    }
}

    /// <summary>
    /// Creates the text box that edits the context's Name node.
    /// </summary>
    public virtual void InitializeContextNameTetxGenElement()
{
    if(_txtContextNameTetxGen== null)
    {
        // HelpText and Title share this wrapper holding an empty string.
        var @MVCViewTextBox3StringValueWrapper = new StringValueWrapper("");
        // ValueNode is a lambda resolved later, while Value reads
        // Model.MetaObjectContext.Value.Name right away, during initialization; MaxLength caps
        // input at 300 characters.
        _txtContextNameTetxGen= new MVCViewTextBox("CommonBusiness.Common.ObjectContextDetail.txtContextNameTetxGen")
                {
                    Controller = this,
                    Id = "txtContextNameTetxGen",
                    Name = "txtContextNameTetxGen",
                    ValueNode = () => Model.MetaObjectContext.Value.Name,
                    ParentElement = _fdsFormFieldSetP2GenTblTab2TrRow1TdCell2,
                    HelpText = MVCViewTextBox3StringValueWrapper,
                    Title = MVCViewTextBox3StringValueWrapper,
                    Value = Model.MetaObjectContext.Value.Name,
                    MaxLength = 300
                };

        // The node id is attached only when the context has a value, its Name node is not null and
        // that node is enabled; otherwise NodeId is left untouched.
        if(Model.MetaObjectContext.HasValue && !ReferenceEquals(Model.MetaObjectContext.Value.Name, null) && Model.MetaObjectContext.Value.Name.IsEnabled)
        {
            // The identifier wraps the Name node and gets the name "txtContextNameTetxGen", the
            // same string as the text box's Id and Name, so the model node and the control share
            // one name.
            var controlId = new MVCViewElementNodeIdentifier(Model.MetaObjectContext.Value.Name);
                    controlId.Name = "txtContextNameTetxGen";
                    Model.MetaObjectContext.Value.Name.NodeId = controlId;
        }
    }
}

    /// <summary>
    /// Validation cell, CssClass "Validation", attached to Row1; this method gives it no
    /// ChildElements collection.
    /// </summary>
    public virtual void InitializeFormFieldSetP2GenTab2Row1Cell3Element()
{
    if(_fdsFormFieldSetP2GenTblTab2TrRow1TdCell3== null)
    {
        _fdsFormFieldSetP2GenTblTab2TrRow1TdCell3= new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblTab2_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsFormFieldSetP2GenTblTab2TrRow1
                };

    }
}

    /// <summary>
    /// Builds the Context Rules row of the main table, also parented to _frmMainFormTblMainTable,
    /// with a single cell.
    /// </summary>
    public virtual void InitializeMainFormMainTableContextRulesRowElement()
{
    if(_frmMainFormTblMainTableTrContextRulesRow== null)
    {
        _frmMainFormTblMainTableTrContextRulesRow= new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trContextRulesRow",
                    ParentElement = _frmMainFormTblMainTable
                };

        _frmMainFormTblMainTableTrContextRulesRow.Cells = new MVCViewTableCellCollection();
        InitializeMainFormMainTableContextRulesRowCell1Element();
        _frmMainFormTblMainTableTrContextRulesRow.Cells.Add(_frmMainFormTblMainTableTrContextRulesRowTdCell1);
    }
}

/// <summary>
/// Creates the only cell of the Context Rules row and places the Context Condition field set inside
/// it.
/// </summary>
public virtual void InitializeMainFormMainTableContextRulesRowCell1Element()
{
    if(_frmMainFormTblMainTableTrContextRulesRowTdCell1== null)
    {
        _frmMainFormTblMainTableTrContextRulesRowTdCell1= new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trContextRulesRow_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrContextRulesRow
                };

        _frmMainFormTblMainTableTrContextRulesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeFieldSetP2GenElement();
        _frmMainFormTblMainTableTrContextRulesRowTdCell1.ChildElements.Add(_fdsFieldSetP2Gen);
    }
}

    /// <summary>
    /// Creates the Context Condition field set. HelpText, Title and Legend share the "Context
    /// Condition" wrapper. After _fdsFieldSetP2GenTblTab2 is initialized, that table is added as
    /// the field set's only child.
    /// </summary>
    public virtual void InitializeFieldSetP2GenElement()
{
    if(_fdsFieldSetP2Gen== null)
    {
        var MVCViewFieldSet4StringValueWrapper = new StringValueWrapper("Context Condition");
        _fdsFieldSetP2Gen= new MVCViewFieldSet("CommonBusiness.Common.ObjectContextDetail.fdsFieldSetP2Gen")
            {
                Controller = this,
                Id = "fdsFieldSetP2Gen",
                ParentElement = _frmMainFormTblMainTableTrContextRulesRowTdCell1,
                HelpText = MVCViewFieldSet4StringValueWrapper,
                Title = MVCViewFieldSet4StringValueWrapper,
                Legend = MVCViewFieldSet4StringValueWrapper,
                SentenceCode = "CommonBusiness.Common.ObjectContextDetail.fdsFieldSetP2Gen.ScreenElementHelpText"
            };

        _fdsFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeFieldSetP2GenTab2Element();
        _fdsFieldSetP2Gen.ChildElements.Add(_fdsFieldSetP2GenTblTab2);
    }
}
//@endcond

}
}
