/*
 * Builds, on demand, one branch of the view-element tree for the administrative document template
 * edit form: a fieldset wraps a table, row and cell; that cell holds a div whose two-row table
 * carries two buttons in its first row and the related documents grid in its second. Each
 * Initialize method creates its element only while its backing field is null, then sets the
 * controller, HTML id and parent, creates the child collection, calls each child's initializer and
 * adds that child's field. Because the calls chain downward, one call on the fieldset initializer
 * builds the whole branch, and later calls change nothing.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Serialization;
using Newtonsoft.Json;
using StarterSTSLib;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc.Extensions;
using Fenlalio.Translator.Services.Contracts;

#endregion

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// The AdministrativeDocumentTemplateEdit Controller.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateEditModel>
    {
        #region InitializeFCD1FCT1Methods

        /// <summary>
        /// Root of this branch. ParentElement reads the enclosing cell's field as it stands at call
        /// time, so that cell's initializer must already have run if the fieldset is to link to a
        /// non-null parent.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing
            // fieldset and its children instead of building a duplicate subtree.
            if ((this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet == null))
            {
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet = new MVCViewFieldSet(null);
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.Controller = this;
                // Element ids spell out the full path of ancestor ids joined by underscores, so
                // each child's id is its parent's id plus its own segment.
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsDocumentRelateFieldSet";
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.ParentElement = this._divFCD1TblFCT1TrFCT1R1TdFCT1C1;

                #region Initialize Key

                // The sentence code is a dotted key built from area, controller and element name.
                // The legend is set separately to a literal English string.
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.swDocumentRel" +
    "ate";

                #endregion

                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.Legend = new StringValueWrapper("Template Document Related to");
                // The child collection must exist before the child initializer runs and its field
                // is added below.
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Initialize ChildElements

                // The child is created first and then added. The child's ParentElement reads this
                // fieldset's field, which has already been assigned above, so the link is never
                // null.
                this.InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableElement();
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.ChildElements.Add(this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable);

                #endregion
            }
        }

        /// <summary>
        /// Creates the table inside the fieldset, styled with the "Form" CSS class, and gives it a
        /// single row.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableElement()
        {
            if ((this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable == null))
            {
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable = new MVCViewTable(null);
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.Controller = this;
                // The trailing empty-string concatenation has no effect on the value. The id is
                // the fieldset id plus "_tblDocumentRelateTable".
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsDocumentRelateFieldSet_tblDocumentRelateTable" +
    "";
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.CssClass = "Form";
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.ParentElement = this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet;
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Initialize ChildElements

                this.InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableRow0Element();
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.ChildElements.Add(this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0);

                #endregion
            }
        }

        /// <summary>
        /// Creates the only row of the fieldset's table. A row keeps its cells in a Cells
        /// collection rather than in ChildElements.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableRow0Element()
        {
            if ((this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0 == null))
            {
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0 = new MVCViewTableRow(null);
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0.Controller = this;
                // Row id example: the table id followed by "_trRow0", giving
                // "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsDocumentRelateFieldSet_tblDocumentRelateTable_trRow0".
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0.Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsDocumentRelateFieldSet_tblDocumentRelateTable_" +
    "trRow0";
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0.ParentElement = this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable;
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0.Cells = new MVCViewTableCellCollection();

                #region Initialize Cells

                this.InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableRow0Cell1Element();
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0.Cells.Add(this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1);

                #endregion
            }
        }

        /// <summary>
        /// Creates the row's single cell, which spans three columns and holds the divDRD1
        /// container.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableRow0Cell1Element()
        {
            if ((this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1 == null))
            {
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1 = new MVCViewTableCell(null);
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.Controller = this;
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsDocumentRelateFieldSet_tblDocumentRelateTable_" +
    "trRow0_tdCell1";
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.ParentElement = this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0;
                // The column span is assigned here before the children are built, and the same
                // value of 3 is assigned again after they are added.
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Initialize ChildElements

                // From here the nested content is built by the DRD1 initializers, whose ids start
                // a new short path at "divDRD1" instead of extending the long fieldset path.
                this.InitializeDRD1Element();
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.ChildElements.Add(this._divDRD1);

                #endregion

                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Creates the container div for the related-document controls. Its parent is the spanning
        /// cell, so this must run from, or after, that cell's initializer for the parent link to be
        /// set.
        /// </summary>
        public virtual void InitializeDRD1Element()
        {
            if ((this._divDRD1 == null))
            {
                this._divDRD1 = new MVCViewDiv(null);
                this._divDRD1.Controller = this;
                this._divDRD1.Id = "divDRD1";
                this._divDRD1.ParentElement = this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1;
                this._divDRD1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Initialize ChildElements

                this.InitializeDRD1DRT1Element();
                this._divDRD1.ChildElements.Add(this._divDRD1TblDRT1);

                #endregion
            }
        }

        /// <summary>
        /// Creates the inner "Form" table, with one row for the buttons and one for the grid.
        /// </summary>
        public virtual void InitializeDRD1DRT1Element()
        {
            if ((this._divDRD1TblDRT1 == null))
            {
                this._divDRD1TblDRT1 = new MVCViewTable(null);
                this._divDRD1TblDRT1.Controller = this;
                this._divDRD1TblDRT1.Id = "divDRD1_tblDRT1";
                this._divDRD1TblDRT1.CssClass = "Form";
                this._divDRD1TblDRT1.ParentElement = this._divDRD1;
                this._divDRD1TblDRT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Initialize ChildElements

                // The order of these adds fixes the render order: the button row comes before the
                // grid row.
                this.InitializeDRD1DRT1DRTR1Element();
                this._divDRD1TblDRT1.ChildElements.Add(this._divDRD1TblDRT1TrDRTR1);
                this.InitializeDRD1DRT1DRTR2Element();
                this._divDRD1TblDRT1.ChildElements.Add(this._divDRD1TblDRT1TrDRTR2);

                #endregion
            }
        }

        /// <summary>
        /// First inner row, holding a single cell for the action buttons.
        /// </summary>
        public virtual void InitializeDRD1DRT1DRTR1Element()
        {
            if ((this._divDRD1TblDRT1TrDRTR1 == null))
            {
                this._divDRD1TblDRT1TrDRTR1 = new MVCViewTableRow(null);
                this._divDRD1TblDRT1TrDRTR1.Controller = this;
                this._divDRD1TblDRT1TrDRTR1.Id = "divDRD1_tblDRT1_trDRTR1";
                this._divDRD1TblDRT1TrDRTR1.ParentElement = this._divDRD1TblDRT1;
                this._divDRD1TblDRT1TrDRTR1.Cells = new MVCViewTableCellCollection();

                #region Initialize Cells

                this.InitializeDRD1DRT1DRTR1DRTC1Element();
                this._divDRD1TblDRT1TrDRTR1.Cells.Add(this._divDRD1TblDRT1TrDRTR1TdDRTC1);

                #endregion
            }
        }

        /// <summary>
        /// Cell that holds both buttons. They are added in sequence, so the Add button comes before
        /// the Remove button within the cell.
        /// </summary>
        public virtual void InitializeDRD1DRT1DRTR1DRTC1Element()
        {
            if ((this._divDRD1TblDRT1TrDRTR1TdDRTC1 == null))
            {
                this._divDRD1TblDRT1TrDRTR1TdDRTC1 = new MVCViewTableCell(null);
                this._divDRD1TblDRT1TrDRTR1TdDRTC1.Controller = this;
                this._divDRD1TblDRT1TrDRTR1TdDRTC1.Id = "divDRD1_tblDRT1_trDRTR1_tdDRTC1";
                this._divDRD1TblDRT1TrDRTR1TdDRTC1.ParentElement = this._divDRD1TblDRT1TrDRTR1;
                this._divDRD1TblDRT1TrDRTR1TdDRTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Initialize ChildElements

                this.InitializeAddRelatedDocumentElement();
                this._divDRD1TblDRT1TrDRTR1TdDRTC1.ChildElements.Add(this._btnAddRelatedDocument);

                this.InitializeRemoveDocumentElement();
                this._divDRD1TblDRT1TrDRTR1TdDRTC1.ChildElements.Add(this._btnRemoveDocument);

                #endregion
            }
        }

        /// <summary>
        /// Builds the button that opens a modal dialog for adding a related document template.
        /// </summary>
        public virtual void InitializeAddRelatedDocumentElement()
        {
            if ((this._btnAddRelatedDocument == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string object.
                var temp_0 = new StringValueWrapper("Add Related Document Template");
                // The sentence code is passed through the constructor here. The Remove button
                // instead passes null and assigns SentenceCode afterwards.
                this._btnAddRelatedDocument = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.btnAddRelatedD" +
    "ocument");
                this._btnAddRelatedDocument.Controller = this;
                this._btnAddRelatedDocument.Id = "btnAddRelatedDocument";
                this._btnAddRelatedDocument.ParentElement = this._divDRD1TblDRT1TrDRTR1TdDRTC1;
                this._btnAddRelatedDocument.HelpText = temp_0;
                this._btnAddRelatedDocument.Title = temp_0;
                this._btnAddRelatedDocument.Text = temp_0;
                // When the text is a format wrapper, each of its format values becomes an object
                // with an empty SentenceKey and its value, or an empty string when unset. The list
                // is serialized into the data-sentencevalues HTML attribute.
                if (this._btnAddRelatedDocument.Text is StringFormatValueWrapper)
                {
                    List<Object> valuesList = new List <Object>();
                    foreach (IValueWrapper<string> value in (this._btnAddRelatedDocument.Text as StringFormatValueWrapper).Values)
                    {
                        valuesList.Add(new { SentenceKey = String.Empty, SentenceValue = value.HasValue ? value.Value : String.Empty });
                    }
                    this._btnAddRelatedDocument.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // The click trigger opens the modal with id "RelatedDOcModal" and loads the Add
                // action of the AddRelatedDocumentSupportViewSupport controller in this
                // controller's area. EscClose is false and ModalClose is true, and the iframe may
                // scroll while the dialog itself does not.
                this._btnAddRelatedDocument.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ModalDialogId = "RelatedDOcModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "AddRelatedDocumentSupportViewSupport",
                    ActionName = "Add"
                });
            }
        }

        /// <summary>
        /// Builds the button that removes the related document templates selected in the grid.
        /// </summary>
        public virtual void InitializeRemoveDocumentElement()
        {
            if ((this._btnRemoveDocument == null))
            {
                // As with the Add button, one wrapper instance supplies HelpText, Title and Text.
                var temp_1 = new StringValueWrapper("Remove Related Document Template");
                this._btnRemoveDocument = new MVCViewButton(null);
                this._btnRemoveDocument.SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.btnRemoveD" +
    "ocument";
                this._btnRemoveDocument.Controller = this;
                this._btnRemoveDocument.Id = "btnRemoveDocument";
                this._btnRemoveDocument.ParentElement = this._divDRD1TblDRT1TrDRTR1TdDRTC1;
                this._btnRemoveDocument.HelpText = temp_1;
                this._btnRemoveDocument.Title = temp_1;
                this._btnRemoveDocument.Text = temp_1;
                // Same format-wrapper handling as the Add button: each value is written with an
                // empty key into data-sentencevalues.
                if (this._btnRemoveDocument.Text is StringFormatValueWrapper)
                {
                    List<Object> valuesList = new List <Object>();
                    foreach (IValueWrapper<string> value in (this._btnRemoveDocument.Text as StringFormatValueWrapper).Values)
                    {
                        valuesList.Add(new { SentenceKey = String.Empty, SentenceValue = value.HasValue ? value.Value : String.Empty });
                    }
                    this._btnRemoveDocument.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // On click, the trigger sends an Ajax POST to RemoveRelatedDocuments on this same
                // controller, with BlockForm set.
                this._btnRemoveDocument.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDocumentTemplateEdit",
                    ActionName = "RemoveRelatedDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                            // The argument name must match the parameter the
                            // RemoveRelatedDocuments action reads. Its value is the grid's current
                            // selection, and MultiSelection permits several rows.
                            Name = "grdRelatedDocumentsGridSelection",
                            Value = new MVCViewSelectionArgumentValue() {
                            GridId = this.GetId("grdRelatedDocumentsGrid"),
                            MultiSelection = true
                        }}})
                });
                // Passes the service action name
                // "AdministrativeDocumentTemplateEdit.RemoveRelatedDocuments" together with this
                // button to GetServiceActionConfiguration. The name pairs the controller with the
                // action that the click trigger calls.
                this.GetServiceActionConfiguration(new string[] {
                            "AdministrativeDocumentTemplateEdit.RemoveRelatedDocuments"}, this._btnRemoveDocument);
            }
        }

        /// <summary>
        /// Second inner row, holding a single cell for the related documents grid.
        /// </summary>
        public virtual void InitializeDRD1DRT1DRTR2Element()
        {
            if ((this._divDRD1TblDRT1TrDRTR2 == null))
            {
                this._divDRD1TblDRT1TrDRTR2 = new MVCViewTableRow(null);
                this._divDRD1TblDRT1TrDRTR2.Controller = this;
                this._divDRD1TblDRT1TrDRTR2.Id = "divDRD1_tblDRT1_trDRTR2";
                this._divDRD1TblDRT1TrDRTR2.ParentElement = this._divDRD1TblDRT1;
                this._divDRD1TblDRT1TrDRTR2.Cells = new MVCViewTableCellCollection();

                #region Initialize Cells

                // The cell is initialized before being added, so the Cells collection never
                // receives a null entry from a fresh build.
                this.InitializeDRD1DRT1DRTR2DRTC2Element();
                this._divDRD1TblDRT1TrDRTR2.Cells.Add(this._divDRD1TblDRT1TrDRTR2TdDRTC2);

                #endregion
            }
        }

        /// <summary>
        /// Creates the cell that hosts the related documents grid.
        /// </summary>
        public virtual void InitializeDRD1DRT1DRTR2DRTC2Element()
        {
            if ((this._divDRD1TblDRT1TrDRTR2TdDRTC2 == null))
            {
                this._divDRD1TblDRT1TrDRTR2TdDRTC2 = new MVCViewTableCell(null);
                this._divDRD1TblDRT1TrDRTR2TdDRTC2.Controller = this;
                this._divDRD1TblDRT1TrDRTR2TdDRTC2.Id = "divDRD1_tblDRT1_trDRTR2_tdDRTC2";
                this._divDRD1TblDRT1TrDRTR2TdDRTC2.ParentElement = this._divDRD1TblDRT1TrDRTR2;
                this._divDRD1TblDRT1TrDRTR2TdDRTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Initialize ChildElements

                // The grid added here is the one the Remove button's selection argument refers to
                // through GetId("grdRelatedDocumentsGrid").
                this.InitializeRelatedDocumentsGridElement();
                this._divDRD1TblDRT1TrDRTR2TdDRTC2.ChildElements.Add(this._grdRelatedDocumentsGrid);

                #endregion
            }
        }

        #endregion
    }
}
