/*
 * Builds the per-row value spans for four columns of a drivers table, and the certificate issuers
 * fieldset together with the table inside it. Each of the four span methods follows the same
 * steps. It creates a span whose Id ends in the row index and binds it lazily to one node of the
 * row item. It sets the span's text from that node, or null when the row or node holds no value,
 * and exports format values to an HTML attribute when the text is a StringFormatValueWrapper. When
 * the node is enabled, it tags the node with an identifier named like the span. The fieldset and
 * table methods build their element once, guarded by a null check on the backing field, then call
 * the next initializer down and add the field that call fills to their children.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Interfaces;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// This class defines the controller of the RecognizedCertificateDisplay screen.
    /// </summary>
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
        /// <summary>
        /// Initializes the LocationCol_P2_Gen_LocationCol_value element
        /// </summary>
        /// <param name="locationColColumn">Parent view element of the LocationCol_P2_Gen_LocationCol_value element</param>
        /// <param name="item">Current item being processed</param>
        /// <param name="rowIdxDrivers">Current index of item being processed</param>
        /// <returns>Initialized LocationCol_P2_Gen_LocationCol_value element</returns>
        public virtual MVCViewSpan InitializeLocationColP2GenLocationColValueElement(MVCViewElement locationColColumn, AlneDex.Mvc.Community.Certificatekb.Models.CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            // The row index makes the Id unique per row, so row 3 gives
            // "tdLocationColP2Gen_spnLocationColValue_3". ValueNode is a lambda, so
            // item.Value.Driver is read each time it is invoked rather than captured now.
            var this2 = new MVCViewSpan
                {
                 Controller = this, Id = string.Format("tdLocationColP2Gen_spnLocationColValue_{0}", rowIdxDrivers), ValueNode = () => { return item.Value.Driver; }, ParentElement = locationColColumn
                };
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.Driver).HasValue ? item.Value.Driver : null;
            // The text set above is the Driver node itself when both the row item and the node
            // have a value, and null otherwise. The `is` test is false for null and for any text
            // that is not a StringFormatValueWrapper, and then no data-sentencevalues attribute is
            // written.
            if (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // One entry is added per format value, kept in the wrapper's order, so the
                // attribute holds as many entries as wrapper.Values has.
                var sentenceValues = new System.Collections.Generic.List<object>();
                var wrapper = (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in wrapper.Values)
                {
                    // The code is always empty and an unset value becomes an empty string. For
                    // example, values set to "a" and then unset serialize as
                    // [{code:"",value:"a"},{code:"",value:""}].
                    sentenceValues.Add(
                        new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty}
                    );
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            // The null check comes before IsEnabled so a row without a Driver node is skipped. A
            // disabled node keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.Driver != null && item.Value.Driver.IsEnabled)
            {
                // The identifier wraps the same node the span is bound to.
                var elementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Driver);
                // The identifier's Name is the same string as the span's Id, so node and span can
                // be matched by that text for this row.
                elementNodeIdentifier.Name = string.Format("tdLocationColP2Gen_spnLocationColValue_{0}", rowIdxDrivers);
                item.Value.Driver.NodeId = elementNodeIdentifier;
            }
            // Only ParentElement links the span to the column; this method does not add the span
            // to the column's ChildElements.
            return this2;
        }


        /// <summary>
        /// Initializes the OSCol_P2_Gen_OSCol_value element
        /// </summary>
        /// <param name="oSColColumn">Parent view element of the OSCol_P2_Gen_OSCol_value element</param>
        /// <param name="item">Current item being processed</param>
        /// <param name="rowIdxDrivers">Current index of item being processed</param>
        /// <returns>Initialized OSCol_P2_Gen_OSCol_value element</returns>
        public virtual MVCViewSpan InitializeOSColP2GenOSColValueElement(MVCViewElement oSColColumn, AlneDex.Mvc.Community.Certificatekb.Models.CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            // This runs once per row with the same code, and that code is the prefix of the
            // sentence code passed to the span below.
            IncludedScreenCodes.AddIfNew("Community.Certificatekb.OperatingSystem");
            // The span's sentence code is the OperatingSystem prefix followed by the enum member
            // name. A member named X gives "Community.Certificatekb.OperatingSystem.X". A missing
            // row or node gives the prefix alone, as an empty value does.
            var this2 = new MVCViewSpan("Community.Certificatekb.OperatingSystem." + (item.HasValue && item.Value.OperatingSystem != null ? item.Value.OperatingSystem.Value.ToString() : string.Empty))
                {
                 // The Id carries the row index, so row 0 gives "tdOSColP2Gen_spnOSColValue_0".
                 // The lambda reads item.Value.OperatingSystem at the time it is called.
                 Controller = this, Id = string.Format("tdOSColP2Gen_spnOSColValue_{0}", rowIdxDrivers), ValueNode = () => { return item.Value.OperatingSystem; }, ParentElement = oSColColumn
                };
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Certificatekb.OperatingSystemDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.OperatingSystem).HasValue ? item.Value.OperatingSystem : null;
            // The text set above is the OperatingSystem node when the row and node have a value,
            // and null otherwise. The cast fixes the node's type as a ValueNodeBase of nullable
            // OperatingSystemDataContract so its HasValue can be read.
            if (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // This gathers one entry per format value, in order, for the attribute written
                // after the loop.
                var sentenceValues = new System.Collections.Generic.List<object>();
                var wrapper = (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in wrapper.Values)
                {
                    // Each entry has an empty code. A value that is not set is written as an empty
                    // string, so the count of entries still matches the wrapper.
                    sentenceValues.Add(
                        new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty}
                    );
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            // The node must be present and enabled before it is tagged. Rows without an
            // OperatingSystem node, or with a disabled one, leave NodeId unchanged.
            if (item.HasValue && item.Value.OperatingSystem != null && item.Value.OperatingSystem.IsEnabled)
            {
                // The identifier is built from the OperatingSystem node the span displays.
                var elementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.OperatingSystem);
                // The Name repeats the span Id so node and span share one row-specific string.
                elementNodeIdentifier.Name = string.Format("tdOSColP2Gen_spnOSColValue_{0}", rowIdxDrivers);
                item.Value.OperatingSystem.NodeId = elementNodeIdentifier;
            }
            // The span is returned without being added to oSColColumn's children, and the caller
            // does that if needed.
            return this2;
        }


        /// <summary>
        /// Initializes the MPCol_P2_Gen_MPCol_value element
        /// </summary>
        /// <param name="mPColColumn">Parent view element of the MPCol_P2_Gen_MPCol_value element</param>
        /// <param name="item">Current item being processed</param>
        /// <param name="rowIdxDrivers">Current index of item being processed</param>
        /// <returns>Initialized MPCol_P2_Gen_MPCol_value element</returns>
        public virtual MVCViewSpan InitializeMPColP2GenMPColValueElement(MVCViewElement mPColColumn, AlneDex.Mvc.Community.Certificatekb.Models.CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            // The Id ends in the row index, and the lambda reads item.Value.ManualPassword each
            // time it runs.
            var this2 = new MVCViewSpan
                {
                 Controller = this, Id = string.Format("tdMPColP2Gen_spnMPColValue_{0}", rowIdxDrivers), ValueNode = () => { return item.Value.ManualPassword; }, ParentElement = mPColColumn
                };
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.ManualPassword).HasValue ? item.Value.ManualPassword.Value.Value ? (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new TranslatorValueWrapper{ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.ControlSentence, DefaultValue = new StringValueWrapper("Yes")}) : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new TranslatorValueWrapper{ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.ControlSentence, DefaultValue = new StringValueWrapper("No")}) : null;
            // The text set above maps the boolean to a translator wrapper: true gives screen code
            // "Global.Actions.Yes" with default "Yes", and false gives "Global.Actions.No" with
            // default "No". The doubled .Value first reads the node's nullable bool and then
            // unwraps it. A row or node without a value gives null text.
            if (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // This collects one entry per format value of the text, in wrapper order.
                var sentenceValues = new System.Collections.Generic.List<object>();
                var wrapper = (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in wrapper.Values)
                {
                    // The code is always empty and an unset value becomes an empty string.
                    sentenceValues.Add(
                        new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty}
                    );
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            // Only a present and enabled ManualPassword node receives the identifier; otherwise
            // its NodeId stays as it was.
            if (item.HasValue && item.Value.ManualPassword != null && item.Value.ManualPassword.IsEnabled)
            {
                // The identifier is built around the ManualPassword node bound to this span.
                var elementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ManualPassword);
                // The Name equals the span Id, so row 2 gives "tdMPColP2Gen_spnMPColValue_2".
                elementNodeIdentifier.Name = string.Format("tdMPColP2Gen_spnMPColValue_{0}", rowIdxDrivers);
                item.Value.ManualPassword.NodeId = elementNodeIdentifier;
            }
            // The span is returned to the caller, and ParentElement is its only link to
            // mPColColumn.
            return this2;
        }


        /// <summary>
        /// Initializes the PkcsGen_PkcsCol_value element
        /// </summary>
        /// <param name="pkcsColColumn">Parent view element of the PkcsGen_PkcsCol_value element</param>
        /// <param name="item">Current item being processed</param>
        /// <param name="rowIdxDrivers">Current index of item being processed</param>
        /// <returns>Initialized PkcsGen_PkcsCol_value element</returns>
        public virtual MVCViewSpan InitializePkcsGenPkcsColValueElement(MVCViewElement pkcsColColumn, AlneDex.Mvc.Community.Certificatekb.Models.CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            // The Id carries the row index, and the lambda defers reading item.Value.UsePkcsEleven
            // until it is called.
            var this2 = new MVCViewSpan
                {
                 Controller = this, Id = string.Format("tdPkcsGen_spnPkcsColValue_{0}", rowIdxDrivers), ValueNode = () => { return item.Value.UsePkcsEleven; }, ParentElement = pkcsColColumn
                };
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.UsePkcsEleven).HasValue ? item.Value.UsePkcsEleven.Value.Value ? (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new TranslatorValueWrapper{ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.ControlSentence, DefaultValue = new StringValueWrapper("Yes")}) : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new TranslatorValueWrapper{ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.ControlSentence, DefaultValue = new StringValueWrapper("No")}) : null;
            // The text set above follows the same yes/no mapping as ManualPassword, applied to
            // UsePkcsEleven: true gives the "Global.Actions.Yes" wrapper, false gives the
            // "Global.Actions.No" wrapper, and an unset row or node gives null.
            if (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // This holds one entry per format value, in order, for serialization into
                // data-sentencevalues.
                var sentenceValues = new System.Collections.Generic.List<object>();
                var wrapper = (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in wrapper.Values)
                {
                    // The code is always empty, and an unset value is written as an empty string.
                    sentenceValues.Add(
                        new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty}
                    );
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this2)).Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            // The node is tagged only when it exists and is enabled; a disabled or absent node
            // keeps its current NodeId.
            if (item.HasValue && item.Value.UsePkcsEleven != null && item.Value.UsePkcsEleven.IsEnabled)
            {
                // The identifier wraps the UsePkcsEleven node this span shows.
                var elementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UsePkcsEleven);
                // The Name matches the span Id so the node can be tied back to this row's span.
                elementNodeIdentifier.Name = string.Format("tdPkcsGen_spnPkcsColValue_{0}", rowIdxDrivers);
                item.Value.UsePkcsEleven.NodeId = elementNodeIdentifier;
            }
            // The span is returned without being added to pkcsColColumn's children.
            return this2;
        }


        /// <summary>
        /// Initializes the MainForm_MainTable_Row2_Cell1_ContentTableStepGeneralInformation_Row2_Cell1_CertificateIssuersFieldSet element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetElement()
        {
            // Because of this guard, only the first call builds the fieldset and its children, and
            // later calls keep that instance without adding the table a second time.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet == null)
            {
                // The parent is the cell field as it is at this moment, so the cell should be
                // initialized before this runs.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet = new MVCViewFieldSet
                {
                 Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateIssuersFieldSet", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1, SentenceCode = "Community.Certificatekb.RecognizedCertificateDisplay.swCertificateIssuers"
                };
                // This is the fixed English legend; the SentenceCode above is set alongside it.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet.Legend = new StringValueWrapper("Certificate Issuers");
                // The collection must exist before the child table is added to it below.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call fills the table field that the next line adds. If the call were moved
                // after the Add, the collection would receive the field's old value.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableElement();
                // The table is added exactly once, because this whole block runs only while the
                // fieldset field is null.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable);
            }
        }

        /// <summary>
        /// Initializes the MainForm_MainTable_Row2_Cell1_ContentTableStepGeneralInformation_Row2_Cell1_CertificateIssuersFieldSet_CertificateIssuersTable element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableElement()
        {
            // The guard makes the table a single instance however often this is called. When the
            // table already exists, its row 0 initializer is not called again from here.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable == null)
            {
                // The table takes the fieldset field as its parent at this moment. If this method
                // runs before the fieldset method, that parent is whatever the field holds then.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable = new MVCViewTable
                {
                 Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateIssuersFieldSet_tblCertificateIssuersTable", CssClass = "Form", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet
                };
                // The children collection is created before row 0 is initialized and added.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must set the row 0 field before the next line adds it to the table.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableRow0Element();
                // Row 0 is added once, inside the same null guard that builds the table.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0);
            }
        }
    }
}
