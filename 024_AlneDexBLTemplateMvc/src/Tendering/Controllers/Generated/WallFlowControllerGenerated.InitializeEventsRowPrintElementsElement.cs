/*
 * Builds, on first use, a branch of this controller's view element tree. The branch is a print row
 * of the events table holding one cell, which wraps the main fieldset, which holds the general
 * information fieldset, its details table and that table's first row. Each Initialize method
 * checks its own backing field for null, creates and configures the element, points it at this
 * controller and its parent, then calls each child's initializer and adds the child field to its
 * own collection. Because of the null guards, repeated calls return without changes and the
 * elements are built once per controller instance and shared through the fields.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
// <Using Directives Custom>
    using System.Security.Permissions;
    using System.Web;
// </Using Directives Custom>

    /// <summary>
    /// Base class for the 'WallFlowController' generated controller.
    /// </summary>
    public abstract partial class WallFlowControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowModel>
    {
        /// <summary>
        /// Creates the print row of the events table and, through its cell, everything nested below
        /// it; nothing happens when the row field is already set.
        /// </summary>
        public virtual void InitializeEventsRowPrintElementsElement()
        {
            if ((this._tblEventsTrRowPrintElements == null))
            {
                // The row field is assigned before any child initializer runs, because children
                // read it as their ParentElement and would otherwise get null.
                this._tblEventsTrRowPrintElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblEventsTrRowPrintElements.Controller = this;
                this._tblEventsTrRowPrintElements.Id = "tblEvents_trRowPrintElements";
                // Visibility is a delegate, so the model is read each time the wrapper is
                // evaluated, not here; the row counts as visible only when the wrapped print flag
                // equals true.
                this._tblEventsTrRowPrintElements.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => (this.Model.WallPrintEnabled.Value.Value == true));
                // The events table is not created by this method; the row takes whatever
                // _tblEvents holds at the moment of the call.
                this._tblEventsTrRowPrintElements.ParentElement = this._tblEvents;
                this._tblEventsTrRowPrintElements.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer is called after the Cells collection exists and the row
                // field is set. If the cell was built earlier, the call leaves it as it is and the
                // existing instance is added below.
                this.InitializeEventsRowPrintElementsCell1Element();
                this._tblEventsTrRowPrintElements.Cells.Add(this._tblEventsTrRowPrintElementsTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the print row, spanning three columns, and nests the main
        /// fieldset inside it.
        /// </summary>
        public virtual void InitializeEventsRowPrintElementsCell1Element()
        {
            if ((this._tblEventsTrRowPrintElementsTdCell1 == null))
            {
                this._tblEventsTrRowPrintElementsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblEventsTrRowPrintElementsTdCell1.Controller = this;
                this._tblEventsTrRowPrintElementsTdCell1.Id = "tblEvents_trRowPrintElements_tdCell1";
                this._tblEventsTrRowPrintElementsTdCell1.ParentElement = this._tblEventsTrRowPrintElements;
                this._tblEventsTrRowPrintElementsTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this._tblEventsTrRowPrintElementsTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFieldElement();
                this._tblEventsTrRowPrintElementsTdCell1.ChildElements.Add(this._fdsMainField);
                // The span is assigned a second, equal wrapper after the children are added, so
                // the value left on the cell is still 3, held by this later wrapper object.
                this._tblEventsTrRowPrintElementsTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Builds the outer fieldset titled "Flow Detail" and its two child fieldsets, in a fixed
        /// order.
        /// </summary>
        public virtual void InitializeMainFieldElement()
        {
            if ((this._fdsMainField == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Legend below, so all
                // three refer to the same object and show the same text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper description = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Flow Detail");
                // The constructor key and the SentenceCode both start with the same dotted path;
                // the SentenceCode adds the ".ScreenElementHelpText" suffix to it.
                this._fdsMainField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.WallFlow.fdsMainField");
                this._fdsMainField.Controller = this;
                this._fdsMainField.Id = "fdsMainField";
                this._fdsMainField.ParentElement = this._tblEventsTrRowPrintElementsTdCell1;
                this._fdsMainField.HelpText = description;
                this._fdsMainField.Title = description;
                this._fdsMainField.Legend = description;
                this._fdsMainField.SentenceCode = "BusinessLine.Tendering.WallFlow.fdsMainField.ScreenElementHelpText";
                this._fdsMainField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // General information is added first and procedure events second, so code that
                // walks ChildElements in order meets them in that order.
                this.InitializeGeneralInformationElement();
                this._fdsMainField.ChildElements.Add(this._fdsGeneralInformation);
                this.InitializeProcedureEventsElement();
                this._fdsMainField.ChildElements.Add(this._fdsProcedureEvents);
            }
        }

        /// <summary>
        /// Builds the "General Information" fieldset, parented to the main fieldset, holding only
        /// the details table.
        /// </summary>
        public virtual void InitializeGeneralInformationElement()
        {
            if ((this._fdsGeneralInformation == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper description = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Information");
                this._fdsGeneralInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.WallFlow.fdsGeneralInformation");
                this._fdsGeneralInformation.Controller = this;
                this._fdsGeneralInformation.Id = "fdsGeneralInformation";
                this._fdsGeneralInformation.ParentElement = this._fdsMainField;
                this._fdsGeneralInformation.HelpText = description;
                this._fdsGeneralInformation.Title = description;
                this._fdsGeneralInformation.Legend = description;
                this._fdsGeneralInformation.SentenceCode = "BusinessLine.Tendering.WallFlow.fdsGeneralInformation.ScreenElementHelpText";
                this._fdsGeneralInformation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The details table is initialized after this fieldset's field is set, so the
                // table's ParentElement refers to it.
                this.InitializeGeneralInformationGeneralInformationDetailsElement();
                this._fdsGeneralInformation.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetails);
            }
        }

        /// <summary>
        /// Builds the details table with the "Form" CSS class and adds its rows one by one. Each
        /// row comes from its own guarded initializer and is added right after that initializer
        /// returns.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsElement()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetails == null))
            {
                this._fdsGeneralInformationTblGeneralInformationDetails = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsGeneralInformationTblGeneralInformationDetails.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetails.Id = "fdsGeneralInformation_tblGeneralInformationDetails";
                this._fdsGeneralInformationTblGeneralInformationDetails.CssClass = "Form";
                this._fdsGeneralInformationTblGeneralInformationDetails.ParentElement = this._fdsGeneralInformation;
                this._fdsGeneralInformationTblGeneralInformationDetails.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGeneralInformationGeneralInformationDetailsRow1Element();
                this._fdsGeneralInformationTblGeneralInformationDetails.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1);
                this.InitializeGeneralInformationGeneralInformationDetailsRow2Element();
                this._fdsGeneralInformationTblGeneralInformationDetails.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2);
                this.InitializeGeneralInformationGeneralInformationDetailsRow3Element();
                this._fdsGeneralInformationTblGeneralInformationDetails.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3);
                this.InitializeGeneralInformationGeneralInformationDetailsRow4Element();
                this._fdsGeneralInformationTblGeneralInformationDetails.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4);
                // Row 6 is initialized and added before row 5, so the collection order is 1, 2, 3,
                // 4, 6, 5, 7. Code that iterates ChildElements sees row 6 ahead of row 5.
                this.InitializeGeneralInformationGeneralInformationDetailsRow6Element();
                this._fdsGeneralInformationTblGeneralInformationDetails.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow6);
                this.InitializeGeneralInformationGeneralInformationDetailsRow5Element();
                this._fdsGeneralInformationTblGeneralInformationDetails.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow5);
                this.InitializeGeneralInformationGeneralInformationDetailsRow7Element();
                this._fdsGeneralInformationTblGeneralInformationDetails.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow7);
            }
        }

        /// <summary>
        /// Builds the first details row with three cells, added to Cells in the order 1, 2, 3.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow1Element()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1 == null))
            {
                // The row is stored before its cells are built, so each cell links back to this
                // instance as its parent.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow1";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetails;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeGeneralInformationGeneralInformationDetailsRow1Cell1Element();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1);
                this.InitializeGeneralInformationGeneralInformationDetailsRow1Cell2Element();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2);
                this.InitializeGeneralInformationGeneralInformationDetailsRow1Cell3Element();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Builds the first cell of row 1 with the "Label" class and places the buyer company
        /// caption span inside it.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow1Cell1Element()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1 == null))
            {
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow1_tdCell1";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1.CssClass = "Label";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCompanyNameGenElement();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1.ChildElements.Add(this._spnCompanyNameGen);
            }
        }

        /// <summary>
        /// Builds the caption span whose help text, title and text all share one "Buyer Company"
        /// wrapper. If that wrapper carries format arguments, they are also written into an HTML
        /// attribute.
        /// </summary>
        public virtual void InitializeCompanyNameGenElement()
        {
            if ((this._spnCompanyNameGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper description = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Company");
                // The span is keyed by its dotted resource path, following the same naming pattern
                // as the fieldsets above.
                this._spnCompanyNameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.WallFlow.spnCompanyNameGen");
                this._spnCompanyNameGen.Controller = this;
                this._spnCompanyNameGen.Id = "spnCompanyNameGen";
                this._spnCompanyNameGen.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1;
                this._spnCompanyNameGen.HelpText = description;
                this._spnCompanyNameGen.Title = description;
                this._spnCompanyNameGen.Text = description;
                // The branch runs only when the object now in Text is a StringFormatValueWrapper,
                // so the outcome depends on the runtime type of the wrapper assigned just above.
                if ((this._spnCompanyNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> serializedArguments = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (this._spnCompanyNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format argument becomes an object with an empty Source and its value,
                    // or an empty string when the argument has no value. For example, arguments
                    // ("X", none) give [{Source:"",Value:"X"},{Source:"",Value:""}].
                    foreach (var currentArgument in format.Values)
                    {
                        serializedArguments.Add(new {
                            Source = string.Empty, 
                            Value = (currentArgument.HasValue ? currentArgument.Value : string.Empty)});
                    }
                    // The list is serialized by the JSON helper into an HTML-attribute form and
                    // stored under data-sentencevalues, replacing any earlier value under that
                    // key.
                    this._spnCompanyNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(serializedArguments);
                }
            }
        }

        /// <summary>
        /// Builds the second cell of row 1 with the "Field" class, holding the company span. The
        /// span comes from its own guarded initializer and is added to ChildElements after that
        /// call returns.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow1Cell2Element()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2 == null))
            {
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow1_tdCell2";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2.CssClass = "Field";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This cell's field is set before the span initializer runs, so the span can use
                // this cell as its parent.
                this.InitializeGeneralInformationGeneralInformationDetailsRow1Cell2CompanyElement();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2SpnCompany);
            }
        }
    }
}
