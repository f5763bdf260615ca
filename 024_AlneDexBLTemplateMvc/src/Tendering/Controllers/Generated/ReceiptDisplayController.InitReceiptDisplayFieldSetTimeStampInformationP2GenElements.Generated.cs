/*
 * Builds, on demand, the inner time-stamp table of the receipt display's element tree. Its first
 * row gets an authority label cell and an authority text box cell, and its second row gets a
 * time-stamp label cell and a second cell. Each Initialize method creates its element only while
 * the backing field is still null, then sets Controller, Id, CssClass and ParentElement. Container
 * methods create the child collection, call the child initializers and add the resulting fields.
 * Each child copies its parent's field into ParentElement when it is built, so parents must be
 * built first. The text box binds to the model's Authority node and, when that node exists and is
 * enabled, gives it an identifier named after the text box.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Consts;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.MvcLib.Workspace;
using Fenlalio.CommonLibrary.Workspace;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
                #region InitReceiptDisplayFieldSetTimeStampInformationP2GenElements
        /// <summary>
        /// Builds the first cell of row 1 of the inner time-stamp table and fills it with the
        /// authority label. The method is virtual, so a derived controller can replace how this
        /// cell is built, but callers still expect the cell field to be set afterwards.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell1Element()
        {
            // The null guard makes repeated calls do nothing, so the cell is built once per
            // controller instance. To rebuild it, the field has to be reset to null first.
            if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1 == null)
            {
                // This cell is styled as a label column, while its sibling cell in the same row
                // uses the "Field" class.
                var varTdFDSTabledFieldSetStyleCssClassInvokeResult = "Label";
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1 = new MVCViewTableCell();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1.Controller = this;
                // The Id is the underscore-joined path of every ancestor's own id, from the field
                // set down to this cell. The row's Id plus
                // "_tdTableFieldSetTimeStampInformationRow1Cell1" gives this value, which keeps
                // ids unique across the nested tables.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1.Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow1_tdTableFieldSetTimeStampInformationRow1Cell1";
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1.CssClass = varTdFDSTabledFieldSetStyleCssClassInvokeResult;
                // The row 1 field is read as it stands, so row 1 must already be built. If it is
                // not, ParentElement is stored as null and is not updated later.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1.ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1;
                // The child collection has to exist before the label is added two lines below.
                // Otherwise the Add call would run against an unset collection.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built after the cell is assigned, so the label's ParentElement,
                // which reads this cell's field, points at this cell and not at null.
                InitializeTimeStampAuthorityLabelLBElement();
                // Adds whatever the label field holds at this point. If the label was built
                // earlier, that existing instance is added, with the ParentElement it got at that
                // time.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1.ChildElements.Add(_lblTimeStampAuthorityLabelLB);
            }
        }

        /// <summary>
        /// Builds the "Time-stamp Authority" caption. One wrapper instance serves as help text,
        /// title and text, so the tooltip and the visible caption always match.
        /// </summary>
        public virtual void InitializeTimeStampAuthorityLabelLBElement()
        {
            // As with the cells, the label is created only once. A second call keeps every
            // property from the first build.
            if (_lblTimeStampAuthorityLabelLB == null)
            {
                var am = new StringValueWrapper("Time-stamp Authority :");
                // The dotted string passed to the constructor names the label within the business
                // line, the screen and the control. The shorter Id set next is the element's own
                // id.
                _lblTimeStampAuthorityLabelLB = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblTimeStampAuthorityLabelLB");
                _lblTimeStampAuthorityLabelLB.Controller = this;
                _lblTimeStampAuthorityLabelLB.Id = "lblTimeStampAuthorityLabelLB";
                
                
                // This reads the row 1 cell 1 field. If the label is built before that cell,
                // ParentElement stays null.
                _lblTimeStampAuthorityLabelLB.ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1;

                // HelpText, Title and Text all point to the same wrapper object, so one change to
                // it would show in all three.
                _lblTimeStampAuthorityLabelLB.HelpText = am;
                
                
                _lblTimeStampAuthorityLabelLB.Title = am;
                
                _lblTimeStampAuthorityLabelLB.Text = am;
                // Extra attributes are written only when the text is a format wrapper with values
                // to fill in. For any other wrapper type, the label gets no data-sentencevalues
                // attribute.
                if ((_lblTimeStampAuthorityLabelLB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var objTextParameters = new System.Collections.Generic.List<object>();
                    var strFormatValueWrapper = _lblTimeStampAuthorityLabelLB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each value wrapper adds one entry, in order, so the entry's position in the
                    // list stands for its place in the format string.
                    foreach (IValueWrapper<String> valueWrapper in strFormatValueWrapper.Values)
                    {
                        // Each entry has an empty key and the wrapper's value, or an empty string
                        // when the wrapper has no value. For example, wrappers holding "A" and
                        // nothing give two entries with values "A" and "".
                        objTextParameters.Add(
                            new
                                {
                                    key = string.Empty, 
                                    value = ((IValueWrapper) valueWrapper).HasValue ? valueWrapper.Value : string.Empty
                                });
                    }
                    // The list is serialized through JsonHelper into a form suitable for an HTML
                    // attribute. The page can then read the format values from
                    // data-sentencevalues.
                    _lblTimeStampAuthorityLabelLB.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objTextParameters);
                }
            }
        }
                #endregion InitReceiptDisplayFieldSetTimeStampInformationP2GenElements

                #region InitReceiptDisplayFieldSetTimeStampInformationP2GenElements
        /// <summary>
        /// Builds the second cell of row 1 and fills it with the authority text box. It mirrors the
        /// first cell in order and guard, but uses the field CSS class.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell2Element()
        {
            // The null guard means a second call neither rebuilds the cell nor adds the text box
            // again.
            if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2 == null)
            {
                // "Field" marks this as the input column, next to the "Label" column in cell 1.
                var varDataGridViewElementsTextBoxViewElementsSetCssClassCSSClassInvokeResult = "Field";
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2 = new MVCViewTableCell();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2.Controller = this;
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2.Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow1_tdTableFieldSetTimeStampInformationRow1Cell2";
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2.CssClass = varDataGridViewElementsTextBoxViewElementsSetCssClassCSSClassInvokeResult;
                // Like cell 1, this reads the row 1 field directly, so row 1 must be built before
                // this cell for the parent link to be set.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2.ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1;
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box is built after the cell field is assigned, because its
                // ParentElement copies that field.
                InitializeTimeStampAuthorityTextBoxTBGenElement();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2.ChildElements.Add(_txtTimeStampAuthorityTextBoxTBGen);
            }
        }

        /// <summary>
        /// Builds the authority text box and binds it to Model.Authority. It keeps both a live
        /// accessor and a value taken at build time, and registers a node identifier on the model
        /// when allowed.
        /// </summary>
        public virtual void InitializeTimeStampAuthorityTextBoxTBGenElement()
        {
            if (_txtTimeStampAuthorityTextBoxTBGen == null)
            {
                // A single wrapper is shared by HelpText and Title below.
                var am = new StringValueWrapper("");
                _txtTimeStampAuthorityTextBoxTBGen = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtTimeStampAuthorityTextBoxTBGen");
                _txtTimeStampAuthorityTextBoxTBGen.Controller = this;
                _txtTimeStampAuthorityTextBoxTBGen.Id = "txtTimeStampAuthorityTextBoxTBGen";
                
                // Name is set apart from Id: Id identifies the element in the tree, while Name is
                // the field name "TimeStampAuthority".
                _txtTimeStampAuthorityTextBoxTBGen.Name = "TimeStampAuthority";
                
                // ValueNode is a lambda, so it reads base.Model.Authority each time it is invoked.
                // It follows the model even if Authority is replaced after initialization.
                _txtTimeStampAuthorityTextBoxTBGen.ValueNode = () => base.Model.Authority;
                
                _txtTimeStampAuthorityTextBoxTBGen.CssClass = "MVCViewTextBox";
                
                // This parent link depends on row 1 cell 2 having been assigned first, as its
                // initializer does before calling this method.
                _txtTimeStampAuthorityTextBoxTBGen.ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2;

                _txtTimeStampAuthorityTextBoxTBGen.HelpText = am;
                
                
                _txtTimeStampAuthorityTextBoxTBGen.Title = am;
                
                
                // Unlike ValueNode, Value takes whatever Model.Authority refers to at this moment.
                // A later reassignment of Model.Authority does not change it.
                _txtTimeStampAuthorityTextBoxTBGen.Value = base.Model.Authority;
                
                // ReferenceEquals checks for null without going through any overloaded operator,
                // and it must come first so that IsEnabled is never read on a null node. A null or
                // disabled node is left without a NodeId.
                if ((!object.ReferenceEquals(base.Model.Authority, null) && base.Model.Authority.IsEnabled))
                {
                    // The identifier is built from the node itself and then named after the text
                    // box's Id, which ties the model node to the element that shows it.
                    var tId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.Authority);
                    tId.Name = "txtTimeStampAuthorityTextBoxTBGen";
                    // This overwrites any NodeId the node already had, so the last text box
                    // initialized against this node decides its identifier.
                    base.Model.Authority.NodeId = tId;
                }
            }
        }
                #endregion InitReceiptDisplayFieldSetTimeStampInformationP2GenElements

                #region InitReceiptDisplayFieldSetTimeStampInformationP2GenElements
        /// <summary>
        /// Builds row 2 of the inner time-stamp table and both of its cells. The cells are added in
        /// call order, so cell 1 comes before cell 2.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2Element()
        {
            // If row 2 already exists, this returns at once, and neither cell initializer is
            // called from here.
            if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2 == null)
            {
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2 = new MVCViewTableRow();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2.Controller = this;
                // The row's Id is the inner table's id path plus
                // "_trTableFieldSetTimeStampInformationRow2". Both of its cells extend this path
                // with their own "_td..." segment.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2.Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow2";
                
                // The parent is the inner table field, so that table has to be built before this
                // row.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2.ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation;
                // A row keeps its children in Cells, a cell collection, rather than the
                // ChildElements list that cells use. It must exist before the two Add calls below.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2.Cells = new MVCViewTableCellCollection();
                // Each cell is built immediately before it is added, so the cell's ParentElement
                // already points at this row when the cell is created.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell1Element();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2.Cells.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1);
                // The second cell follows the same build-then-add order, so it ends up after cell
                // 1 in Cells.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell2Element();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2.Cells.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2);
            }
        }
        /// <summary>
        /// Builds the first cell of row 2 and fills it with the time-stamp caption label, in the
        /// same way as cell 1 of row 1.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell1Element()
        {
            if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1 == null)
            {
                // This is the same "Label" class as cell 1 of row 1, so the two captions line up
                // as one column.
                var varTdFDSTabledFieldSetStyleCssClassInvokeResult = "Label";
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1 = new MVCViewTableCell();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1.Controller = this;
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1.Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow2_tdTableFieldSetTimeStampInformationRow2Cell1";
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1.CssClass = varTdFDSTabledFieldSetStyleCssClassInvokeResult;
                // The parent is the row 2 field, which its row initializer assigns before calling
                // this method.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1.ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2;
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label copies this cell's field into its ParentElement, which is why the cell
                // is assigned first.
                InitializeTimeStampLabelLBElement();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1.ChildElements.Add(_lblTimeStampLabelLB);
            }
        }

        /// <summary>
        /// Builds the "Time-stamp (UTC)" caption. It works like the authority label: one shared
        /// wrapper for help text, title and text, and a one-time build guarded by the field.
        /// </summary>
        public virtual void InitializeTimeStampLabelLBElement()
        {
            if (_lblTimeStampLabelLB == null)
            {
                // The caption says UTC, but this label only displays that text and converts
                // nothing.
                var am = new StringValueWrapper("Time-stamp (UTC) :");
                _lblTimeStampLabelLB = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblTimeStampLabelLB");
                _lblTimeStampLabelLB.Controller = this;
                _lblTimeStampLabelLB.Id = "lblTimeStampLabelLB";
                
                
                // This links to row 2 cell 1. If the label is built before that cell, the link is
                // null and stays null.
                _lblTimeStampLabelLB.ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1;

                _lblTimeStampLabelLB.HelpText = am;
                
                
                _lblTimeStampLabelLB.Title = am;
                
                _lblTimeStampLabelLB.Text = am;
                // As with the authority label, data-sentencevalues is written only when Text is a
                // format wrapper.
                if ((_lblTimeStampLabelLB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var objTextParameters = new System.Collections.Generic.List<object>();
                    var strFormatValueWrapper = _lblTimeStampLabelLB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Values are read in order, and each one becomes a list entry with an empty
                    // key.
                    foreach (IValueWrapper<String> valueWrapper in strFormatValueWrapper.Values)
                    {
                        objTextParameters.Add(
                            new
                                {
                                    key = string.Empty, 
                                    value = ((IValueWrapper) valueWrapper).HasValue ? valueWrapper.Value : string.Empty
                                });
                    }
                    // JsonHelper serializes the entries for use as an HTML attribute, so the page
                    // can fill the caption's format values from data-sentencevalues.
                    _lblTimeStampLabelLB.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objTextParameters);
                }
            }
        }
                #endregion InitReceiptDisplayFieldSetTimeStampInformationP2GenElements

                #region AdditionalMethods
                #endregion AdditionalMethods
    }
}
