/*
 * Builds, on demand, part of the award edit screen's tree of view elements: a summary-widget
 * include, a collapsible "General Data" summary, and the header fieldset with its table, the state
 * row and that row's first two cells. Each Initialize method creates its element only while its
 * backing field is null, sets the element's ParentElement from another field, builds its children
 * through further Initialize calls, adds them to its ChildElements or Cells collection, and
 * registers itself by name through AddViewElementInstance. Because each parent sets its own field
 * before building children, a child reading that field gets the parent just made.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        public virtual void InitializeIdentifiersSummaryWidgetElement()
        {
            // The null check makes repeat calls do nothing, so the include is created and
            // registered at most once per controller instance.
            if ((_incIdentifiersSummaryWidget == null))
            {
                // The type arguments tie the include to the widget's controller, the widget's
                // model and this controller's model type. ParentElement takes whatever
                // _tdProcessInformationCell holds at the moment this runs.
                this._incIdentifiersSummaryWidget = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.IdentifiersSummaryWidgetController, AlneDex.BLTemplate.Mvc.Tendering.Models.IdentifiersSummaryWidgetModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>("")
                {
                    Controller = this,
                    Id = "incIdentifiersSummaryWidget",
                    Name = "incIdentifiersSummaryWidget",
                    ParentElement = _tdProcessInformationCell,
                    RenderElementId = "SummaryInfo",
                };
                // The creator is built from this.Model as it stands when the include is first
                // initialized.
                _incIdentifiersSummaryWidget.ModelCreator = new AwardEditIdentifiersSummaryWidgetModelCreator(this.Model);
                // The registration name "IdentifiersSummaryWidget" differs from the element Id
                // "incIdentifiersSummaryWidget", so code that looks elements up must use the
                // registered name.
                AddViewElementInstance("IdentifiersSummaryWidget", _incIdentifiersSummaryWidget);
            }
        }
        
        public virtual void InitializeGeneralDataElement()
        {
            if ((_sumGeneralData == null))
            {
                // One wrapper instance, c2, is shared by HelpText and Title. WidgetTitle gets a
                // separate wrapper with the same text.
                StringValueWrapper c2 = new StringValueWrapper("See Detail");
                this._sumGeneralData = new MVCViewSummaryWidget("BusinessLine.Tendering.AwardEdit.sumGeneralData")
                {
                    Controller = this,
                    Id = "sumGeneralData",
                    ParentElement = _fdsGeneral_Information_FieldSet,
                    HelpText = c2,
                    Title = c2,
                };
                // The collection must exist before the Add calls below, or the first Add would
                // dereference null.
                _sumGeneralData.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _sumGeneralData.WidgetTitle = new StringValueWrapper("See Detail");
                // The summary uses the elevator and shows its title. Its content starts collapsed
                // and opens at the top position.
                _sumGeneralData.UseElevator = BooleanValueWrapper.TRUE;
                _sumGeneralData.ShowTitle = BooleanValueWrapper.TRUE;
                _sumGeneralData.ContentStartsClosed = new BooleanValueWrapper(true);
                _sumGeneralData.OpenContentPosition = SummaryWidgetOpenContentPosition.Top;
                // Each child initializer runs before its Add. If the child's field is already set,
                // the initializer returns early and the existing instance is added. The sequence
                // of Adds fixes the children's order, with break-line elements placed between the
                // fieldsets.
                InitializeHeaderP2GenElement();
                _sumGeneralData.ChildElements.Add(_fdsHeaderP2Gen);
                InitializeGeneralDataBreakLine1Element();
                _sumGeneralData.ChildElements.Add(_sumGeneralDataBrkBreakLine1);
                InitializeRequestSummaryInfoP2GenElement();
                _sumGeneralData.ChildElements.Add(_fdsRequestSummaryInfoP2Gen);
                InitializeContractDossierSummaryP2GenElement();
                _sumGeneralData.ChildElements.Add(_fdsContractDossierSummaryP2Gen);
                InitializeGeneralDataBreakLine3Element();
                _sumGeneralData.ChildElements.Add(_sumGeneralDataBrkBreakLine3);
                InitializeObjectOfTheContractP2GenElement();
                _sumGeneralData.ChildElements.Add(_fdsObjectOfTheContractP2Gen);
                InitializeGeneralDataBreakLine4Element();
                _sumGeneralData.ChildElements.Add(_sumGeneralDataBrkBreakLine4);
                InitializeManagingAuthorityP2GenElement();
                _sumGeneralData.ChildElements.Add(_fdsManagingAuthorityP2Gen);
                InitializeGeneralDataBreakLine5Element();
                _sumGeneralData.ChildElements.Add(_sumGeneralDataBrkBreakLine5);
                InitializeContractingAuthorityP2GenElement();
                _sumGeneralData.ChildElements.Add(_fdsContractingAuthorityP2Gen);
                InitializeGeneralDataBreakLine6Element();
                _sumGeneralData.ChildElements.Add(_sumGeneralDataBrkBreakLine6);
                InitializeJuryP2GenElement();
                _sumGeneralData.ChildElements.Add(_fdsJuryP2Gen);
                InitializeGeneralDataBreakLine7Element();
                _sumGeneralData.ChildElements.Add(_sumGeneralDataBrkBreakLine7);
                InitializeSelectedLotsElement();
                _sumGeneralData.ChildElements.Add(_fdsSelectedLots);
                // Registration happens only after all children are attached, so the registered
                // summary already holds its full child list.
                AddViewElementInstance("GeneralData", _sumGeneralData);
            }
        }

        public virtual void InitializeHeaderP2GenElement()
        {
            if ((_fdsHeaderP2Gen == null))
            {
                StringValueWrapper c3 = new StringValueWrapper("Header");
                // ParentElement reads _sumGeneralData. When this is reached from
                // InitializeGeneralDataElement, that field was assigned before the child calls, so
                // the link is not null.
                this._fdsHeaderP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsHeaderP2Gen")
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen",
                    ParentElement = _sumGeneralData,
                    HelpText = c3,
                    Title = c3,
                    Legend = c3,
                    SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsHeaderP2Gen.ScreenElementHelpText",
                };
                // Same order as the parent: create the collection, build the table, add it, then
                // register.
                _fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderTableElement();
                _fdsHeaderP2Gen.ChildElements.Add(_tblHeaderTable);
                AddViewElementInstance("HeaderP2Gen", _fdsHeaderP2Gen);
            }
        }

        public virtual void InitializeHeaderTableElement()
        {
            if ((_tblHeaderTable == null))
            {
                // The table, its rows and its cells are built with a null constructor argument,
                // while the fieldset and label pass a sentence key. CssClass "Form" marks it as a
                // form-layout table.
                this._tblHeaderTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsHeaderP2Gen,
                };
                // The five header rows are added in the order state, type, analysis flag, analysis
                // UID, buyer catalog flag. Reordering these calls reorders the rows.
                _tblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderTableStateRowElement();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrStateRow);
                InitializeHeaderTableTypeRowElement();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrTypeRow);
                InitializeHeaderTableAnalysisFlagRowElement();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrAnalysisFlagRow);
                InitializeHeaderTableAnalysisUIDRowElement();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrAnalysisUIDRow);
                InitializeHeaderTableBuyerCatalogFlagRowElement();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrBuyerCatalogFlagRow);
                AddViewElementInstance("HeaderTable", _tblHeaderTable);
            }
        }

        public virtual void InitializeHeaderTableStateRowElement()
        {
            if ((_tblHeaderTableTrStateRow == null))
            {
                this._tblHeaderTableTrStateRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblHeaderTable_trStateRow",
                    ParentElement = _tblHeaderTable,
                };
                // Rows hold their children in a Cells collection of type
                // MVCViewTableCellCollection rather than ChildElements. The three cells are built
                // and added in order 1, 2, 3.
                _tblHeaderTableTrStateRow.Cells = new MVCViewTableCellCollection();
                InitializeHeaderTableStateRowCell1Element();
                _tblHeaderTableTrStateRow.Cells.Add(_tblHeaderTableTrStateRowTdCell1);
                InitializeHeaderTableStateRowCell2Element();
                _tblHeaderTableTrStateRow.Cells.Add(_tblHeaderTableTrStateRowTdCell2);
                InitializeHeaderTableStateRowCell3Element();
                _tblHeaderTableTrStateRow.Cells.Add(_tblHeaderTableTrStateRowTdCell3);
                AddViewElementInstance("HeaderTableStateRow", _tblHeaderTableTrStateRow);
            }
        }
        
        public virtual void InitializeHeaderTableStateRowCell1Element()
        {
            if ((_tblHeaderTableTrStateRowTdCell1 == null))
            {
                // Cell 1 has CssClass "Label" and holds the caption, while cell 2 has CssClass
                // "Field" and holds the value.
                this._tblHeaderTableTrStateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblHeaderTable_trStateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblHeaderTableTrStateRow,
                };
                _tblHeaderTableTrStateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStateGenElement();
                _tblHeaderTableTrStateRowTdCell1.ChildElements.Add(_lblStateGen);
                AddViewElementInstance("HeaderTableStateRowCell1", _tblHeaderTableTrStateRowTdCell1);
            }
        }

        public virtual void InitializeStateGenElement()
        {
            if ((_lblStateGen == null))
            {
                // One wrapper supplies HelpText, Title and Text, so all three show "State: ".
                StringValueWrapper c4 = new StringValueWrapper("State: ");
                this._lblStateGen = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblStateGen")
                {
                    Controller = this,
                    Id = "lblStateGen",
                    ParentElement = _tblHeaderTableTrStateRowTdCell1,
                    HelpText = c4,
                    Title = c4,
                    Text = c4,
                };
                // This type test is made on the runtime type of Text. When Text is a format
                // wrapper, its argument values are copied into a data-sentencevalues attribute as
                // a serialized list of name/value objects.
                if ((_lblStateGen.Text is StringFormatValueWrapper))
                {
                    List<object> l0 = new List<object>();
                    StringFormatValueWrapper c5 = (_lblStateGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> v in c5.Values)
                    {
                        // Every entry gets an empty name, and a value without HasValue becomes an
                        // empty string. For example, values "Open" and an unset one give two
                        // entries: ("", "Open") and ("", "").
                        l0.Add(new {
                            name = string.Empty,
                            value = (v.HasValue ? v.Value : string.Empty),
                        });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into an attribute value.
                    // The attribute is set before registration, so the registered label already
                    // carries it.
                    _lblStateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l0);
                }
                AddViewElementInstance("StateGen", _lblStateGen);
            }
        }
        
        public virtual void InitializeHeaderTableStateRowCell2Element()
        {
            if ((_tblHeaderTableTrStateRowTdCell2 == null))
            {
                this._tblHeaderTableTrStateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblHeaderTable_trStateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblHeaderTableTrStateRow,
                };
                _tblHeaderTableTrStateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The value cell holds the award state span. It is created by
                // InitializeAwardStateElement and added only after that call returns.
                InitializeAwardStateElement();
                _tblHeaderTableTrStateRowTdCell2.ChildElements.Add(_spnAwardState);
                AddViewElementInstance("HeaderTableStateRowCell2", _tblHeaderTableTrStateRowTdCell2);
            }
        }
    }
}
