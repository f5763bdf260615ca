/*
 * Lazily builds part of a display screen's view-element tree from the controller's model. It
 * covers a field cell showing the current TSA provider's certificate password, a validation cell,
 * and a content row holding the "Automatic Fallback Providers" field set, whose table's first row
 * has a disabled check box bound to UseBackupProviders and its label. Each Initialize method
 * builds its element only while the backing field is still null. It then calls the initializers of
 * its children and adds the children in order, so calling any of them twice has no extra effect. A
 * parent's field is assigned before its children's initializers run, because each child reads that
 * field into ParentElement. Model-bound elements also register an identifier on their model value,
 * and text built from format wrappers exposes its values as JSON in an HTML attribute.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.MultiLanguage;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Request;
using Fenlalio.CommonLibrary.Services;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel> {
        #region Constants
        #endregion
        #region Elements
        public virtual void InitializeTSCFSP2GenTSCTTSCR4TSCC11Element() {
            // The null check makes this idempotent: a second call keeps the existing cell and does
            // not add the span a second time.
            if (_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11 == null) {
                // ParentElement reads the row field as it is now, so the row should be initialized
                // first, or this cell is created with no parent reference.
                _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR4_tdTSCC11",
                    CssClass = "Field",
                    ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // The child is built after the cell's field is assigned, so the span's
                // ParentElement picks up this cell rather than null.
                InitializeTSCFSP2GenTSCTTSCR4TSCC11TSCPasswordElement();
                _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11.ChildElements.Add(_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11SpnTSCPassword);
            }
        }
        public virtual void InitializeTSCFSP2GenTSCTTSCR4TSCC11TSCPasswordElement() {
            if (_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11SpnTSCPassword == null) {
                _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11SpnTSCPassword = new MVCViewSpan() {
                    Controller = this,
                    Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR4_tdTSCC11_spnTSCPassword",
                    ValueNode = () => Model.CurrentTSAProvider.Value.CertPassword,
                    ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11
                    };
                // Text gets the CertPassword wrapper itself only when both a current provider and
                // a password value exist; otherwise it is null, and the type test below is then
                // false.
                _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11SpnTSCPassword.Text = Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.CertPassword.HasValue ? Model.CurrentTSAProvider.Value.CertPassword : null;
                // Only format-style text carries sub-values; a plain wrapper or a null Text skips
                // the attribute entirely.
                if(_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11SpnTSCPassword.Text is StringFormatValueWrapper) {
                    var arSentenceValues = new List<object>();
                    var psfv = _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11SpnTSCPassword.Text as StringFormatValueWrapper;
                    // Each sub-value becomes an object with an empty NameSentenceCode; a value
                    // that is absent is sent as an empty string, so a format with values "x" and
                    // an unset one yields
                    // [{NameSentenceCode:"",Value:"x"},{NameSentenceCode:"",Value:""}].
                    foreach(IValueWrapper<string> swv in psfv.Values) {
                        arSentenceValues.Add(new {NameSentenceCode = string.Empty, Value = swv.HasValue ? swv.Value : string.Empty});
                    }
                    // The list is serialized for use inside an HTML attribute and stored under
                    // data-sentencevalues on the span.
                    _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11SpnTSCPassword.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arSentenceValues);
                }
                // An identifier is attached only when the provider and its CertPassword wrapper
                // exist and that wrapper is enabled; in every other case the model value keeps
                // whatever NodeId it had.
                if(Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.CertPassword != null && Model.CurrentTSAProvider.Value.CertPassword.IsEnabled) {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.CertPassword);
                    // The identifier's name is set to the span's Id, tying the model value to this
                    // element.
                    nodeIdentifier.Name = "fdsTSCFSP2Gen_tblTSCT_trTSCR4_tdTSCC11_spnTSCPassword";
                    Model.CurrentTSAProvider.Value.CertPassword.NodeId = nodeIdentifier;
                }
            }
        }
        public virtual void InitializeTSCFSP2GenTSCTTSCR4TSCC12Element() {
            if (_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC12 == null) {
                // This validation cell is created without a ChildElements collection and nothing
                // is added to it here.
                _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC12 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR4_tdTSCC12",
                    CssClass = "Validation",
                    ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR4
                    };
            }
        }
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3Element() {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 == null) {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = new MVCViewTableRow() {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3",
                    Cells = new MVCViewTableCellCollection(),
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT
                    };
                // The row gets a single cell, which in turn carries the fallback-provider field
                // set.
                InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3);
            }
        }
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element() {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 == null) {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3_tdCTC3",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3
                    };
                InitializeAFPFSP2GenElement();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.ChildElements.Add(_fdsAFPFSP2Gen);
            }
        }
        public virtual void InitializeAFPFSP2GenElement() {
            if (_fdsAFPFSP2Gen == null) {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same text.
                var labelWrapper = new StringValueWrapper("Automatic Fallback Providers");
                // The constructor key and SentenceCode are both dotted paths built from the screen
                // and the element id; SentenceCode appends ScreenElementHelpText.
                _fdsAFPFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderDisplay.fdsAFPFSP2Gen") {
                    Controller = this,
                    Id = "fdsAFPFSP2Gen",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3,
                    HelpText = labelWrapper,
                    Title = labelWrapper,
                    Legend = labelWrapper,
                    SentenceCode = "Community.Tsaproxy.TSAProviderDisplay.fdsAFPFSP2Gen.ScreenElementHelpText"
                    };
                InitializeAFPFSP2GenAFPTElement();
                _fdsAFPFSP2Gen.ChildElements.Add(_fdsAFPFSP2GenTblAFPT);
            }
        }
        public virtual void InitializeAFPFSP2GenAFPTElement() {
            if (_fdsAFPFSP2GenTblAFPT == null) {
                _fdsAFPFSP2GenTblAFPT = new MVCViewTable() {
                    Controller = this,
                    Id = "fdsAFPFSP2Gen_tblAFPT",
                    CssClass = "Form",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _fdsAFPFSP2Gen
                    };
                // The rows are added in AFPR1, AFPR2, AFPR3 order, and that list order is the
                // order the table holds them in.
                InitializeAFPFSP2GenAFPTAFPR1Element();
                _fdsAFPFSP2GenTblAFPT.ChildElements.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1);
                InitializeAFPFSP2GenAFPTAFPR2Element();
                _fdsAFPFSP2GenTblAFPT.ChildElements.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2);
                InitializeAFPFSP2GenAFPTAFPR3Element();
                _fdsAFPFSP2GenTblAFPT.ChildElements.Add(_fdsAFPFSP2GenTblAFPTTrAFPR3);
            }
        }
        public virtual void InitializeAFPFSP2GenAFPTAFPR1Element() {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR1 == null) {
                _fdsAFPFSP2GenTblAFPTTrAFPR1 = new MVCViewTableRow() {
                    Controller = this,
                    Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR1",
                    Cells = new MVCViewTableCellCollection(),
                    ParentElement = _fdsAFPFSP2GenTblAFPT
                    };
                // The three cells are appended in order: the label-styled cell holding the check
                // box, the field-styled cell holding the label text, and a third cell.
                InitializeAFPFSP2GenAFPTAFPR1AFPC1Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR1.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1);
                InitializeAFPFSP2GenAFPTAFPR1AFPC2Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR1.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2);
                InitializeAFPFSP2GenAFPTAFPR1AFPC3Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR1.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC3);
            }
        }
        public virtual void InitializeAFPFSP2GenAFPTAFPR1AFPC1Element() {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 == null) {
                _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR1_tdAFPC1",
                    CssClass = "Label",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1
                    };
                InitializeUseFallbackProvidersP3GenElement();
                _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ChildElements.Add(_chkUseFallbackProvidersP3Gen);
            }
        }
        public virtual void InitializeUseFallbackProvidersP3GenElement() {
            if (_chkUseFallbackProvidersP3Gen == null) {
                var labelWrapper = new StringValueWrapper("");
                _chkUseFallbackProvidersP3Gen = new MVCViewCheckBox("Community.Tsaproxy.TSAProviderDisplay.chkUseFallbackProvidersP3Gen") {
                    Controller = this,
                    Id = "chkUseFallbackProvidersP3Gen",
                    Name = "chkUseFallbackProvidersP3Gen",
                    ValueNode = () => Model.CurrentTSAProvider.Value.UseBackupProviders,
                    IsEnabled = false,
                    ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1,
                    HelpText = labelWrapper,
                    Title = labelWrapper
                    };
                // Same registration pattern as for the password span: it happens only when the
                // provider exists and its UseBackupProviders wrapper is non-null and enabled, and
                // the name matches the check box Id and Name.
                if(Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.UseBackupProviders != null && Model.CurrentTSAProvider.Value.UseBackupProviders.IsEnabled) {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.UseBackupProviders);
                    nodeIdentifier.Name = "chkUseFallbackProvidersP3Gen";
                    Model.CurrentTSAProvider.Value.UseBackupProviders.NodeId = nodeIdentifier;
                }
            }
        }
        public virtual void InitializeAFPFSP2GenAFPTAFPR1AFPC2Element() {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2 == null) {
                _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR1_tdAFPC2",
                    CssClass = "Field",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1
                    };
                // This cell carries the visible caption for the check box in the neighbouring
                // cell.
                InitializeUseFallbackProvidersGenElement();
                _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2.ChildElements.Add(_lblUseFallbackProvidersGen);
            }
        }
        public virtual void InitializeUseFallbackProvidersGenElement() {
            if (_lblUseFallbackProvidersGen == null) {
                // A single wrapper with the caption serves as HelpText, Title and Text of the
                // label.
                var labelWrapper = new StringValueWrapper("Use Fallback Providers");
                _lblUseFallbackProvidersGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblUseFallbackProvidersGen") {
                    Controller = this,
                    Id = "lblUseFallbackProvidersGen",
                    ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2,
                    HelpText = labelWrapper,
                    Title = labelWrapper,
                    Text = labelWrapper
                    };
                // The test is on the runtime type of the wrapper assigned just above, so the
                // attribute is set only if that object is a StringFormatValueWrapper.
                if(_lblUseFallbackProvidersGen.Text is StringFormatValueWrapper) {
                    var arSentenceValues = new List<object>();
                    var psfv = _lblUseFallbackProvidersGen.Text as StringFormatValueWrapper;
                    // Sub-values are mapped exactly as for the password span: empty
                    // NameSentenceCode, and an absent value becomes an empty string.
                    foreach(IValueWrapper<string> swv in psfv.Values) {
                        arSentenceValues.Add(new {NameSentenceCode = string.Empty, Value = swv.HasValue ? swv.Value : string.Empty});
                    }
                    // The JSON array lands in the label's data-sentencevalues attribute, replacing
                    // any earlier value under that key.
                    _lblUseFallbackProvidersGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arSentenceValues);
                }
            }
        }
        #endregion
    }
}
