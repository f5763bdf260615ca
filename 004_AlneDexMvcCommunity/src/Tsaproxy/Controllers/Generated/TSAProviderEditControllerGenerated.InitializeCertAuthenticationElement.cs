/*
 * Builds, on first request, part of the TSA provider edit form's element tree. It covers a
 * checkbox bound to the current provider's HasCertAuthentication flag, the label and validation
 * cells of row SIR6, and a row SIR7 whose fieldset holds a certificate table. Each Initialize
 * method creates its element only while the backing field is null and sets Controller, Id and
 * ParentElement. It then calls its children's Initialize methods before adding their fields to its
 * own child or cell collection, so calling a parent builds its whole subtree once. ParentElement
 * is read from a field at build time, so a child built before its parent stores null. Checkbox
 * clicks post back to RefreshForm, and row SIR7's visibility is recomputed from the model each
 * time it is read.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Client;

    using AlneDex.CommonBusiness.Common;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Controllers.Generated;

    using AlneDex.Services.Community.Contracts;

    using AlneDex.Mvc.Community.Tsaproxy.Controllers;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

    using Fenlalio.Translator.Services.Contracts;


    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
    {

        /// <summary>
        /// Creates the checkbox only on the first call; later calls stop at the null check, so only
        /// what is read through delegates (ValueNode) follows later model changes.
        /// </summary>
        public virtual void InitializeCertAuthenticationElement()
        {
            if(_chkCertAuthentication == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper blank = new StringValueWrapper("");
                _chkCertAuthentication = new MVCViewCheckBox("Community.Tsaproxy.TSAProviderEdit.chkCertAuthentication");
                _chkCertAuthentication.Controller = this;
                // Id and Name are both "chkCertAuthentication", and the same string appears as the
                // label's AssociatedElementId and the node identifier's Name, so renaming one
                // means changing all of them.
                _chkCertAuthentication.Id = "chkCertAuthentication";
                _chkCertAuthentication.Name = "chkCertAuthentication";
                
                // The value is supplied through a lambda, so every read goes to
                // Model.CurrentTSAProvider as it is at that moment instead of to a value captured
                // when the checkbox was built.
                _chkCertAuthentication.ValueNode = () =>{ return Model.CurrentTSAProvider.Value.HasCertAuthentication; };
                
                // Takes the SIC14 cell from its field as it stands now; if that cell hasn't been
                // built yet, null is stored and this method never revisits it.
                _chkCertAuthentication.ParentElement = _fdsSIFSP2GenTblSITTrSIR6TdSIC14;
                _chkCertAuthentication.HelpText = blank;
                
                _chkCertAuthentication.Title = blank;
                
                
                // Points at the label created by
                // InitializeServerRequiresDigitalCertificaGenElement; as with the parent, a label
                // not yet built leaves null here.
                _chkCertAuthentication.AssociatedLabel = _lblServerRequiresDigitalCertificaGen;
                
                
                
                // A click submits the form (BypassFormSubmit is false) by Ajax to the RefreshForm
                // action of this controller's own area and controller, blocking the form while the
                // request runs; row SIR7's visibility reads the same flag when the refreshed form
                // is rendered.
                _chkCertAuthentication.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "RefreshForm", UseAjax = true, BlockForm = true });

                // The node identifier is attached only when a current provider exists, its
                // HasCertAuthentication node is not null and that node is enabled; otherwise the
                // node is left without one.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.HasCertAuthentication != null && Model.CurrentTSAProvider.Value.HasCertAuthentication.IsEnabled)
                {
                    // The local variable has the same name as its type; it wraps the model's
                    // HasCertAuthentication node and is stored back on that node below.
                    MVCViewElementNodeIdentifier MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.HasCertAuthentication);
                    MVCViewElementNodeIdentifier.Name = "chkCertAuthentication";

                    // Label and sentence code repeat the caption and code of the visible label
                    // element, so the node reports the same text the user sees next to the box.
                    MVCViewElementNodeIdentifier.Label = new StringValueWrapper("Server requires digital certificate authentication");
                    MVCViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblServerRequiresDigitalCertificaGen");
                    
                    Model.CurrentTSAProvider.Value.HasCertAuthentication.NodeId = MVCViewElementNodeIdentifier;
                }
                
        
                // Registers the checkbox with the "TSAProviderEdit.RefreshForm" action, the same
                // action its click trigger posts to.
                GetServiceActionConfiguration(new string[] { "TSAProviderEdit.RefreshForm" },
                        _chkCertAuthentication);
            }
        }

        /// <summary>
        /// Builds the middle cell of row SIR6, styled "Field", which holds the checkbox's caption
        /// label.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR6SIC15Element()
        {
            if(_fdsSIFSP2GenTblSITTrSIR6TdSIC15 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR6TdSIC15 = new MVCViewTableCell(null);
                _fdsSIFSP2GenTblSITTrSIR6TdSIC15.Controller = this;
                _fdsSIFSP2GenTblSITTrSIR6TdSIC15.Id = "fdsSIFSP2Gen_tblSIT_trSIR6_tdSIC15";
                
                _fdsSIFSP2GenTblSITTrSIR6TdSIC15.CssClass = "Field";
                
                
                _fdsSIFSP2GenTblSITTrSIR6TdSIC15.ParentElement = _fdsSIFSP2GenTblSITTrSIR6;
                _fdsSIFSP2GenTblSITTrSIR6TdSIC15.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The label must be built before the Add below, since the Add reads the field;
                // reversing the two would add null.
                InitializeServerRequiresDigitalCertificaGenElement();
                _fdsSIFSP2GenTblSITTrSIR6TdSIC15.ChildElements.Add(_lblServerRequiresDigitalCertificaGen);
                
            }
            
        }
        
        /// <summary>
        /// Builds the caption label for the checkbox; the local called blank actually holds the
        /// caption text and serves as HelpText, Title and Text alike.
        /// </summary>
        public virtual void InitializeServerRequiresDigitalCertificaGenElement()
        {
            if(_lblServerRequiresDigitalCertificaGen == null)
            {
                StringValueWrapper blank = new StringValueWrapper("Server requires digital certificate authentication");
                _lblServerRequiresDigitalCertificaGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblServerRequiresDigitalCertificaGen");
                _lblServerRequiresDigitalCertificaGen.Controller = this;
                _lblServerRequiresDigitalCertificaGen.Id = "lblServerRequiresDigitalCertificaGen";
                
                
                
                _lblServerRequiresDigitalCertificaGen.ParentElement = _fdsSIFSP2GenTblSITTrSIR6TdSIC15;
                _lblServerRequiresDigitalCertificaGen.HelpText = blank;
                
                _lblServerRequiresDigitalCertificaGen.Title = blank;
                
                
                _lblServerRequiresDigitalCertificaGen.Text = blank;
                
                
                
                
                
                // Must equal the checkbox's Id so the label refers to it.
                _lblServerRequiresDigitalCertificaGen.AssociatedElementId = "chkCertAuthentication";
                // Only when Text is a StringFormatValueWrapper are its values exported: each entry
                // of Values becomes an object with an empty DataSentenceCode and a
                // DataSentenceLabel equal to the value's string, or empty when it has none. Values
                // holding "A" and one unset value give two entries labelled "A" and "".
                if(_lblServerRequiresDigitalCertificaGen.Text is StringFormatValueWrapper)
                {
                    List<object> serializableValues = new List<object>();

                    StringFormatValueWrapper sfw = (_lblServerRequiresDigitalCertificaGen.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<String> value in sfw.Values)
                    {
                        serializableValues.Add(new
                        {
                            DataSentenceCode = String.Empty,
                            DataSentenceLabel = value.HasValue ? value.Value : String.Empty
                        });
                    }

                    // The list is serialized by the library's HTML-attribute JSON helper into
                    // data-sentencevalues on the label.
                    _lblServerRequiresDigitalCertificaGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(serializableValues);
                }
                
                
                
            }
            
        }
        
        /// <summary>
        /// Builds the last cell of row SIR6, styled "Validation"; it gets no child collection here.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR6SIC16Element()
        {
            if(_fdsSIFSP2GenTblSITTrSIR6TdSIC16 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR6TdSIC16 = new MVCViewTableCell(null);
                _fdsSIFSP2GenTblSITTrSIR6TdSIC16.Controller = this;
                _fdsSIFSP2GenTblSITTrSIR6TdSIC16.Id = "fdsSIFSP2Gen_tblSIT_trSIR6_tdSIC16";
                
                _fdsSIFSP2GenTblSITTrSIR6TdSIC16.CssClass = "Validation";
                
                
                _fdsSIFSP2GenTblSITTrSIR6TdSIC16.ParentElement = _fdsSIFSP2GenTblSITTrSIR6;
                
                
            }
            
        }
        
        /// <summary>
        /// Builds row SIR7, which carries the certificate fieldset and is shown only under the
        /// condition below.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR7Element()
        {
            if(_fdsSIFSP2GenTblSITTrSIR7 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR7 = new MVCViewTableRow(null);
                _fdsSIFSP2GenTblSITTrSIR7.Controller = this;
                _fdsSIFSP2GenTblSITTrSIR7.Id = "fdsSIFSP2Gen_tblSIT_trSIR7";
                
                
                
                
                
                // Visible only when both IsExternal and the provider's HasCertAuthentication are
                // true; && short-circuits, so the certificate flag is read only after IsExternal
                // proves true. The delegate runs on each read, so toggling the checkbox and
                // refreshing changes the result.
                _fdsSIFSP2GenTblSITTrSIR7.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(()=> { return Model.IsExternal.Value.Value && Model.CurrentTSAProvider.Value.HasCertAuthentication.Value.Value; });
                _fdsSIFSP2GenTblSITTrSIR7.ParentElement = _fdsSIFSP2GenTblSIT;
                
                _fdsSIFSP2GenTblSITTrSIR7.Cells = new MVCViewTableCellCollection();
                
                // Builds the single cell before adding it, for the same null reason as in the
                // other containers.
                InitializeSIFSP2GenSITSIR7SIC17Element();
                _fdsSIFSP2GenTblSITTrSIR7.Cells.Add(_fdsSIFSP2GenTblSITTrSIR7TdSIC17);
                
            }
            
        }
        
        /// <summary>
        /// Builds the only cell of row SIR7, which holds the certificate fieldset.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR7SIC17Element()
        {
            if(_fdsSIFSP2GenTblSITTrSIR7TdSIC17 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR7TdSIC17 = new MVCViewTableCell(null);
                _fdsSIFSP2GenTblSITTrSIR7TdSIC17.Controller = this;
                _fdsSIFSP2GenTblSITTrSIR7TdSIC17.Id = "fdsSIFSP2Gen_tblSIT_trSIR7_tdSIC17";
                
                
                _fdsSIFSP2GenTblSITTrSIR7TdSIC17.ParentElement = _fdsSIFSP2GenTblSITTrSIR7;
                // Spans 3 columns, the width of row SIR6's three cells SIC14, SIC15 and SIC16, so
                // the fieldset runs across the whole table.
                _fdsSIFSP2GenTblSITTrSIR7TdSIC17.ColumnSpan = new IntValueWrapper(3);
                _fdsSIFSP2GenTblSITTrSIR7TdSIC17.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeCAFSP2GenElement();
                _fdsSIFSP2GenTblSITTrSIR7TdSIC17.ChildElements.Add(_fdsCAFSP2Gen);
                
                // Sets the span a second time with a new wrapper of the same value 3, so the net
                // span stays 3.
                _fdsSIFSP2GenTblSITTrSIR7TdSIC17.ColumnSpan = new IntValueWrapper(3);
            }
            
        }
        
        /// <summary>
        /// Builds the fieldset framing the certificate table; the local called blank holds the
        /// caption and serves as HelpText, Title and Legend.
        /// </summary>
        public virtual void InitializeCAFSP2GenElement()
        {
            if(_fdsCAFSP2Gen == null)
            {
                StringValueWrapper blank = new StringValueWrapper("Server Digital Certificate Information");
                _fdsCAFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderEdit.fdsCAFSP2Gen");
                _fdsCAFSP2Gen.Controller = this;
                _fdsCAFSP2Gen.Id = "fdsCAFSP2Gen";
                
                
                
                
                _fdsCAFSP2Gen.ParentElement = _fdsSIFSP2GenTblSITTrSIR7TdSIC17;
                _fdsCAFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _fdsCAFSP2Gen.HelpText = blank;
                
                _fdsCAFSP2Gen.Title = blank;
                
                
                _fdsCAFSP2Gen.Legend = blank;
                // This sentence code carries the ".ScreenElementHelpText" suffix and differs from
                // the code passed to the constructor.
                _fdsCAFSP2Gen.SentenceCode = "Community.Tsaproxy.TSAProviderEdit.fdsCAFSP2Gen.ScreenElementHelpText";
                
                InitializeCAFSP2GenCATElement();
                _fdsCAFSP2Gen.ChildElements.Add(_fdsCAFSP2GenTblCAT);
                
                
                
            }
            
        }
        
        /// <summary>
        /// Builds the "Form"-styled table inside the fieldset, with rows CAR1 and CAR2.
        /// </summary>
        public virtual void InitializeCAFSP2GenCATElement()
        {
            if(_fdsCAFSP2GenTblCAT == null)
            {
                _fdsCAFSP2GenTblCAT = new MVCViewTable(null);
                _fdsCAFSP2GenTblCAT.Controller = this;
                _fdsCAFSP2GenTblCAT.Id = "fdsCAFSP2Gen_tblCAT";
                
                _fdsCAFSP2GenTblCAT.CssClass = "Form";
                
                
                _fdsCAFSP2GenTblCAT.ParentElement = _fdsCAFSP2Gen;
                _fdsCAFSP2GenTblCAT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Rows are built and added in order, CAR1 before CAR2, so the child collection
                // keeps that order.
                InitializeCAFSP2GenCATCAR1Element();
                _fdsCAFSP2GenTblCAT.ChildElements.Add(_fdsCAFSP2GenTblCATTrCAR1);
                
                InitializeCAFSP2GenCATCAR2Element();
                _fdsCAFSP2GenTblCAT.ChildElements.Add(_fdsCAFSP2GenTblCATTrCAR2);
                
            }
            
        }
        
        /// <summary>
        /// Builds row CAR1 with three cells added in order: the path label cell, the path field
        /// cell and CAC3.
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR1Element()
        {
            if(_fdsCAFSP2GenTblCATTrCAR1 == null)
            {
                _fdsCAFSP2GenTblCATTrCAR1 = new MVCViewTableRow(null);
                _fdsCAFSP2GenTblCATTrCAR1.Controller = this;
                _fdsCAFSP2GenTblCATTrCAR1.Id = "fdsCAFSP2Gen_tblCAT_trCAR1";
                
                
                
                
                
                _fdsCAFSP2GenTblCATTrCAR1.ParentElement = _fdsCAFSP2GenTblCAT;
                
                _fdsCAFSP2GenTblCATTrCAR1.Cells = new MVCViewTableCellCollection();
                
                InitializeCAFSP2GenCATCAR1CAC1Element();
                _fdsCAFSP2GenTblCATTrCAR1.Cells.Add(_fdsCAFSP2GenTblCATTrCAR1TdCAC1);
                
                InitializeCAFSP2GenCATCAR1CAC2Element();
                _fdsCAFSP2GenTblCATTrCAR1.Cells.Add(_fdsCAFSP2GenTblCATTrCAR1TdCAC2);
                
                InitializeCAFSP2GenCATCAR1CAC3Element();
                _fdsCAFSP2GenTblCATTrCAR1.Cells.Add(_fdsCAFSP2GenTblCATTrCAR1TdCAC3);
                
            }
            
        }
        
        /// <summary>
        /// Builds the "Label"-styled first cell of row CAR1, holding the certificate path caption.
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR1CAC1Element()
        {
            if(_fdsCAFSP2GenTblCATTrCAR1TdCAC1 == null)
            {
                _fdsCAFSP2GenTblCATTrCAR1TdCAC1 = new MVCViewTableCell(null);
                _fdsCAFSP2GenTblCATTrCAR1TdCAC1.Controller = this;
                _fdsCAFSP2GenTblCATTrCAR1TdCAC1.Id = "fdsCAFSP2Gen_tblCAT_trCAR1_tdCAC1";
                
                _fdsCAFSP2GenTblCATTrCAR1TdCAC1.CssClass = "Label";
                
                _fdsCAFSP2GenTblCATTrCAR1TdCAC1.ParentElement = _fdsCAFSP2GenTblCATTrCAR1;
                _fdsCAFSP2GenTblCATTrCAR1TdCAC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeDigitalCertificatePathGenElement();
                _fdsCAFSP2GenTblCATTrCAR1TdCAC1.ChildElements.Add(_lblDigitalCertificatePathGen);
                
            }
            
        }
        
        /// <summary>
        /// Builds the caption label for the certificate path; blank again holds the visible caption
        /// used as HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeDigitalCertificatePathGenElement()
        {
            if(_lblDigitalCertificatePathGen == null)
            {
                StringValueWrapper blank = new StringValueWrapper("Digital Certificate Path:");
                _lblDigitalCertificatePathGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblDigitalCertificatePathGen");
                _lblDigitalCertificatePathGen.Controller = this;
                _lblDigitalCertificatePathGen.Id = "lblDigitalCertificatePathGen";
                
                
                
                _lblDigitalCertificatePathGen.ParentElement = _fdsCAFSP2GenTblCATTrCAR1TdCAC1;
                _lblDigitalCertificatePathGen.HelpText = blank;
                
                _lblDigitalCertificatePathGen.Title = blank;
                
                
                _lblDigitalCertificatePathGen.Text = blank;
                
                
                
                
                
                // Names "txtCAPath", the id the label expects the path text box built by
                // InitializeCAPathElement to carry.
                _lblDigitalCertificatePathGen.AssociatedElementId = "txtCAPath";
                // Same export of format values into data-sentencevalues as for the checkbox
                // caption, with an empty code and the value's string, or empty, per entry.
                if(_lblDigitalCertificatePathGen.Text is StringFormatValueWrapper)
                {
                    List<object> serializableValues = new List<object>();

                    StringFormatValueWrapper sfw = (_lblDigitalCertificatePathGen.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<String> value in sfw.Values)
                    {
                        serializableValues.Add(new
                        {
                            DataSentenceCode = String.Empty,
                            DataSentenceLabel = value.HasValue ? value.Value : String.Empty
                        });
                    }

                    _lblDigitalCertificatePathGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(serializableValues);
                }
                
                
                
            }
            
        }
        
        /// <summary>
        /// Builds the "Field"-styled second cell of row CAR1, holding the certificate path text
        /// box.
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR1CAC2Element()
        {
            if(_fdsCAFSP2GenTblCATTrCAR1TdCAC2 == null)
            {
                _fdsCAFSP2GenTblCATTrCAR1TdCAC2 = new MVCViewTableCell(null);
                _fdsCAFSP2GenTblCATTrCAR1TdCAC2.Controller = this;
                _fdsCAFSP2GenTblCATTrCAR1TdCAC2.Id = "fdsCAFSP2Gen_tblCAT_trCAR1_tdCAC2";
                
                _fdsCAFSP2GenTblCATTrCAR1TdCAC2.CssClass = "Field";
                
                
                _fdsCAFSP2GenTblCATTrCAR1TdCAC2.ParentElement = _fdsCAFSP2GenTblCATTrCAR1;
                _fdsCAFSP2GenTblCATTrCAR1TdCAC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The text box field is read by the Add right after this call, so
                // InitializeCAPathElement must run first.
                InitializeCAPathElement();
                _fdsCAFSP2GenTblCATTrCAR1TdCAC2.ChildElements.Add(_txtCAPath);
                
            }
            
        }
        
    }
}
