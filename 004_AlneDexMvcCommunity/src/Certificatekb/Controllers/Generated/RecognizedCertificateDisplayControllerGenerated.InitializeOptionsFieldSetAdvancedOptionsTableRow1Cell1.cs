/*
 * Lazily builds part of a screen's view element tree: a three-cell table row holding a label, a
 * checkbox bound to a model node and an empty validation cell, and a fieldset that nests a table,
 * row, cell, div and inner table. Each Initialize method tests its backing field for null, creates
 * the element with Controller, Id and ParentElement, then calls the initializer of each child and
 * appends the child's field to its own child collection. A child reads its parent's field into
 * ParentElement when it is created, so the parent field must be assigned before the child
 * initializer runs, or ParentElement is stored as null. Once a field is set, later calls to its
 * initializer do nothing, so a child is never appended twice by the same parent.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Certificatekb.Models;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Controller class for Recognized Certificate Display screen (Community.Certificatekb.RecognizedCertificateDisplay).
    /// </summary>
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
        #region Element InitializeMethods

        /// <summary>
        ///  Initializes MainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell1Element()
        {
            // The null guard makes the method run its body once; a second call leaves the existing
            // cell and its child list unchanged, which keeps the label from being appended a
            // second time.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1 == null)
            {
                // ParentElement copies the row field as it is right now, so the row's initializer
                // needs to have run first; the "Label" CSS class is the first of the row's three
                // classes, followed by "Field" and "Validation" in the next two cells.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1,
                };

                // The child collection has to exist before the Add below; children appear in it in
                // the order the Add calls are made.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This call must come after the cell is assigned above, because the label's
                // initializer reads the cell field for its ParentElement.
                this.InitializeLoginWithoutProperValidationLabelElement();

                // If the label was already built by an earlier direct call, that existing instance
                // is appended, keeping whatever ParentElement it was given then.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1.ChildElements.Add(this._lblLoginWithoutProperValidationLabel);
            }
        }

        /// <summary>
        /// Initializes LoginWithoutProperValidationLabel element.
        /// </summary>
        public virtual void InitializeLoginWithoutProperValidationLabelElement()
        {
            // Guarded like the other initializers, so the screen code registration and the
            // attribute setup below happen only when the label is first created.
            if (this._lblLoginWithoutProperValidationLabel == null)
            {
                // The screen code is recorded in IncludedScreenCodes through AddIfNew, and its
                // text is the same prefix used by the label's and checkbox's sentence codes.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");

                // The constructor's sentence code is the same string passed to the checkbox and
                // later set as the node's SentenceCode, and AssociatedElementId equals the
                // checkbox's Id, which ties the label to that checkbox.
                this._lblLoginWithoutProperValidationLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.chkLoginWithoutProperValidation")
                {
                    Controller = this,
                    Id = "lblLoginWithoutProperValidationLabel",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1,
                    AssociatedElementId = "chkLoginWithoutProperValidation",
                };

                // The same literal text is repeated as the node identifier's Label in the checkbox
                // initializer, so a change to the caption has to be made in both places.
                this._lblLoginWithoutProperValidationLabel.Text = new StringValueWrapper("Allow Login with Certificate without Proper Validation:");

                // The serialization block runs only when the Text object is a
                // StringFormatValueWrapper; for any other wrapper type no data-sentencevalues
                // attribute is written.
                if(this._lblLoginWithoutProperValidationLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = this._lblLoginWithoutProperValidationLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes one anonymous object with an empty code; for
                    // example two values, the first holding "A" and the second without a value,
                    // give a list of two entries whose values are "A" and String.Empty.
                    foreach(var i in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            code = String.Empty,
                            value = i.HasValue ? i.Value : String.Empty
                        });
                    }
                    // The list is turned into a string by JsonHelper.SerializeToHtmlAttribute and
                    // stored under the data-sentencevalues key, replacing any earlier value for
                    // that key.
                    this._lblLoginWithoutProperValidationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        ///  Initializes MainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell2Element()
        {
            // Same pattern as the first cell, with the "Field" CSS class; its parent is again the
            // shared row field, read at this moment.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1,
                };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Must follow the cell assignment above, because the checkbox initializer copies
                // the cell field into its ParentElement.
                this.InitializeLoginWithoutProperValidationElement();

                // The checkbox field is appended as the cell's only child.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2.ChildElements.Add(this._chkLoginWithoutProperValidation);
            }
        }

        /// <summary>
        /// Initializes LoginWithoutProperValidation element.
        /// </summary>
        public virtual void InitializeLoginWithoutProperValidationElement()
        {
            // On later calls nothing below runs, so the node's NodeId is set at most once through
            // this method.
            if (this._chkLoginWithoutProperValidation == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both refer to the same
                // object.
                var gtTranslationStringValueWrapper = new StringValueWrapper("");
                // Id and Name are the same string, and that string is also the label's
                // AssociatedElementId and the node identifier's Name.
                this._chkLoginWithoutProperValidation = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkLoginWithoutProperValidation")
                {
                    Controller = this,
                    Id = "chkLoginWithoutProperValidation",
                    Name = "chkLoginWithoutProperValidation",
                    ValueNode = new Func<INode>(() =>
                    {
                        // The lambda runs only when ValueNode is invoked, not here, so it reads
                        // the model's current certificate at that later time and uses Value
                        // without testing HasValue first.
                        return this.Model.CurrentRecognizedCertificate.Value.LoginWithCertificateWithoutProperValidation;
                    }),
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2,
                    HelpText = gtTranslationStringValueWrapper,
                    Title = gtTranslationStringValueWrapper,
                };
                // This copies the label field as it is now, so the label initializer must already
                // have run, which happens when the first cell is built before the second;
                // otherwise AssociatedLabel is null.
                this._chkLoginWithoutProperValidation.AssociatedLabel = this._lblLoginWithoutProperValidationLabel;
                // The three tests short-circuit from left to right, so Value is read only after
                // HasValue is true and IsEnabled is read only on a non-null node; if any test
                // fails, the node gets no NodeId here.
                if (this.Model.CurrentRecognizedCertificate.HasValue && this.Model.CurrentRecognizedCertificate.Value.LoginWithCertificateWithoutProperValidation != null && this.Model.CurrentRecognizedCertificate.Value.LoginWithCertificateWithoutProperValidation.IsEnabled)
                {
                    // The identifier wraps the node itself and carries the checkbox's Name, the
                    // label caption and the checkbox's sentence code, and it is then stored back
                    // onto that same node as its NodeId.
                    var n = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.LoginWithCertificateWithoutProperValidation);
                    n.Name = "chkLoginWithoutProperValidation";
                    n.Label = new StringValueWrapper("Allow Login with Certificate without Proper Validation:");
                    n.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.chkLoginWithoutProperValidation");
                    this.Model.CurrentRecognizedCertificate.Value.LoginWithCertificateWithoutProperValidation.NodeId = n;
                }
            }
        }

        /// <summary>
        ///  Initializes MainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell3Element()
        {
            // The validation cell gets no child collection and no children in this method; only
            // its Id, "Validation" CSS class and parent row are set.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell3 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1,
                };
            }
        }

        #endregion

        #region Fieldset InitializeMethods

        /// <summary>
        ///  Initializes MainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSet element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetElement()
        {
            // The fieldset hangs off the general information cell field, which must be assigned
            // before this runs.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet == null)
            {
                // Besides its Id and parent, the fieldset carries a SentenceCode, and its Legend
                // is given as a plain wrapper on the next line.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateDriversFieldSet",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1,
                    SentenceCode = "Community.Certificatekb.RecognizedCertificateDisplay.swCertificateDrivers",
                };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet.Legend = new StringValueWrapper("Certificate Drivers");
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Called after the fieldset field is assigned and its collection created, so the
                // table both finds its parent and can be appended right after.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetCertificateDriversTableElement();

                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable);
            }
        }

        /// <summary>
        ///  Initializes MainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetCertificateDriversTable element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetCertificateDriversTableElement()
        {
            // Builds the fieldset's table with the "Form" CSS class and exactly one child row,
            // Row0.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateDriversFieldSet_tblCertificateDriversTable",
                    CssClass = "Form",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet,
                };
                // The table's collection is created empty, and the only row is added to it after
                // that row's initializer runs.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetCertificateDriversTableRow0Element();

                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0);
            }
        }

        /// <summary>
        ///  Initializes MainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetCertificateDriversTableRow0 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetCertificateDriversTableRow0Element()
        {
            // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection
            // rather than in ChildElements, so the cell below is added there.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateDriversFieldSet_tblCertificateDriversTable_trRow0",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable,
                };
                // Cells must exist before the Add below, which appends the single cell Cell1.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetCertificateDriversTableRow0Cell1Element();

                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1);
            }
        }

        /// <summary>
        ///  Initializes MainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetCertificateDriversTableRow0Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetCertificateDriversTableRow0Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1 == null)
            {
                // The cell spans three columns through ColumnSpan and holds the certificate
                // drivers div as its only child.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateDriversFieldSet_tblCertificateDriversTable_trRow0_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0,
                    ColumnSpan = new IntValueWrapper(3),
                };
                // Created before the div's initializer runs so the div can be appended immediately
                // after.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeCertificateDriversDivElement();

                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1.ChildElements.Add(this._divCertificateDriversDiv);
                // ColumnSpan is assigned a second time, with a new wrapper of value 3, after the
                // div is added; the span the cell ends with is still 3.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes CertificateDriversDiv element.
        /// </summary>
        public virtual void InitializeCertificateDriversDivElement()
        {
            // The div's parent is the Row0 cell field, so the cell must be assigned before this
            // initializer is called, as the cell's own initializer does.
            if (this._divCertificateDriversDiv == null)
            {
                this._divCertificateDriversDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divCertificateDriversDiv",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1,
                };
                // The div's collection receives one child, the inner certificate drivers table.
                this._divCertificateDriversDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Called after the div field is set, because the inner table reads it for its
                // ParentElement.
                this.InitializeCertificateDriversDivCertificateDriversTableElement();

                this._divCertificateDriversDiv.ChildElements.Add(this._divCertificateDriversDivTblCertificateDriversTable);
            }
        }

        /// <summary>
        /// Initializes CertificateDriversDivCertificateDriversTable element.
        /// </summary>
        public virtual void InitializeCertificateDriversDivCertificateDriversTableElement()
        {
            // The inner table has the "Form" CSS class and receives two rows, Row2 and then Row3,
            // in the order their initializers are called below.
            if (this._divCertificateDriversDivTblCertificateDriversTable == null)
            {
                this._divCertificateDriversDivTblCertificateDriversTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "divCertificateDriversDiv_tblCertificateDriversTable",
                    CssClass = "Form",
                    ParentElement = this._divCertificateDriversDiv,
                };
                this._divCertificateDriversDivTblCertificateDriversTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Row2 is built and appended before Row3, so it comes first in the table's child
                // collection.
                this.InitializeCertificateDriversDivCertificateDriversTableRow2Element();

                this._divCertificateDriversDivTblCertificateDriversTable.ChildElements.Add(this._divCertificateDriversDivTblCertificateDriversTableTrRow2);

                // Row3 goes in second; the row initializers themselves are called only from here
                // in this code.
                this.InitializeCertificateDriversDivCertificateDriversTableRow3Element();

                this._divCertificateDriversDivTblCertificateDriversTable.ChildElements.Add(this._divCertificateDriversDivTblCertificateDriversTableTrRow3);
            }
        }

        #endregion InitializeMethods

    }
}
