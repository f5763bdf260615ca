/*
 * Builds the display spans for the cells of one row in a drivers grid, and lazily builds the
 * Certificate Issuers fieldset with its table. Each span method takes the parent column element,
 * the row's value node and the row index. It embeds the index in the span Id, sets the span text
 * from one field of the row, adds a JSON attribute when the text is a StringFormatValueWrapper,
 * and gives the field a node identifier when that field is enabled. The fieldset and table methods
 * build their element only while its backing field is null. They then call the next-level
 * initializer and add the field it fills as a child, so the fieldset must be created before the
 * table that takes it as parent.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Services.Contracts.Core;
    using global::AlneDex.Mvc.Community.Certificatekb.Controllers;
    using Vm = global::AlneDex.Mvc.Community.Certificatekb.Models;
    using global::AlneDex.Services.Community.Contracts.Certificatekb;

    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<Vm.RecognizedCertificateEditModel>
    {
        /// <summary>
        /// Builds the span for the location column of one driver row. The Id carries the row index,
        /// so row 3 gives "tdLocationColP2Gen_spnLocationColValue_3". ValueNode is a lambda, so
        /// item.Value.Driver is read each time it is called rather than once here.
        /// </summary>
        public  virtual MVCViewSpan InitializeLocationColP2GenLocationColValueElement(MVCViewElement locationColColumn, Vm.CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this, Id = String.Format("tdLocationColP2Gen_spnLocationColValue_{0}", rowIdxDrivers), ValueNode = () => item.Value.Driver, ParentElement = locationColColumn,
            };
            // The text is null when the row has no value or its Driver has no value; otherwise the
            // Driver node itself becomes the span text.
            result.Text = item.HasValue && item.Value.Driver.HasValue ? item.Value.Driver : null;
            // Only a format-style text gets this attribute. Each format value becomes a pair with
            // an empty key, and a missing value becomes an empty string, so values "A" and missing
            // give ("", "A") and ("", ""). The pairs are serialized into data-sentencevalues in
            // the same order as the values.
            if (result.Text is StringFormatValueWrapper)
            {
                var wrappers = new List<object>();
                var tmpWrapperStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var val in tmpWrapperStringFormat.Values)
                {
                    var keyAndValue = new KeyValue<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty);
                    wrappers.Add(keyAndValue);
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
            // This tests Driver for null, not for HasValue, so an enabled Driver that holds no
            // value still gets a NodeId. The node name repeats the span Id, which ties the field
            // node to the span built for the same row.
            if (item.HasValue && item.Value.Driver != null && item.Value.Driver.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Driver);
                nodeId.Name = String.Format("tdLocationColP2Gen_spnLocationColValue_{0}", rowIdxDrivers);
                item.Value.Driver.NodeId = nodeId;
            }
            return result;
        }

        /// <summary>
        /// Builds the operating-system span for one driver row. The constructor gets a translation
        /// sentence key, and the Text is then set separately from the same field.
        /// </summary>
        public  virtual MVCViewSpan InitializeOSColP2GenOSColValueElement(MVCViewElement oSColColumn, Vm.CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            // AddIfNew keeps the screen code list free of duplicates when this runs once per row.
            this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.OperatingSystem");
            // A missing item or empty operating system passes no sentence key, leaving the cell
            // blank. The sentence key is built from the enum value,
            // e.g. value Windows gives "Community.Certificatekb.OperatingSystem.Windows".
            MVCViewSpan result = new MVCViewSpan(item.HasValue && item.Value.OperatingSystem.HasValue ? String.Concat("Community.Certificatekb.OperatingSystem.", item.Value.OperatingSystem.Value.ToString()) : null)
            {
                Controller = this, Id = String.Format("tdOSColP2Gen_spnOSColValue_{0}", rowIdxDrivers), ValueNode = () => item.Value.OperatingSystem, ParentElement = oSColColumn,
            };
            // The text is set even though the constructor already received a sentence key. It is
            // null in the same cases that pass a null key.
            result.Text = item.HasValue && item.Value.OperatingSystem.HasValue ? item.Value.OperatingSystem : null;
            if (result.Text is StringFormatValueWrapper)
            {
                var wrappers = new List<object>();
                var tmpWrapperStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var val in tmpWrapperStringFormat.Values)
                {
                    var keyAndValue = new KeyValue<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty);
                    wrappers.Add(keyAndValue);
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
            // As for the location column, only a non-null, enabled OperatingSystem node gets an
            // identifier, and its name matches this row's span Id.
            if (item.HasValue && item.Value.OperatingSystem != null && item.Value.OperatingSystem.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.OperatingSystem);
                nodeId.Name = String.Format("tdOSColP2Gen_spnOSColValue_{0}", rowIdxDrivers);
                item.Value.OperatingSystem.NodeId = nodeId;
            }
            return result;
        }

        /// <summary>
        /// Builds the manual-password span, which shows a translated Yes or No instead of the raw
        /// boolean.
        /// </summary>
        public  virtual MVCViewSpan InitializeMPColP2GenMPColValueElement(MVCViewElement mPColColumn, Vm.CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this, Id = String.Format("tdMPColP2Gen_spnMPColValue_{0}", rowIdxDrivers), ValueNode = () => item.Value.ManualPassword, ParentElement = mPColColumn,
            };
            // The outer test picks null when the row or its ManualPassword has no value. The inner
            // Value.Value is the boolean itself: true picks the Global.Actions.Yes caption and
            // false picks Global.Actions.No. Each caption carries an English default text.
            result.Text = item.HasValue && item.Value.ManualPassword.HasValue ? item.Value.ManualPassword.Value.Value ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.CommonCaption, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.CommonCaption, DefaultValue = new StringValueWrapper("No") } : null;
            if (result.Text is StringFormatValueWrapper)
            {
                var wrappers = new List<object>();
                var tmpWrapperStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var val in tmpWrapperStringFormat.Values)
                {
                    var keyAndValue = new KeyValue<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty);
                    wrappers.Add(keyAndValue);
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
            // The identifier is attached whenever the node exists and is enabled, whatever its
            // boolean value is.
            if (item.HasValue && item.Value.ManualPassword != null && item.Value.ManualPassword.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ManualPassword);
                nodeId.Name = String.Format("tdMPColP2Gen_spnMPColValue_{0}", rowIdxDrivers);
                item.Value.ManualPassword.NodeId = nodeId;
            }
            return result;
        }

        /// <summary>
        /// Builds the PKCS column span from UsePkcsEleven using the same Yes/No translation as the
        /// manual-password column.
        /// </summary>
        public  virtual MVCViewSpan InitializePkcsGenPkcsColValueElement(MVCViewElement pkcsColColumn, Vm.CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this, Id = String.Format("tdPkcsGen_spnPkcsColValue_{0}", rowIdxDrivers), ValueNode = () => item.Value.UsePkcsEleven, ParentElement = pkcsColColumn,
            };
            // A missing row or missing UsePkcsEleven value leaves the cell text null; otherwise
            // true maps to the Yes caption and false to the No caption.
            result.Text = item.HasValue && item.Value.UsePkcsEleven.HasValue ? item.Value.UsePkcsEleven.Value.Value ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.CommonCaption, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.CommonCaption, DefaultValue = new StringValueWrapper("No") } : null;
            if (result.Text is StringFormatValueWrapper)
            {
                var wrappers = new List<object>();
                var tmpWrapperStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var val in tmpWrapperStringFormat.Values)
                {
                    var keyAndValue = new KeyValue<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty);
                    wrappers.Add(keyAndValue);
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
            // The node name copies the span Id for this row index, e.g.
            // "tdPkcsGen_spnPkcsColValue_0" for the first row.
            if (item.HasValue && item.Value.UsePkcsEleven != null && item.Value.UsePkcsEleven.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.UsePkcsEleven);
                nodeId.Name = String.Format("tdPkcsGen_spnPkcsColValue_{0}", rowIdxDrivers);
                item.Value.UsePkcsEleven.NodeId = nodeId;
            }
            return result;
        }

        /// <summary>
        /// Creates the Certificate Issuers fieldset once and hangs its table under it.
        /// ParentElement reads the enclosing cell field, so that cell must already be initialized
        /// or the fieldset gets a null parent.
        /// </summary>
        public  virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetElement()
        {
            // A non-null field makes any later call a no-op, so the fieldset and its children are
            // built only once per controller instance.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet = new MVCViewFieldSet()
                {
                    Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateIssuersFieldSet", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1, SentenceCode = "Community.Certificatekb.RecognizedCertificateEdit.swCertificateIssuers",
                };
                // The legend holds the English text, while SentenceCode above names the sentence
                // used for this fieldset.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet.Legend = new StringValueWrapper("Certificate Issuers");
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field is assigned and ChildElements created before this call, because the
                // table initializer reads this field as its parent. The table is then added here,
                // after it exists.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable);
            }
        }

        /// <summary>
        /// Creates the issuers table once with CSS class "Form", with the fieldset field as its
        /// parent. If the fieldset field is still null when this runs, the table gets a null
        /// parent, and the fieldset method will not build it again.
        /// </summary>
        public  virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable = new MVCViewTable()
                {
                    Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateIssuersFieldSet_tblCertificateIssuersTable", CssClass = "Form", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet,
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer runs first so that the row field is filled before it is
                // added as the table's child.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableRow0Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0);
            }
        }
    }
}
