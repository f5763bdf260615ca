/*
 * Builds part of the view-element tree for the ProcedureTypeValidationCatalogEdit screen: a select
 * bound to the model's revision type, the second row of the update table with an upload button
 * that opens a popup, and the history fieldset with its table. Each Initialize method creates its
 * element only while its backing field is still null, so repeated calls return the same instance.
 * Container methods first store their own element, then call each child's initializer and add the
 * field that child filled. Children read their parent's field through ParentElement when they are
 * created, so a child built before its parent ends up with a null parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectReferenceList;
using Fenlalio.CommonLibrary.MvcBase.Common.Parameters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ControlTree;
using Fenlalio.CommonLibrary.MvcLib.ControlTree.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Paginator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.ServicesExtensions;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.Services;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts.Exceptions;
using Fenlalio.Translator.Services.Contracts.Services;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// A controller for handling requests on controller: ProcedureProfile.ProcedureTypeValidationCatalogEdit.
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureTypeValidationCatalogEditModel>
    {
        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_selRevisionTypeP2Gen

        #region Controller Creators

        /// <summary>
        /// Builds the revision-type dropdown once, wiring its value to Model.RevisionType and its
        /// options to Model.RevisionTypes. ValueNode is a lambda, so the bound node is read again
        /// each time the lambda runs. The RevisionTypes collection, however, is captured when the
        /// element is built. Each option takes its Text from the pair's Value and its Value from
        /// the pair's Key. An option is marked Selected only when RevisionType has a value equal to
        /// that key's value. For example, if RevisionType holds the key of the second pair, only
        /// the second option is selected.
        /// </summary>
        public virtual void InitializeRevisionTypeP2GenElement()
        {
            // This null check keeps the method idempotent. A second call leaves the existing
            // select, and the option creator already attached to it, unchanged.
            if (this._selRevisionTypeP2Gen == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so the select shows
                // neither by default.
                StringValueWrapper emptyStringValue = new StringValueWrapper(string.Empty);

                // The parent is cell 2 of row 1, read from its field at this point. If that cell
                // has not been initialized yet, ParentElement stays null.
                this._selRevisionTypeP2Gen = new MVCViewSelect(@"BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.selRevisionTypeP2Gen")
                {
                    Controller = this,
                    Id = "selRevisionTypeP2Gen",
                    Name = "selRevisionTypeP2Gen",
                    ValueNode = () => this.Model.RevisionType,
                    ParentElement = this._fdsUpdateP2GenTblUpdateTableTrRow1TdCell2,
                    HelpText = emptyStringValue,
                    Title = emptyStringValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.BottomLeft,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode, KeyValuePairModel>(
                        this.Model.RevisionTypes,
                        new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode, KeyValuePairModel>(
                            (item) => new MVCViewOption(null)
                            {
                                Text = item.Value.Value,
                                Value = item.Value.Key,
                                Selected = this.Model.RevisionType.HasValue && this.Model.RevisionType.Value.Equals(item.Value.Key.Value)
                            }))
                };

                // The node identifier is attached only when RevisionType exists and is enabled. A
                // null or disabled node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(this.Model.RevisionType, null) && this.Model.RevisionType.IsEnabled)
                {
                    // The identifier wraps the model node and is renamed to the select's Id and
                    // Name. The node and the rendered element then share the name
                    // "selRevisionTypeP2Gen".
                    MVCViewElementNodeIdentifier revisionTypeP2GenViewId = new MVCViewElementNodeIdentifier(this.Model.RevisionType);
                    revisionTypeP2GenViewId.Name = "selRevisionTypeP2Gen";
                    this.Model.RevisionType.NodeId = revisionTypeP2GenViewId;
                }
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_selRevisionTypeP2Gen

        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_updateP2Gen_tblUpdateTable_trRow1_tdCell3

        #region Controller Creators

        /// <summary>
        /// Creates the third cell of row 1, styled "Validation", with no child elements. Its parent
        /// is the row 1 field as it stands when this method runs.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow1Cell3Element()
        {
            if (this._fdsUpdateP2GenTblUpdateTableTrRow1TdCell3 == null)
            {
                this._fdsUpdateP2GenTblUpdateTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsUpdateP2GenTblUpdateTableTrRow1
                };
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_updateP2Gen_tblUpdateTable_trRow1_tdCell3

        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_updateP2Gen_tblUpdateTable_trRow2

        #region Controller Creators

        /// <summary>
        /// Creates row 2 of the update table and fills it with three cells. The row field is stored
        /// before any cell initializer runs, so each cell's ParentElement picks up this row rather
        /// than null.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow2Element()
        {
            if (this._fdsUpdateP2GenTblUpdateTableTrRow2 == null)
            {
                this._fdsUpdateP2GenTblUpdateTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsUpdateP2Gen_tblUpdateTable_trRow2",
                    ParentElement = this._fdsUpdateP2GenTblUpdateTable
                };

                // A new cell collection replaces whatever Cells held. The Add calls below fix the
                // cell order as cell 1, cell 2, cell 3.
                this._fdsUpdateP2GenTblUpdateTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Each initializer must run before its Add, because Add reads the field the
                // initializer sets. If a cell already exists, the initializer skips it and the
                // existing cell is added.
                InitializeUpdateP2GenUpdateTableRow2Cell1Element();
                this._fdsUpdateP2GenTblUpdateTableTrRow2.Cells.Add(this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell1);
                InitializeUpdateP2GenUpdateTableRow2Cell2Element();
                this._fdsUpdateP2GenTblUpdateTableTrRow2.Cells.Add(this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell2);
                InitializeUpdateP2GenUpdateTableRow2Cell3Element();
                this._fdsUpdateP2GenTblUpdateTableTrRow2.Cells.Add(this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell3);
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_updateP2Gen_tblUpdateTable_trRow2

        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_updateP2Gen_tblUpdateTable_trRow2_tdCell1

        #region Controller Creators

        /// <summary>
        /// Creates the first cell of row 2, styled "Label", with no children.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow2Cell1Element()
        {
            if (this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell1 == null)
            {
                this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsUpdateP2Gen_tblUpdateTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsUpdateP2GenTblUpdateTableTrRow2
                };
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_updateP2Gen_tblUpdateTable_trRow2_tdCell1

        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_updateP2Gen_tblUpdateTable_trRow2_tdCell2

        #region Controller Creators

        /// <summary>
        /// Creates the middle cell of row 2, styled "Field", which holds the upload button.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow2Cell2Element()
        {
            if (this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell2 == null)
            {
                this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsUpdateP2Gen_tblUpdateTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsUpdateP2GenTblUpdateTableTrRow2
                };

                // The cell's field is already assigned here, so the button built next gets this
                // cell as its ParentElement.
                this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUploadXMLGenElement();
                this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell2.ChildElements.Add(this._btnUploadXMLGen);
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_updateP2Gen_tblUpdateTable_trRow2_tdCell2

        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_uploadXMLGen

        #region Controller Creators

        /// <summary>
        /// Builds the upload button once. It gets a fixed label, an optional data attribute for
        /// formatted text, and a click trigger that opens an upload popup whose callback targets
        /// this controller's CreateRevision action.
        /// </summary>
        public virtual void InitializeUploadXMLGenElement()
        {
            if (this._btnUploadXMLGen == null)
            {
                // Despite the variable's name, this wrapper holds "Upload XML". It is used for the
                // button's help text, title and visible text.
                StringValueWrapper emptyStringValue = new StringValueWrapper("Upload XML");

                this._btnUploadXMLGen = new MVCViewButton(@"BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.btnUploadXMLGen")
                {
                    Controller = this,
                    Id = "btnUploadXMLGen",
                    ParentElement = this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell2,
                    HelpText = emptyStringValue,
                    Title = emptyStringValue,
                    Text = emptyStringValue
                };

                // This branch runs only when the button's Text wrapper is a
                // StringFormatValueWrapper. Each of its values becomes an object with an empty
                // Type, and a Value that falls back to an empty string when the wrapper has no
                // value.
                if (this._btnUploadXMLGen.Text is StringFormatValueWrapper)
                {
                    // The list keeps the order of stringFormat.Values. For example, a first value
                    // "x" and a second value with none produce
                    // [{Type:"",Value:"x"},{Type:"",Value:""}].
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = this._btnUploadXMLGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrappedValue in stringFormat.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Value = wrappedValue.HasValue ? wrappedValue.Value : string.Empty
                        });
                    }

                    // JsonHelper serializes the list into the data-sentencevalues attribute. An
                    // empty Values collection still writes an attribute, holding an empty list.
                    this._btnUploadXMLGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                #region Trigger

                // The click opens the Documents area's DocumentAlternateUpload.SingleFileUploader
                // action in a 750 by 550 popup, with scroll bars and resizing. CallBackUrl is
                // built once, here, from Model.ModelKey.Value, AREA_NAME, this controller and the
                // "CreateRevision" action. A later change of the model key does not update it, and
                // Model.ModelKey must be set before this runs.
                this._btnUploadXMLGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = @"Documents",
                    ControllerName = @"DocumentAlternateUpload",
                    ActionName = @"SingleFileUploader",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The only argument sent to the popup action is storageType with the
                            // literal value "Public".
                            Name = "storageType",
                            Value = new StringValueWrapper(@"Public")
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, @"ProcedureTypeValidationCatalogEdit", "CreateRevision", false)
                });

                #endregion Trigger

                // The same action key used by the trigger,
                // "DocumentAlternateUpload.SingleFileUploader", is passed to the base class's
                // GetServiceActionConfiguration together with the button. This call runs after the
                // trigger is attached.
                this.GetServiceActionConfiguration(new List<string>
                {
                    @"DocumentAlternateUpload.SingleFileUploader"
                }, this._btnUploadXMLGen);
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_uploadXMLGen

        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_updateP2Gen_tblUpdateTable_trRow2_tdCell3

        #region Controller Creators

        /// <summary>
        /// Creates the third cell of row 2, styled "Validation", with no children. Its parent is
        /// row 2.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow2Cell3Element()
        {
            if (this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 == null)
            {
                this._fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsUpdateP2Gen_tblUpdateTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsUpdateP2GenTblUpdateTableTrRow2
                };
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_updateP2Gen_tblUpdateTable_trRow2_tdCell3

        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3

        #region Controller Creators

        /// <summary>
        /// Creates row 3 of the inner table in the form container, holding a single cell that
        /// carries the history fieldset.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Element()
        {
            if (this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 == null)
            {
                this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3",
                    ParentElement = this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
                };

                // The row field is assigned before the cell initializer runs, so the cell's
                // ParentElement refers to this row.
                this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3.Cells = new MVCViewTableCellCollection();
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Cell1Element();
                this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3.Cells.Add(this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1);
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3

        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3_tdCell1

        #region Controller Creators

        /// <summary>
        /// Creates the single cell of that row. Unlike the update cells, it has no CssClass, and
        /// its only child is the history fieldset.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Cell1Element()
        {
            if (this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 == null)
            {
                this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3_tdCell1",
                    ParentElement = this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3
                };

                // The cell's field is set before InitializeHistoryP2GenElement runs, so the
                // fieldset receives this cell as its parent.
                this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHistoryP2GenElement();
                this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1.ChildElements.Add(this._fdsHistoryP2Gen);
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow3_tdCell1

        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_fdsHistoryP2Gen

        #region Controller Creators

        /// <summary>
        /// Builds the history fieldset once and nests the history table inside it. Its
        /// ParentElement is read from the row 3 cell field at this moment.
        /// </summary>
        public virtual void InitializeHistoryP2GenElement()
        {
            if (this._fdsHistoryP2Gen == null)
            {
                // Despite the variable's name, this wrapper holds "Builds over this version". It
                // is shared by the fieldset's help text, title and legend.
                StringValueWrapper emptyStringValue = new StringValueWrapper("Builds over this version");

                // SentenceCode is the constructor's dotted key with ".ScreenElementHelpText"
                // appended. It is set separately from the HelpText wrapper.
                this._fdsHistoryP2Gen = new MVCViewFieldSet(@"BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.fdsHistoryP2Gen")
                {
                    Controller = this,
                    Id = "fdsHistoryP2Gen",
                    ParentElement = this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1,
                    HelpText = emptyStringValue,
                    Title = emptyStringValue,
                    Legend = emptyStringValue,
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.fdsHistoryP2Gen.ScreenElementHelpText"
                };

                // The fieldset's field is already set, so the history table created next gets the
                // fieldset as its parent.
                this._fdsHistoryP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHistoryP2GenHistoryTableElement();
                this._fdsHistoryP2Gen.ChildElements.Add(this._fdsHistoryP2GenTblHistoryTable);
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_fdsHistoryP2Gen

        #region Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_fdsHistoryP2Gen_tblHistoryTable

        #region Controller Creators

        /// <summary>
        /// Creates the history table, styled "Form", and adds its first row through ChildElements.
        /// The update rows above use a Cells collection instead.
        /// </summary>
        public virtual void InitializeHistoryP2GenHistoryTableElement()
        {
            if (this._fdsHistoryP2GenTblHistoryTable == null)
            {
                this._fdsHistoryP2GenTblHistoryTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsHistoryP2Gen_tblHistoryTable",
                    CssClass = "Form",
                    ParentElement = this._fdsHistoryP2Gen
                };

                // Row 1 is added from its field after its initializer runs. The table field is
                // assigned first, so that row can refer to this table as its parent.
                this._fdsHistoryP2GenTblHistoryTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHistoryP2GenHistoryTableRow1Element();
                this._fdsHistoryP2GenTblHistoryTable.ChildElements.Add(this._fdsHistoryP2GenTblHistoryTableTrRow1);
            }
        }

        #endregion Controller Creators

        #endregion Element ProcedureProfile_ProcedureTypeValidationCatalogEdit_fdsHistoryP2Gen_tblHistoryTable
    }
}
