/*
 * Builds the element tree for a modal screen where the user chooses whether a procedure event
 * subscription applies to any procedure or only to the current one, and serves the Index, Cancel
 * and Confirm actions for that screen. InitializeElements starts a chain of null-guarded
 * initializers. Each one creates a single element, points it at its parent and calls its
 * children's initializers in display order, so the form is built once per controller instance and
 * published through ViewData. The two radio buttons bind to the RestrictedToPPI node of the
 * model's current subscription, and the Confirm button posts the form back so UpdateValueNodes can
 * store the choice. Every action checks the model, credits and a before-action hook before it runs
 * an overridable Internal method.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The class is abstract, so a derived controller supplies it, and that controller can override
    /// the virtual Internal methods and initializers. It is typed on
    /// ProcedureEventsSubscriptionModel, so Model exposes CurrentSubscription and CurrentPPI, which
    /// the radio buttons read.
    /// </summary>
    public abstract class RestrictProcedureEventSubscriptionSupportControllerGenerated :
                                  AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<ProcedureEventsSubscriptionModel>
    {
         #region Generated Fields

         /// <summary>
         /// Root of the element tree. It stays null until InitializeMainFormElement runs, and every
         /// other field below reaches it through ParentElement links. Each field name spells the
         /// path from the form, so TrTopRowTdCell1 is the first cell of the title row inside the
         /// main table.
         /// </summary>
         protected MVCViewForm _frmMainForm;
         protected MVCViewTable _frmMainFormTblContainerTable;
         protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
         protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
         protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
         protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
         protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
         /// <summary>
         /// The title span, the label and the two buttons have short names, while the layout
         /// elements use full path names. CleanElements resets all of them together.
         /// </summary>
         protected MVCViewSpan _spnSubscriptionRestrictionsGen;
         protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI;
         protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell1;
         protected MVCViewLabel _lblRestrictByProcedureGen;
         protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2;
         /// <summary>
         /// Two radio buttons share the group name RestrictByPPI and sit in the same field cell,
         /// separated by the break line element in the next field.
         /// </summary>
         protected MVCViewRadioButton _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio1;
         protected MVCViewBreakline _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2Brkbr;
         protected MVCViewRadioButton _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio2;
         /// <summary>
         /// Third cell of the restriction row, styled Validation. It is created with no child
         /// elements.
         /// </summary>
         protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell3;
         protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRow;
         protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1;
         protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1DivButtons;
         protected MVCViewButton _btnCancelAndCloseGen;
         protected MVCViewButton _btnConfirmGen;

         #endregion Generated Fields

         #region Screen Data

         /// <summary>
         /// The release, area, controller and view identifiers feed the base class. AREA_NAME and
         /// CONTROLLER_NAME are also used directly by the Cancel trigger and the credit calls, so
         /// changing a constant changes both the route and the recorded credit.
         /// </summary>
         public override string ReleaseName
         {
             get
             {
                 return "BusinessLine";
             }
         }
         private const string AREA_NAME = "Tendering";
         public override string AreaName
         {
             get
             {
                 return AREA_NAME;
             }
         }
         private const string CONTROLLER_NAME = "RestrictProcedureEventSubscriptionSupport";
         public override string ControllerName
         {
             get
             {
                 return CONTROLLER_NAME;
             }
         }

         /// <summary>
         /// The view lives in the ProcedureEventsSubscription views folder, not in one named after
         /// this controller. Every action that renders reads this path through ViewName.
         /// </summary>
         private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEventsSubscription/RestrictProcedureEventSubscriptionSupportView.aspx";
         public override string ViewName
         {
             get
             {
                 return VIEW_NAME;
             }
         }
         /// <summary>
         /// The screen code prefixes the credit keys recorded after a successful action. For
         /// example, Confirm records
         /// "BusinessLine.Tendering.RestrictProcedureEventSubscription.RestrictProcedureEventSubscriptionSupport.Confirm".
         /// The same code also begins the strings passed to the text elements' constructors.
         /// </summary>
         public override string ScreenCode
         {
             get
             {
                 return "BusinessLine.Tendering.RestrictProcedureEventSubscription";
             }
         }
         /// <summary>
         /// Holds the eventTypeName argument from the last Index call. Index writes the backing
         /// field directly, so logic added to this setter would not run for Index.
         /// </summary>
         private string _indexEventTypeName;
         public string IndexEventTypeName
         {
             get { return _indexEventTypeName; }
             set
             {
                 _indexEventTypeName = value;
             }
         }
         /// <summary>
         /// Holds the eventSourceType argument from the last Index call. Like the property above,
         /// it is written through its backing field, which bypasses the setter.
         /// </summary>
         private string _indexEventSourceType;
         public string IndexEventSourceType
         {
             get { return _indexEventSourceType; }
             set
             {
                 _indexEventSourceType = value;
             }
         }

         #endregion Screen Data

         #region Breadcrumbs
         /// <summary>
         /// Cached on the controller instance after the first call to
         /// BreadCrumbAvailabledScreenCodes.
         /// </summary>
         private List<string> availableScreenCodes;

         /// <summary>
         /// Builds the list on the first call and returns the same instance on every later call. It
         /// holds the single ProcedureEventsSubscription screen code, but anything a caller adds to
         /// the returned list stays there for later calls.
         /// </summary>
         public override List<string> BreadCrumbAvailabledScreenCodes()
         {
             if (availableScreenCodes == null)
             {
                 availableScreenCodes = new List<string>();
                 availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEventsSubscription");
             }
             return availableScreenCodes;
         }

         #endregion Breadcrumbs

         #region Generated Methods

         /// <summary>
         /// Entry point of the tree build. The root is assigned to its field before the container
         /// initializer runs, because that initializer reads _frmMainForm as its ParentElement;
         /// swapping the order would leave the table with a null parent. Only the root goes into
         /// ViewData, under "frmMainForm", and the view reaches every other element through
         /// ChildElements. A second call does nothing while the field is set.
         /// </summary>
         public virtual void InitializeMainFormElement()
         {
             if (_frmMainForm == null)
             {
                 _frmMainForm = new MVCViewForm(null)
                 {
                     Controller = this,
                     Id = "frmMainForm",
                 };
                 // The collection must exist before the Add below puts the container table into
                 // it.
                 _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeMainFormContainerTableElement();
                 _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                 ViewData["frmMainForm"] = _frmMainForm;
             }
         }

         /// <summary>
         /// Outer layout table, styled FormContainer, with a single row. Like every initializer
         /// here, it returns without change if its field is already set, so calling it again cannot
         /// duplicate children.
         /// </summary>
         public virtual void InitializeMainFormContainerTableElement()
         {
             if (_frmMainFormTblContainerTable == null)
             {
                 _frmMainFormTblContainerTable = new MVCViewTable(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable",
                     CssClass = "FormContainer",
                     ParentElement = _frmMainForm,
                 };
                 _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeMainFormContainerTableRow1Element();
                 _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
             }
         }

         /// <summary>
         /// Rows keep their children in Cells, a MVCViewTableCellCollection, not in ChildElements.
         /// The next initializer supplies the one cell added here.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Element()
         {
             if (_frmMainFormTblContainerTableTrRow1 == null)
             {
                 _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1",
                     ParentElement = _frmMainFormTblContainerTable,
                 };
                 _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                 InitializeMainFormContainerTableRow1Cell1Element();
                 _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
             }
         }

         public virtual void InitializeMainFormContainerTableRow1Cell1Element()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
             {
                 _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
                     ParentElement = _frmMainFormTblContainerTableTrRow1,
                 };
                 _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeMainFormContainerTableRow1Cell1MainTableElement();
                 _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
             }
         }
         /// <summary>
         /// Inner table, styled Form. The three Adds fix the row order as title, restriction
         /// choice, then buttons. Each row initializer runs just before its Add, so the field is
         /// non-null when it is added.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
             {
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
                     CssClass = "Form",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
                 };
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
                 InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPIElement();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI);
                 InitializeMainFormContainerTableRow1Cell1MainTableButtonsRowElement();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRow);
             }
         }
         /// <summary>
         /// Title row; it holds a single cell.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
             {
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                 };
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                 InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
             }
         }
         /// <summary>
         /// The title cell spans three columns so that it covers the label, field and validation
         /// cells of the restriction row. ColumnSpan is set in the object initializer and again
         /// after the child is added, both times to 3.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
             {
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
                     CssClass = "PageTitle",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow,
                     ColumnSpan = new IntValueWrapper(3),
                 };
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeSubscriptionRestrictionsGenElement();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_spnSubscriptionRestrictionsGen);
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ColumnSpan = new IntValueWrapper(3);
             }
         }
         /// <summary>
         /// Title span. The chained assignment puts one StringValueWrapper instance into HelpText,
         /// Title and Text, so all three carry "Subscription Restrictions". The constructor
         /// receives the screen code joined with the element name.
         /// </summary>
         public virtual void InitializeSubscriptionRestrictionsGenElement()
         {
             if (_spnSubscriptionRestrictionsGen == null)
             {
                 StringValueWrapper str_gen_value_1;
                 List<object> gen_list_1;
                 StringFormatValueWrapper gen_value_1;
                 _spnSubscriptionRestrictionsGen = new MVCViewSpan("BusinessLine.Tendering.RestrictProcedureEventSubscription.spnSubscriptionRestrictionsGen")
                 {
                     Controller = this,
                     Id = "spnSubscriptionRestrictionsGen",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                     HelpText = str_gen_value_1 = new StringValueWrapper("Subscription Restrictions"),
                     Title = str_gen_value_1,
                     Text = str_gen_value_1,
                 };
                 // This block runs only when Text holds a StringFormatValueWrapper. It turns each
                 // entry of Values into an object with an empty name and a value, using the
                 // entry's value or an empty string when HasValue is false. JsonHelper then
                 // serializes the list into the data-sentencevalues attribute. For example, one
                 // entry holding "A" and one without a value give two objects whose values are "A"
                 // and empty.
                 if (_spnSubscriptionRestrictionsGen.Text is StringFormatValueWrapper)
                 {
                     gen_list_1 = new List<object>();
                     gen_value_1 = _spnSubscriptionRestrictionsGen.Text as StringFormatValueWrapper;
                     foreach (var gen_value_1value_1 in gen_value_1.Values)
                     {
                         gen_list_1.Add(new
                         {
                             name = String.Empty,
                             value = gen_value_1value_1.HasValue ? gen_value_1value_1.Value : String.Empty,
                         });
                     }
                     _spnSubscriptionRestrictionsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gen_list_1);
                 }
             }
         }
         /// <summary>
         /// Restriction row with three cells, added in order: label, radio field, validation. This
         /// count of three is why the title and button cells span 3 columns.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPIElement()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI == null)
             {
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI = new MVCViewTableRow(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                 };
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI.Cells = new MVCViewTableCellCollection();
                 InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell1Element();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell1);
                 InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell2Element();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2);
                 InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell3Element();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell3);
             }
         }
         /// <summary>
         /// Label cell, styled Label, holding the "Restrict by procedure" label.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell1Element()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell1 == null)
             {
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell1 = new MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI_tdCell1",
                     CssClass = "Label",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI,
                 };
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeRestrictByProcedureGenElement();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell1.ChildElements.Add(_lblRestrictByProcedureGen);
             }
         }
         /// <summary>
         /// Follows the same text pattern as the title span: HelpText, Title and Text share one
         /// wrapper, and the sentence-values attribute is set only for a format wrapper.
         /// </summary>
         public virtual void InitializeRestrictByProcedureGenElement()
         {
             if (_lblRestrictByProcedureGen == null)
             {
                 StringValueWrapper str_gen_value_2;
                 List<object> gen_list_2;
                 StringFormatValueWrapper gen_value_2;
                 _lblRestrictByProcedureGen = new MVCViewLabel("BusinessLine.Tendering.RestrictProcedureEventSubscription.lblRestrictByProcedureGen")
                 {
                     Controller = this,
                     Id = "lblRestrictByProcedureGen",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell1,
                     HelpText = str_gen_value_2 = new StringValueWrapper("Restrict by procedure"),
                     Title = str_gen_value_2,
                     Text = str_gen_value_2,
                 };
                 if (_lblRestrictByProcedureGen.Text is StringFormatValueWrapper)
                 {
                     gen_list_2 = new List<object>();
                     gen_value_2 = _lblRestrictByProcedureGen.Text as StringFormatValueWrapper;
                     foreach (var gen_value_2value_2 in gen_value_2.Values)
                     {
                         gen_list_2.Add(new
                         {
                             name = String.Empty,
                             value = gen_value_2value_2.HasValue ? gen_value_2value_2.Value : String.Empty,
                         });
                     }
                     _lblRestrictByProcedureGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gen_list_2);
                 }
             }
         }
         /// <summary>
         /// Field cell. Children are added in order: radio 1, break line, radio 2. That is also the
         /// order in which the two radio initializers assign NodeId, so radio 2's identifier is the
         /// one left on the node.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell2Element()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2 == null)
             {
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2 = new MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI_tdCell2",
                     CssClass = "Field",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI,
                 };
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell2Radio1Element();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio1);
                 InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell2brElement();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2Brkbr);
                 InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell2Radio2Element();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio2);
             }
         }
         /// <summary>
         /// "Any procedure" option. Its Name puts it in the same group as radio 2. ValueNode is a
         /// lambda, so reading Model.CurrentSubscription.Value.RestrictedToPPI is deferred until
         /// the binding is evaluated. Its Value is an empty wrapper, which sets it apart from radio
         /// 2, whose value is the current PPI's identifier.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell2Radio1Element()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio1 == null)
             {
                 StringValueWrapper str_gen_value_3;
                 List<object> gen_list_3;
                 StringFormatValueWrapper gen_value_3;
                 MVCViewElementNodeIdentifier identifier_gen_3;
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio1 = new MVCViewRadioButton("BusinessLine.Tendering.RestrictProcedureEventSubscription.frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI_tdCell2_rdbRadio1")
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI_tdCell2_rdbRadio1",
                     Name = "RestrictByPPI",
                     ValueNode = () => Model.CurrentSubscription.Value.RestrictedToPPI,
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2,
                     HelpText = str_gen_value_3 = new StringValueWrapper("Any procedure"),
                     Title = str_gen_value_3,
                     Text = str_gen_value_3,
                     Value = new StringValueWrapper(""),
                 };
                 // Same sentence-values handling as the label, applied to this radio's shared text
                 // wrapper.
                 if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio1.Text is StringFormatValueWrapper)
                 {
                     gen_list_3 = new List<object>();
                     gen_value_3 = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio1.Text as StringFormatValueWrapper;
                     foreach (var gen_value_3value_3 in gen_value_3.Values)
                     {
                         gen_list_3.Add(new
                         {
                             name = String.Empty,
                             value = gen_value_3value_3.HasValue ? gen_value_3value_3.Value : String.Empty,
                         });
                     }
                     _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gen_list_3);
                 }
                 // An identifier is attached only when the subscription is present and its
                 // RestrictedToPPI node exists and is enabled; otherwise the node keeps its
                 // existing NodeId. The identifier is built from the node and its Name is set to
                 // this radio's Id.
                 if (Model.CurrentSubscription.HasValue &&
                     Model.CurrentSubscription.Value.RestrictedToPPI != null &&
                     Model.CurrentSubscription.Value.RestrictedToPPI.IsEnabled)
                 {
                     identifier_gen_3 = new MVCViewElementNodeIdentifier(Model.CurrentSubscription.Value.RestrictedToPPI);
                     identifier_gen_3.Name = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI_tdCell2_rdbRadio1";
                     Model.CurrentSubscription.Value.RestrictedToPPI.NodeId = identifier_gen_3;
                 }
             }
         }
         /// <summary>
         /// Break line between the two radios. It has no children, so nothing else is built or
         /// added.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell2brElement()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2Brkbr == null)
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2Brkbr = new MVCViewBreakline(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI_tdCell2_brkbr",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2,
                 };
         }
         /// <summary>
         /// "Only current procedure" option, in the same RestrictByPPI group and bound to the same
         /// node. Unlike ValueNode, Value reads Model.CurrentPPI.Value.UniqueIdentifier at
         /// construction time. The model and its current PPI must therefore be available whenever
         /// this initializer runs; with a null Model it would throw.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell2Radio2Element()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio2 == null)
             {
                 StringValueWrapper str_gen_value_4;
                 List<object> gen_list_4;
                 StringFormatValueWrapper gen_value_4;
                 MVCViewElementNodeIdentifier identifier_gen_4;
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio2 = new MVCViewRadioButton("BusinessLine.Tendering.RestrictProcedureEventSubscription.frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI_tdCell2_rdbRadio2")
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI_tdCell2_rdbRadio2",
                     Name = "RestrictByPPI",
                     ValueNode = () => Model.CurrentSubscription.Value.RestrictedToPPI,
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2,
                     HelpText = str_gen_value_4 = new StringValueWrapper("Only current procedure"),
                     Title = str_gen_value_4,
                     Text = str_gen_value_4,
                     Value = Model.CurrentPPI.Value.UniqueIdentifier,
                 };
                 if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio2.Text is StringFormatValueWrapper)
                 {
                     gen_list_4 = new List<object>();
                     gen_value_4 = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio2.Text as StringFormatValueWrapper;
                     foreach (var gen_value_4value_4 in gen_value_4.Values)
                     {
                         gen_list_4.Add(new
                         {
                             name = String.Empty,
                             value = gen_value_4value_4.HasValue ? gen_value_4value_4.Value : String.Empty,
                         });
                     }
                     _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gen_list_4);
                 }
                 // Same guard as radio 1. This runs after radio 1 in the field cell's order, so
                 // its identifier replaces the one radio 1 just set and the node ends up named
                 // after rdbRadio2. For example, with an enabled RestrictedToPPI, NodeId.Name is
                 // first "...rdbRadio1", then "...rdbRadio2".
                 if (Model.CurrentSubscription.HasValue &&
                     Model.CurrentSubscription.Value.RestrictedToPPI != null &&
                     Model.CurrentSubscription.Value.RestrictedToPPI.IsEnabled)
                 {
                     identifier_gen_4 = new MVCViewElementNodeIdentifier(Model.CurrentSubscription.Value.RestrictedToPPI);
                     identifier_gen_4.Name = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI_tdCell2_rdbRadio2";
                     Model.CurrentSubscription.Value.RestrictedToPPI.NodeId = identifier_gen_4;
                 }
             }
         }
         /// <summary>
         /// Validation cell. It has no children and only fills the third column of the row.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRestrictByPPICell3Element()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell3 == null)
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell3 = new MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRestrictByPPI_tdCell3",
                     CssClass = "Validation",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI,
                 };
         }
         /// <summary>
         /// Buttons row; it holds a single cell.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableButtonsRowElement()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRow == null)
             {
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRow = new MVCViewTableRow(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtonsRow",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                 };
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRow.Cells = new MVCViewTableCellCollection();
                 InitializeMainFormContainerTableRow1Cell1MainTableButtonsRowCell1Element();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1);
             }
         }
         /// <summary>
         /// Spans three columns like the title cell, and ColumnSpan is again set twice to the same
         /// value 3.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableButtonsRowCell1Element()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1 == null)
             {
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1 = new MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtonsRow_tdCell1",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRow,
                     ColumnSpan = new IntValueWrapper(3),
                 };
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeMainFormContainerTableRow1Cell1MainTableButtonsRowCell1ButtonsElement();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1DivButtons);
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1.ColumnSpan = new IntValueWrapper(3);
             }
         }
         /// <summary>
         /// Div styled FenlalioButtonLine. Cancel is added before Confirm, which fixes their order
         /// inside the div.
         /// </summary>
         public virtual void InitializeMainFormContainerTableRow1Cell1MainTableButtonsRowCell1ButtonsElement()
         {
             if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1DivButtons == null)
             {
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1DivButtons = new MVCViewDiv(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtonsRow_tdCell1_divButtons",
                     CssClass = "FenlalioButtonLine",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1,
                 };
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeCancelAndCloseGenElement();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1DivButtons.ChildElements.Add(_btnCancelAndCloseGen);
                 InitializeConfirmGenElement();
                 _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
             }
         }
         /// <summary>
         /// Cancel button. Its text follows the same shared-wrapper pattern as the other elements.
         /// </summary>
         public virtual void InitializeCancelAndCloseGenElement()
         {
             if (_btnCancelAndCloseGen == null)
             {
                 StringValueWrapper str_gen_value_5;
                 List<object> gen_list_5;
                 StringFormatValueWrapper gen_value_5;
                 _btnCancelAndCloseGen = new MVCViewButton("BusinessLine.Tendering.RestrictProcedureEventSubscription.btnCancelAndCloseGen")
                 {
                     Controller = this,
                     Id = "btnCancelAndCloseGen",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1DivButtons,
                     HelpText = str_gen_value_5 = new StringValueWrapper("Cancel and close"),
                     Title = str_gen_value_5,
                     Text = str_gen_value_5,
                 };
                 if (_btnCancelAndCloseGen.Text is StringFormatValueWrapper)
                 {
                     gen_list_5 = new List<object>();
                     gen_value_5 = _btnCancelAndCloseGen.Text as StringFormatValueWrapper;
                     foreach (var gen_value_5value_5 in gen_value_5.Values)
                     {
                         gen_list_5.Add(new
                         {
                             name = String.Empty,
                             value = gen_value_5value_5.HasValue ? gen_value_5value_5.Value : String.Empty,
                         });
                     }
                     _btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gen_list_5);
                 }
                 // A click issues an AJAX GET to this controller's Cancel action and blocks the
                 // form while it runs. Cancel takes no parameters, so no posted radio choice is
                 // applied to the model. The trigger uses the AREA_NAME and CONTROLLER_NAME
                 // constants directly.
                 _btnCancelAndCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                 {
                     AreaName = AREA_NAME,
                     ControllerName = CONTROLLER_NAME,
                     ActionName = "Cancel",
                     UseAjax = true,
                     BlockForm = true,
                     Method = HttpVerbs.Get,
                 });
                 // Hands the button and the action key
                 // "RestrictProcedureEventSubscriptionSupport.Cancel" to the base class. This is
                 // the same key Cancel checks credits against.
                 GetServiceActionConfiguration(new string[] { "RestrictProcedureEventSubscriptionSupport.Cancel" }, _btnCancelAndCloseGen);
             }
         }
         /// <summary>
         /// Confirm button, built the same way as Cancel but with a post-back trigger.
         /// </summary>
         public virtual void InitializeConfirmGenElement()
         {
             if (_btnConfirmGen == null)
             {
                 StringValueWrapper str_gen_value_6;
                 List<object> gen_list_6;
                 StringFormatValueWrapper gen_value_6;
                 _btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.RestrictProcedureEventSubscription.btnConfirmGen")
                 {
                     Controller = this,
                     Id = "btnConfirmGen",
                     ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1DivButtons,
                     HelpText = str_gen_value_6 = new StringValueWrapper("Confirm"),
                     Title = str_gen_value_6,
                     Text = str_gen_value_6,
                 };
                 if (_btnConfirmGen.Text is StringFormatValueWrapper)
                 {
                     gen_list_6 = new List<object>();
                     gen_value_6 = _btnConfirmGen.Text as StringFormatValueWrapper;
                     foreach (var gen_value_6value_6 in gen_value_6.Values)
                     {
                         gen_list_6.Add(new
                         {
                             name = String.Empty,
                             value = gen_value_6value_6.HasValue ? gen_value_6value_6.Value : String.Empty,
                         });
                     }
                     _btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gen_list_6);
                 }
                 // Post-back trigger without AJAX and with BypassFormSubmit false, so a click
                 // submits the main form, with the RestrictByPPI value, to the Confirm action. It
                 // reads the AreaName and ControllerName properties, which here return the same
                 // constants the Cancel trigger uses.
                 _btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                     {
                         AreaName = AreaName,
                         ControllerName = ControllerName,
                         BypassFormSubmit = false,
                         ActionName = "Confirm",
                         UseAjax = false,
                         BlockForm = true,
                     }
                 );
                 // Hands the button and the Confirm key to the base class; Confirm checks credits
                 // against the same key.
                 GetServiceActionConfiguration(new string[] { "RestrictProcedureEventSubscriptionSupport.Confirm" }, _btnConfirmGen);
             }
         }
         /// <summary>
         /// Builds the base elements first, then this screen's tree, then runs the
         /// OnAfterInitializeElements hook, so the hook sees every field set. Because each
         /// initializer is null-guarded, repeated calls within one request reuse the existing tree;
         /// CleanElements must run first to rebuild it.
         /// </summary>
         public override void InitializeElements()
         {
             base.InitializeElements();
             InitializeMainFormElement();
             OnAfterInitializeElements();
         }
         /// <summary>
         /// Nulls all 21 element fields so the next InitializeElements builds a fresh tree. A field
         /// left set here would keep its old element, and its subtree would not be rebuilt.
         /// ViewData["frmMainForm"] is not cleared here; it is overwritten when the root is
         /// rebuilt.
         /// </summary>
         protected virtual void CleanElements()
         {
             _frmMainForm = null;
             _frmMainFormTblContainerTable = null;
             _frmMainFormTblContainerTableTrRow1 = null;
             _frmMainFormTblContainerTableTrRow1TdCell1 = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
             _spnSubscriptionRestrictionsGen = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPI = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell1 = null;
             _lblRestrictByProcedureGen = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2 = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio1 = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2Brkbr = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell2RdbRadio2 = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRestrictByPPITdCell3 = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRow = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1 = null;
             _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsRowTdCell1DivButtons = null;
             _btnCancelAndCloseGen = null;
             _btnConfirmGen = null;
         }

         /// <summary>
         /// Sets no model defaults at this level.
         /// </summary>
         protected override void SetModelDefaultValues()
         {

         }

         protected override void InitializeModelAttributes()
         {

         }

         /// <summary>
         /// Handles the form post from the Confirm button. With model storage off and no model, a
         /// fresh model is created first so that UpdateValueNodes has somewhere to write the posted
         /// values, including the RestrictByPPI choice. The result starts as EmptyResult. An AJAX
         /// request refused by the credit or before-action check therefore gets an empty response
         /// with the message queued, while a normal request re-renders the view.
         /// </summary>
         public ActionResult Confirm(FormCollection frmData)
         {
             if (!ModelStorageEnabled && Model == null)
             {
                 InitializeModel(false, null, null, null);
             }
             // Applies the posted values to the bound nodes before any check runs, so even a
             // refused Confirm re-renders with the submitted choice in the model.
             UpdateValueNodes(frmData);

             // Does nothing at this level; it is called on every Confirm after the values are
             // applied.
             MainFormUpdateReferenceDataVersionNorm();

             ActionResult actionResult = new EmptyResult();
             // The credit check uses the short key, while the credit recorded after success is
             // prefixed with ScreenCode, giving
             // "BusinessLine.Tendering.RestrictProcedureEventSubscription.RestrictProcedureEventSubscriptionSupport.Confirm".
             if (HasCreditsToPerformAction("RestrictProcedureEventSubscriptionSupport.Confirm"))
             {
                 if (ExecuteBeforeActionMetaAction("Confirm"))
                 {
                     actionResult = ConfirmInternal(frmData);
                     ExecuteAfterActionMetaAction("Confirm");
                     // A credit is recorded only when IsActionSuccesful reports success, after
                     // both ConfirmInternal and the after-action hook have run.
                     if (IsActionSuccesful())
                         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RestrictProcedureEventSubscriptionSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                 }
                 else
                 {
                     AddExecuteBeforeActionFailedMessage("Confirm");
                     if (!Request.IsAjaxRequest())
                     {
                         InitializeElements();
                         actionResult = View(ViewName, Model);
                     }
                 }
             }
             else
             {
                 AddCreditsInsufficientMessage();
                 if (!Request.IsAjaxRequest())
                 {
                     InitializeElements();
                     actionResult = View(ViewName, Model);
                 }
             }
             return actionResult;
         }
         /// <summary>
         /// The default rebuilds the elements and renders the same view with the updated model.
         /// Overrides change what Confirm returns on success.
         /// </summary>
         protected virtual ActionResult ConfirmInternal(FormCollection frmData)
         {
             InitializeElements();
             return View(ViewName, Model);
         }

         public virtual void FillModelWithMainFormFormData(FormCollection frmData)
         {
         }

         private void MainFormUpdateReferenceDataVersionNorm()
         {
         }

         private void MainFormExtensibleAttributesUpdate()
         {

         }

         #endregion Generated Methods

         /// <summary>
         /// Opens the screen with the event type and source type taken from the request. The
         /// arguments are stored first so that ProcessIndexBoundArguments can read them when model
         /// storage is enabled, and the context URL is updated before the model is checked. A
         /// missing model closes the modal; rendering instead would make InitializeElements
         /// dereference a null Model when it builds radio 2.
         /// </summary>
         [AcceptVerbs(HttpVerbs.Get)]
         public ActionResult Index(string eventTypeName, string eventSourceType)
         {
            _indexEventTypeName = eventTypeName;
            _indexEventSourceType = eventSourceType;
            if (ModelStorageEnabled)
            {
                ProcessIndexBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
             // From here on, Index follows the same credit and before-action flow as Confirm,
             // using the Index keys.
             ActionResult actionResult = new EmptyResult();
             if (HasCreditsToPerformAction("RestrictProcedureEventSubscriptionSupport.Index"))
             {
                 if (ExecuteBeforeActionMetaAction("Index"))
                 {
                     actionResult = IndexInternal();
                     ExecuteAfterActionMetaAction("Index");
                     if (IsActionSuccesful())
                         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RestrictProcedureEventSubscriptionSupport.Index", CONTROLLER_NAME, "BusinessLine");
                 }
                 else
                 {
                     AddExecuteBeforeActionFailedMessage("Index");
                     if (!Request.IsAjaxRequest())
                     {
                         InitializeElements();
                         actionResult = View(ViewName, Model);
                     }
                 }
             }
             else
             {
                 // Without credits, an AJAX call gets an empty result and a normal request
                 // re-renders the view with the message.
                 AddCreditsInsufficientMessage();
                 if (!Request.IsAjaxRequest())
                 {
                     InitializeElements();
                     actionResult = View(ViewName, Model);
                 }
             }
             return actionResult;
         }
         /// <summary>
         /// Unlike ConfirmInternal, this also calls InitializeViewActions after the elements are
         /// built.
         /// </summary>
         protected virtual ActionResult IndexInternal()
         {
             InitializeElements();
             InitializeViewActions();
             return View(ViewName, Model);
         }
         /// <summary>
         /// Empty hook that Index calls only when model storage is enabled. Overrides can read
         /// IndexEventTypeName and IndexEventSourceType here.
         /// </summary>
         protected virtual void ProcessIndexBoundArguments()
         {
         }
         /// <summary>
         /// Closes the modal when there is no model; otherwise runs the same credit and hook flow.
         /// Unlike Confirm, it never creates a model and applies no posted values.
         /// </summary>
         [AcceptVerbs(HttpVerbs.Get)]
         public ActionResult Cancel()
         {
             if (Model == null)
             {
                return CloseModal();
             }
             ActionResult actionResult = new EmptyResult();
             if (HasCreditsToPerformAction("RestrictProcedureEventSubscriptionSupport.Cancel"))
             {
                 if (ExecuteBeforeActionMetaAction("Cancel"))
                 {
                     actionResult = CancelInternal();
                     ExecuteAfterActionMetaAction("Cancel");
                     if (IsActionSuccesful())
                         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RestrictProcedureEventSubscriptionSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                 }
                 else
                 {
                     AddExecuteBeforeActionFailedMessage("Cancel");
                     if (!Request.IsAjaxRequest())
                     {
                         InitializeElements();
                         actionResult = View(ViewName, Model);
                     }
                 }
             }
             else
             {
                 AddCreditsInsufficientMessage();
                 if (!Request.IsAjaxRequest())
                 {
                     InitializeElements();
                     actionResult = View(ViewName, Model);
                 }
             }
             return actionResult;
         }
         /// <summary>
         /// The default closes the modal without changing the model.
         /// </summary>
         protected virtual ActionResult CancelInternal()
         {
             return CloseModal();
         }

         /// <summary>
         /// Reports this controller to the base class as a support controller.
         /// </summary>
         public override bool IsSupportController
         {
             get { return true; }
         }

    }
}
