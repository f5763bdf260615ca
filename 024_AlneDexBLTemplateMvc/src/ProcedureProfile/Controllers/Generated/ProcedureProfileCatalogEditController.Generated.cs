/*
 * Builds part of an edit screen's view tree on demand: one table row whose three cells hold a
 * label, a pair of upload and download buttons and a validation slot, and a nested row whose cell
 * holds a "Previous versions" fieldset with its own table. Each Initialize method creates its
 * element only while the backing field is null, sets Controller, Id and ParentElement, then calls
 * its children's initializers and adds their fields to its collection. Calling a parent
 * initializer therefore builds the whole subtree below it. The parent must assign its own field
 * before calling a child's initializer, because each child copies that field into ParentElement
 * when it is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Defaults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
  /// <summary>
  /// Code-behind for ProcedureProfileCatalogEdit.
  /// This code is generated and must not be edited, since it will be regenerated.
  /// </summary>
  public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditModel>
  {
        /// <summary>
    /// Initializes the fdsUpdateP2Gen_tblUpdateTable_trRow2 element.
    /// </summary>
    public virtual void InitializeUpdateP2GenUpdateTableRow2Element()
        {
            // The null guard makes later calls do nothing, so the row and its cells are built once
            // per controller and never added twice; to rebuild, the field has to be cleared first.
            if (_fdsUpdateP2GenTblUpdateTableTrRow2 == null)
            {
                // ParentElement takes whatever _fdsUpdateP2GenTblUpdateTable holds right now; if
                // that table has not been built yet, the row is created with a null parent.
                _fdsUpdateP2GenTblUpdateTableTrRow2 = new MVCViewTableRow()
                {
                  Controller = this,
                  Id = @"fdsUpdateP2Gen_tblUpdateTable_trRow2",
                  ParentElement = _fdsUpdateP2GenTblUpdateTable
                };
                // The Cells collection must exist before the Add calls below, and the order of
                // those calls fixes the rendered cell order: label, field, validation.
                _fdsUpdateP2GenTblUpdateTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Each child initializer runs after the row field is assigned, so the new cell's
                // ParentElement points at this row; if a cell was already built earlier, its
                // initializer skips and the existing cell is added as is.
                this.InitializeUpdateP2GenUpdateTableRow2Cell1Element();
                _fdsUpdateP2GenTblUpdateTableTrRow2.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow2TdCell1);
                this.InitializeUpdateP2GenUpdateTableRow2Cell2Element();
                _fdsUpdateP2GenTblUpdateTableTrRow2.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow2TdCell2);
                this.InitializeUpdateP2GenUpdateTableRow2Cell3Element();
                _fdsUpdateP2GenTblUpdateTableTrRow2.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow2TdCell3);
            }
        }

    /// <summary>
    /// Initializes the fdsUpdateP2Gen_tblUpdateTable_trRow2 Cell 1 element.
    /// </summary>
    public virtual void InitializeUpdateP2GenUpdateTableRow2Cell1Element()
        {
            // The first cell has CssClass "Label" and no child elements.
            if (_fdsUpdateP2GenTblUpdateTableTrRow2TdCell1 == null)
            {
                _fdsUpdateP2GenTblUpdateTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                  Controller = this,
                  Id = @"fdsUpdateP2Gen_tblUpdateTable_trRow2_tdCell1",
                  CssClass = @"Label",
                  ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow2
                };
            }
        }

    /// <summary>
    /// Initializes the fdsUpdateP2Gen_tblUpdateTable_trRow2 Cell 2 element.
    /// </summary>
    public virtual void InitializeUpdateP2GenUpdateTableRow2Cell2Element()
        {
            if (_fdsUpdateP2GenTblUpdateTableTrRow2TdCell2 == null)
            {
                _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                  Controller = this,
                  Id = @"fdsUpdateP2Gen_tblUpdateTable_trRow2_tdCell2",
                  CssClass = @"Field",
                  ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow2
                };
                // The buttons are added in call order, so Upload XML comes before Download current
                // version inside this "Field" cell.
                _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUploadXMLGenElement();
                _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2.ChildElements.Add(_btnUploadXMLGen);
                this.InitializeDownloadCurrentVersionGenElement();
                _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2.ChildElements.Add(_btnDownloadCurrentVersionGen);
            }
        }

    /// <summary>
    /// Initializes the btnUploadXMLGen element.
    /// </summary>
    public virtual void InitializeUploadXMLGenElement()
        {
            if (_btnUploadXMLGen == null)
            {
              // One wrapper instance is shared by HelpText, Title and Text, so all three show the
              // same "Upload XML" string.
              StringValueWrapper @btnUploadXMLGenText = new StringValueWrapper(@"Upload XML");
                _btnUploadXMLGen = new MVCViewButton(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.btnUploadXMLGen")
                {
                  Controller = this,
                  Id = @"btnUploadXMLGen",
                  ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2,
                  HelpText = btnUploadXMLGenText,
                  Title = btnUploadXMLGenText
,
                  Text = btnUploadXMLGenText                };
                // Only when the text is a format wrapper, each of its values becomes an entry with
                // an empty key, and a value that has none becomes an empty string; for example,
                // values "A" and an unset one give two entries, "A" and "".
                if (_btnUploadXMLGen.Text is StringFormatValueWrapper)
                {
                    StringFormatValueWrapper sentenceValues = _btnUploadXMLGen.Text as StringFormatValueWrapper;
                    List<object> attributeValues = new List<object>();

                    foreach (IValueWrapper<string> sentenceValue in sentenceValues.Values)
                        attributeValues.Add(new
                                            {
                                                key = string.Empty,
                                                value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                                            });

                    // The entry list is serialized by JsonHelper and stored in the button's
                    // data-sentencevalues HTML attribute, where client-side code can read the
                    // sentence's format values.
                    _btnUploadXMLGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValues);
                }

                // A click opens a 750 by 550 popup on the SingleFileUploader action of
                // DocumentAlternateUpload in the Documents area; the popup is resizable and shows
                // scroll bars.
                _btnUploadXMLGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                                       {
                                         AreaName = @"Documents",
                                         ControllerName = @"DocumentAlternateUpload",
                                         ActionName = @"SingleFileUploader",
                                         PopupWidth = 750,
                                         PopupHeight = 550,
                                         ShowScrollBars = true,
                                         PopupResizable = true,
                                         Arguments = new MVCViewArgumentCollection
{
    new MVCViewArgument
    {
      // Both popup arguments are passed as string wrappers: saveToCompanyDocs as "false" and
      // storageType as "Public".
      Name = @"saveToCompanyDocs",
      Value = new StringValueWrapper(@"false")
    },
    new MVCViewArgument
    {
      Name = @"storageType",
      Value = new StringValueWrapper(@"Public")
    }
}
,
                                         CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ProcedureProfileCatalogEdit", "CreateRevision", asScriptText: false)
                                       });
                // The popup's target is named as "Controller.Action", and that name is handed with
                // the button to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new List<string>()
                                         {
                                            @"DocumentAlternateUpload.SingleFileUploader"
                                         }, _btnUploadXMLGen);
            }
        }

    /// <summary>
    /// Initializes the btnDownloadCurrentVersionGen element.
    /// </summary>
    public virtual void InitializeDownloadCurrentVersionGenElement()
        {
            if (_btnDownloadCurrentVersionGen == null)
            {
              // As with the upload button, one shared wrapper supplies the help text, title and
              // visible text.
              StringValueWrapper @btnDownloadCurrentVersionGenText = new StringValueWrapper(@"Download current version");
                _btnDownloadCurrentVersionGen = new MVCViewButton(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.btnDownloadCurrentVersionGen")
                {
                  Controller = this,
                  Id = @"btnDownloadCurrentVersionGen",
                  ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2,
                  HelpText = btnDownloadCurrentVersionGenText,
                  Title = btnDownloadCurrentVersionGenText
,
                  Text = btnDownloadCurrentVersionGenText                };
                // This block builds the same data-sentencevalues attribute as the upload button,
                // with an empty key per format value and an empty string for missing values.
                if (_btnDownloadCurrentVersionGen.Text is StringFormatValueWrapper)
                {
                    StringFormatValueWrapper sentenceValues = _btnDownloadCurrentVersionGen.Text as StringFormatValueWrapper;
                    List<object> attributeValues = new List<object>();

                    foreach (IValueWrapper<string> sentenceValue in sentenceValues.Values)
                        attributeValues.Add(new
                                            {
                                                key = string.Empty,
                                                value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                                            });

                    _btnDownloadCurrentVersionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValues);
                }

                // A click calls DownloadDocument on this same screen's controller through an Ajax
                // GET, and BlockForm keeps the form blocked while the request runs.
                _btnDownloadCurrentVersionGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                                       {
                                         AreaName = AREA_NAME,
                                         ControllerName = "ProcedureProfileCatalogEdit",
                                         ActionName = @"DownloadDocument",
                                         UseAjax = true,
                                         BlockForm = true,
                                         Method = System.Web.Mvc.HttpVerbs.Get,
                                         Arguments = new MVCViewArgumentCollection
{
    new MVCViewArgument
    {
      // docId is read from Model.CurrentCatalog.Value when the button is built, after a cast to
      // the generated catalog model, so the model must already hold a current catalog of that
      // type; later changes to the catalog do not reach this argument unless the button is
      // rebuilt.
      Name = @"docId",
      Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogModelGenerated)this.Model.CurrentCatalog.Value).ConfigurationFileId
    }
}
                                       });
                // This registers the download's "ProcedureProfileCatalogEdit.DownloadDocument"
                // action with the button, the same way the upload button registers its popup
                // action.
                this.GetServiceActionConfiguration(new List<string>()
                                         {
                                            @"ProcedureProfileCatalogEdit.DownloadDocument"
                                         }, _btnDownloadCurrentVersionGen);
            }
        }

    /// <summary>
    /// Initializes the fdsUpdateP2Gen_tblUpdateTable_trRow2 Cell 3 element.
    /// </summary>
    public virtual void InitializeUpdateP2GenUpdateTableRow2Cell3Element()
        {
            // The third cell has CssClass "Validation" and no child elements, so it starts empty.
            if (_fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 == null)
            {
                _fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 = new MVCViewTableCell()
                {
                  Controller = this,
                  Id = @"fdsUpdateP2Gen_tblUpdateTable_trRow2_tdCell3",
                  CssClass = @"Validation",
                  ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow2
                };
            }
        }


    /// <summary>
    /// Initializes the tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3 element.
    /// </summary>
    public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Element()
        {
            // This row belongs to a deeply nested table and has a single cell; its ParentElement
            // is whatever the owning table field holds at this moment.
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 == null)
            {
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 = new MVCViewTableRow()
                {
                  Controller = this,
                  Id = @"tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3",
                  ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
                };
                // The collection is created before the cell is built and added, so Add always has
                // a target.
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Cell1Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1);
            }
        }

    /// <summary>
    /// Initializes the tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3_Cell 1 element.
    /// </summary>
    public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Cell1Element()
        {
            // This cell's only child is the history fieldset, which is built after this cell's
            // field is assigned so the fieldset's ParentElement is this cell.
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 == null)
            {
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = new MVCViewTableCell()
                {
                  Controller = this,
                  Id = @"tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3_tdCell1",
                  ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3
                };
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHistoryP2GenElement();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1.ChildElements.Add(_fdsHistoryP2Gen);
            }
        }

    /// <summary>
    /// Initializes the fdsHistoryP2Gen element.
    /// </summary>
    public virtual void InitializeHistoryP2GenElement()
        {
            if (_fdsHistoryP2Gen == null)
            {
              // The "Previous versions" wrapper serves as help text, title and legend alike, while
              // SentenceCode carries a separate key ending in ScreenElementHelpText.
              StringValueWrapper @fdsHistoryP2GenHelpText = new StringValueWrapper(@"Previous versions");
              _fdsHistoryP2Gen = new MVCViewFieldSet(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.fdsHistoryP2Gen")
                {
                  Controller = this,
                  Id = @"fdsHistoryP2Gen",
                  ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1,
                  HelpText = fdsHistoryP2GenHelpText,
                  Title = fdsHistoryP2GenHelpText,
                  Legend = fdsHistoryP2GenHelpText,                  SentenceCode = @"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.fdsHistoryP2Gen.ScreenElementHelpText"
                };
                // The fieldset holds only the history table, which is created here and then
                // attached.
                _fdsHistoryP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHistoryP2GenHistoryTableElement();
                _fdsHistoryP2Gen.ChildElements.Add(_fdsHistoryP2GenTblHistoryTable);
            }
        }

    /// <summary>
    /// Initializes the fdsHistoryP2Gen_tblHistoryTable element.
    /// </summary>
    public virtual void InitializeHistoryP2GenHistoryTableElement()
        {
            if (_fdsHistoryP2GenTblHistoryTable == null)
            {
                // The history table has CssClass "Form" and keeps its rows in ChildElements rather
                // than a Cells collection.
                _fdsHistoryP2GenTblHistoryTable = new MVCViewTable()
                {
                  Controller = this,
                  Id = @"fdsHistoryP2Gen_tblHistoryTable",
                  CssClass = @"Form",
                  ParentElement = _fdsHistoryP2Gen
                };
                _fdsHistoryP2GenTblHistoryTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer runs after the table field is set, so the row's
                // ParentElement is this table.
                this.InitializeHistoryP2GenHistoryTableRow1Element();
                _fdsHistoryP2GenTblHistoryTable.ChildElements.Add(_fdsHistoryP2GenTblHistoryTableTrRow1);
            }
        }

    /// <summary>
    /// Initializes the fdsHistoryP2Gen_tblHistoryTable_trRow1 element.
    /// </summary>
    public virtual void InitializeHistoryP2GenHistoryTableRow1Element()
        {
            if (_fdsHistoryP2GenTblHistoryTableTrRow1 == null)
            {
                // The first history row is parented to _fdsHistoryP2GenTblHistoryTable and has one
                // cell.
                _fdsHistoryP2GenTblHistoryTableTrRow1 = new MVCViewTableRow()
                {
                  Controller = this,
                  Id = @"fdsHistoryP2Gen_tblHistoryTable_trRow1",
                  ParentElement = _fdsHistoryP2GenTblHistoryTable
                };
                // The Cells collection is created before its single cell is built and added.
                _fdsHistoryP2GenTblHistoryTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeHistoryP2GenHistoryTableRow1Cell1Element();
                _fdsHistoryP2GenTblHistoryTableTrRow1.Cells.Add(_fdsHistoryP2GenTblHistoryTableTrRow1TdCell1);
            }
        }
  }
}
