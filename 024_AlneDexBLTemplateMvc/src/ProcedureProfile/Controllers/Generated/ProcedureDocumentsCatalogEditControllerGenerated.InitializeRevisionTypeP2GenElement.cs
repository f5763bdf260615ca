/*
 * Lazily builds part of the view-element tree for the procedure documents catalog edit screen: a
 * revision-type dropdown, label, field and validation table cells, an "Upload XML" button that
 * opens a popup, and a history field set with its table. Each Initialize method creates its
 * element only while its backing field is null, stores it in that field, and sets ParentElement
 * from the parent's field. Container initializers first create a child collection, then call each
 * child's initializer and add the child's field, so children always see their parent's field
 * already set. Once a field is set, calling its initializer again does nothing.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.ConstantsManager;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.Modules;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewFramers;
    using GeneratedModels = AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
    public abstract partial class ProcedureDocumentsCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogEditModel>
    {
        /// <summary>
        /// Creates the revision-type dropdown once, binds it to Model.RevisionType and fills its
        /// options from Model.RevisionTypes; its parent is the second cell of row 1, which must
        /// already be stored in its field for ParentElement to be set.
        /// </summary>
        public virtual void InitializeRevisionTypeP2GenElement()
        {
                // The null check makes repeated calls no-ops, so the element and its option
                // creator are built once per controller instance.
                if (_selRevisionTypeP2Gen == null)
        {
            // An empty help text is shared by HelpText and Title, so the dropdown shows no
            // tooltip.
            var screenElementHelpText = new StringValueWrapper("");
            // The chained assignment stores the element in the field before anything else runs.
            // ValueNode is a lambda, so the model's node is read when it is invoked, not here. The
            // item creator makes one option per RevisionTypes entry, with the entry's value as
            // text and its key as value. An option is selected only when RevisionType has a value
            // equal to the key's value: with RevisionType holding 3, only the entry keyed 3 is
            // selected, and with no value, no option is selected.
            var selRevisionTypeP2Gen = _selRevisionTypeP2Gen = new MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.selRevisionTypeP2Gen")
            {
                Controller = this,
                Id = "selRevisionTypeP2Gen",
                Name = "selRevisionTypeP2Gen",
                ValueNode = () => Model.RevisionType,

                ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1TdCell2,
                
                HelpText = screenElementHelpText,
                Title = screenElementHelpText,

                LoadMSDropdownScript = false,
                DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(
                    Model.RevisionTypes,
                    new MVCViewOptionValueNodeCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(
                        item => new MVCViewOption (null)
                        {
                            Text = item.Value.Value,
                            Value = item.Value.Key,
                            Selected = Model.RevisionType.HasValue && Model.RevisionType.Value.Equals(item.Value.Key.Value)
                        }))
            };

            // The node identifier is set only for a non-null, enabled node, and its Name matches
            // the dropdown's Id and Name so the node maps back to this element; disabled nodes
            // keep whatever identifier they had.
            if (!ReferenceEquals(Model.RevisionType, null) && Model.RevisionType.IsEnabled)
            {
                Model.RevisionType.NodeId = new MVCViewElementNodeIdentifier(Model.RevisionType) { Name = "selRevisionTypeP2Gen" };
            }
        }
        }

        /// <summary>
        /// Builds the third cell of row 1 with the "Validation" class; it has no child elements.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow1Cell3Element()
        {
                if (_fdsUpdateP2GenTblUpdateTableTrRow1TdCell3 == null)
        {
            var fdsUpdateP2GenTblUpdateTableTrRow1TdCell3 = _fdsUpdateP2GenTblUpdateTableTrRow1TdCell3 = new MVCViewTableCell (null)
            {
                Controller = this,
                Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell3",
                CssClass = "Validation",

                ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1
            };
        }
        }

        /// <summary>
        /// Builds row 2 of the update table with its three cells.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow2Element()
        {
                if (_fdsUpdateP2GenTblUpdateTableTrRow2 == null)
        {
            var fdsUpdateP2GenTblUpdateTableTrRow2 = _fdsUpdateP2GenTblUpdateTableTrRow2 = new MVCViewTableRow (null)
            {
                Controller = this,
                Id = "fdsUpdateP2Gen_tblUpdateTable_trRow2",

                ParentElement = _fdsUpdateP2GenTblUpdateTable
            };
            
            // A new cell collection replaces any existing one, and the Add order below fixes the
            // column order: label, field, validation.
            _fdsUpdateP2GenTblUpdateTableTrRow2.Cells = new MVCViewTableCellCollection();
            // Each cell initializer runs before its Add, because Add reads the field, which would
            // still be null if the initializer had not run.
            InitializeUpdateP2GenUpdateTableRow2Cell1Element();
            _fdsUpdateP2GenTblUpdateTableTrRow2.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow2TdCell1);
            InitializeUpdateP2GenUpdateTableRow2Cell2Element();
            _fdsUpdateP2GenTblUpdateTableTrRow2.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow2TdCell2);
            InitializeUpdateP2GenUpdateTableRow2Cell3Element();
            _fdsUpdateP2GenTblUpdateTableTrRow2.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow2TdCell3);
        }
        }

        /// <summary>
        /// Builds the first cell of row 2 with the "Label" class and no children.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow2Cell1Element()
        {
                if (_fdsUpdateP2GenTblUpdateTableTrRow2TdCell1 == null)
        {
            var fdsUpdateP2GenTblUpdateTableTrRow2TdCell1 = _fdsUpdateP2GenTblUpdateTableTrRow2TdCell1 = new MVCViewTableCell (null)
            {
                Controller = this,
                Id = "fdsUpdateP2Gen_tblUpdateTable_trRow2_tdCell1",
                CssClass = "Label",

                ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow2
            };
        }
        }

        /// <summary>
        /// Builds the field cell of row 2, which holds the upload button.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow2Cell2Element()
        {
                if (_fdsUpdateP2GenTblUpdateTableTrRow2TdCell2 == null)
        {
            var fdsUpdateP2GenTblUpdateTableTrRow2TdCell2 = _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2 = new MVCViewTableCell (null)
            {
                Controller = this,
                Id = "fdsUpdateP2Gen_tblUpdateTable_trRow2_tdCell2",
                CssClass = "Field",
                ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow2
            };
            
            // The button's initializer must run after this cell's field is set, since the button
            // takes its ParentElement from that field.
            _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeUploadXMLGenElement();
            _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2.ChildElements.Add(_btnUploadXMLGen);
        }
        }

        /// <summary>
        /// Builds the "Upload XML" button once. Clicking it opens an upload popup whose callback
        /// goes to this controller's CreateRevision action.
        /// </summary>
        public virtual void InitializeUploadXMLGenElement()
        {
                if (_btnUploadXMLGen == null)
        {
            // The same wrapper serves as help text, title and caption, so all three show "Upload
            // XML".
            var screenElementHelpText = new StringValueWrapper("Upload XML");
            var btnUploadXMLGen = _btnUploadXMLGen = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.btnUploadXMLGen")
            {
                Controller = this,
                Id = "btnUploadXMLGen",

                ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2,
                
                HelpText = screenElementHelpText,
                Title = screenElementHelpText,
                Text = screenElementHelpText,
                OnClick = {new MVCViewElementOpenPopupViewTrigger {
                    // The trigger opens the Documents area's DocumentAlternateUpload
                    // SingleFileUploader action in a resizable 750 by 550 popup with scroll bars.
                    // The callback URL is built from Model.ModelKey.Value, so ModelKey must hold a
                    // value when this runs.
                    AreaName = "Documents",
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "SingleFileUploader",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection {
                        new MVCViewArgument {
                            // The single argument passes storageType with the fixed value "Public"
                            // to the upload action.
                            Name = "storageType",
                            Value = new StringValueWrapper("Public")
                        }
                    },
            CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureDocumentsCatalogEdit", "CreateRevision", false)
                }
                 }
            };

            // This block runs only when the caption is a StringFormatValueWrapper; it turns the
            // format values into a list the page can read.
            if (btnUploadXMLGen.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatValues = btnUploadXMLGen.Text as StringFormatValueWrapper;

                // Each format value becomes a pair with an empty paramName, and a value with none
                // becomes an empty string, so the list keeps one entry per value in order.
                foreach (IValueWrapper<string> val in formatValues.Values)
                    values.Add(new { paramName = string.Empty, paramValue = val.HasValue ? val.Value : string.Empty });

                // The list is serialized for safe use inside an HTML attribute and stored under
                // data-sentencevalues.
                btnUploadXMLGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            // The key passed here is the same controller and action pair that the popup opens, and
            // it is handed to the base configuration call together with the button.
            GetServiceActionConfiguration(new List<string> {"DocumentAlternateUpload.SingleFileUploader"}, btnUploadXMLGen);
        }
        }

        /// <summary>
        /// Builds the validation cell of row 2 with no children.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow2Cell3Element()
        {
                if (_fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 == null)
        {
            var fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 = _fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 = new MVCViewTableCell (null)
            {
                Controller = this,
                Id = "fdsUpdateP2Gen_tblUpdateTable_trRow2_tdCell3",
                CssClass = "Validation",

                ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow2
            };
        }
        }

        /// <summary>
        /// Builds row 3 of the nested form table, with one cell holding the history field set.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Element()
        {
                if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 == null)
        {
            var tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 = new MVCViewTableRow (null)
            {
                Controller = this,
                Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3",

                ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
            };
            
            // The cell's initializer runs before Add for the same reason as in row 2: Add reads
            // the field.
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3.Cells = new MVCViewTableCellCollection();
            InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Cell1Element();
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1);
        }
        }

        /// <summary>
        /// Builds the only cell of that row and places the history field set inside it.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Cell1Element()
        {
                if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 == null)
        {
            var tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = new MVCViewTableCell (null)
            {
                Controller = this,
                Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3_tdCell1",

                ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3
            };
            
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeHistoryP2GenElement();
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1.ChildElements.Add(_fdsHistoryP2Gen);
        }
        }

        /// <summary>
        /// Builds the history field set once, labelled "Builds over this version" as help text,
        /// title and legend. SentenceCode follows the element's key with a ScreenElementHelpText
        /// suffix.
        /// </summary>
        public virtual void InitializeHistoryP2GenElement()
        {
                if (_fdsHistoryP2Gen == null)
        {
            var screenElementHelpText = new StringValueWrapper("Builds over this version");
            var fdsHistoryP2Gen = _fdsHistoryP2Gen = new MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.fdsHistoryP2Gen")
            {
                Controller = this,
                Id = "fdsHistoryP2Gen",
                ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1,
                
                HelpText = screenElementHelpText,
                Title = screenElementHelpText,
                Legend = screenElementHelpText,
                SentenceCode = "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.fdsHistoryP2Gen.ScreenElementHelpText"
            };
            
            // Creates the field set's child collection before the table initializer runs, then
            // adds the table stored in its field.
            _fdsHistoryP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeHistoryP2GenHistoryTableElement();
            _fdsHistoryP2Gen.ChildElements.Add(_fdsHistoryP2GenTblHistoryTable);
        }
        }

        /// <summary>
        /// Builds the history table with the "Form" class and adds its first row through
        /// InitializeHistoryP2GenHistoryTableRow1Element, after the table's own field is set.
        /// </summary>
        public virtual void InitializeHistoryP2GenHistoryTableElement()
        {
                if (_fdsHistoryP2GenTblHistoryTable == null)
        {
            var fdsHistoryP2GenTblHistoryTable = _fdsHistoryP2GenTblHistoryTable = new MVCViewTable (null)
            {
                Controller = this,
                Id = "fdsHistoryP2Gen_tblHistoryTable",
                CssClass = "Form",
                ParentElement = _fdsHistoryP2Gen
            };
            
            _fdsHistoryP2GenTblHistoryTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeHistoryP2GenHistoryTableRow1Element();
            _fdsHistoryP2GenTblHistoryTable.ChildElements.Add(_fdsHistoryP2GenTblHistoryTableTrRow1);
        }
        }
    }
}
