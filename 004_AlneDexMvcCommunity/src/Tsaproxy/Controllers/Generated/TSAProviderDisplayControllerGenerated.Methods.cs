/*
 * Builds part of a lazily created view element tree for displaying a TSA provider: table rows,
 * each holding a label cell, a field cell and a validation cell, plus the labels and spans inside
 * them. Each Initialize method creates its element only while the backing field is still null, so
 * repeated calls reuse the first instance. Parent initializers assign their own field first and
 * then call the child initializers, so each child's ParentElement points at the finished parent. A
 * child initializer called on its own while its parent field is still null keeps a null
 * ParentElement. Spans bind to values on Model.CurrentTSAProvider, and one row's visibility
 * follows Model.IsExternal.
 */
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.Request;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel>
    {
        #region Methods

        /// <summary>
        /// Builds the span in the second user-area cell that shows the provider's user name, and
        /// links the model value back to this element.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR1UAC2UAUserNameElement() {
            if((object)_fdsUAFSP2GenTblUATTrUAR1TdUAC2SpnUAUserName == null) {
                // ValueNode is a delegate, so the user name is read from the model whenever the
                // framework asks for it, not only now.
                _fdsUAFSP2GenTblUATTrUAR1TdUAC2SpnUAUserName = new MVCViewSpan((string)null){Controller=this, Id=@"fdsUAFSP2Gen_tblUAT_trUAR1_tdUAC2_spnUAUserName", ValueNode=delegate() { return Model.CurrentTSAProvider.Value.UserName; }, ParentElement=_fdsUAFSP2GenTblUATTrUAR1TdUAC2};
                // Text is filled once here, and only when a current provider exists and its user
                // name has a value. Otherwise it stays null, so the span renders with no text
                // captured at build time.
                _fdsUAFSP2GenTblUATTrUAR1TdUAC2SpnUAUserName.Text = (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.UserName.HasValue) ? Model.CurrentTSAProvider.Value.UserName : (IValueWrapper<string>)null;
                // For a formatted text, each placeholder value becomes a key/value pair with an
                // empty key. A value without content becomes an empty string, so with two values
                // where only the second is set, the list holds empty and then the second value's
                // text. The list is serialized into a data-sentencevalues attribute.
                if(_fdsUAFSP2GenTblUATTrUAR1TdUAC2SpnUAUserName.Text is StringFormatValueWrapper) {
                    List<object> __SententeValues__ = new List<object>();
                    StringFormatValueWrapper __SententeText__ = _fdsUAFSP2GenTblUATTrUAR1TdUAC2SpnUAUserName.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> __SText__ in __SententeText__.Values) {
                        __SententeValues__.Add(new Fenlalio.CommonLibrary.Common.KeyValue<string,string>(string.Empty, __SText__.HasValue ? __SText__.Value : string.Empty));
                    }
                    _fdsUAFSP2GenTblUATTrUAR1TdUAC2SpnUAUserName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__SententeValues__);
                }
                // NodeId ties the model value to this element's id so the framework can find its
                // element. It is set only when the value exists and is enabled, and a disabled
                // value keeps whatever NodeId it had.
                if(Model.CurrentTSAProvider.HasValue && (Model.CurrentTSAProvider.Value.UserName != null) && Model.CurrentTSAProvider.Value.UserName.IsEnabled) {
                    MVCViewElementNodeIdentifier __NodeId__ = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.UserName);
                    __NodeId__.Name = "fdsUAFSP2Gen_tblUAT_trUAR1_tdUAC2_spnUAUserName";
                    Model.CurrentTSAProvider.Value.UserName.NodeId = __NodeId__;
                }
            }
        }

        
        /// <summary>
        /// Validation cell of the first user-area row. It has no child elements here.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR1UAC3Element() {
            if((object)_fdsUAFSP2GenTblUATTrUAR1TdUAC3 == null) {
                _fdsUAFSP2GenTblUATTrUAR1TdUAC3 = new MVCViewTableCell((string)null){Controller=this, Id=@"fdsUAFSP2Gen_tblUAT_trUAR1_tdUAC3", CssClass=@"Validation", ParentElement=_fdsUAFSP2GenTblUATTrUAR1};
            }
        }

        
        /// <summary>
        /// Second user-area row. Cells are added in label, field, validation order, and that order
        /// is the order they hold in the row's collection.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR2Element() {
            if((object)_fdsUAFSP2GenTblUATTrUAR2 == null) {
                _fdsUAFSP2GenTblUATTrUAR2 = new MVCViewTableRow((string)null){Controller=this, Id=@"fdsUAFSP2Gen_tblUAT_trUAR2", ParentElement=_fdsUAFSP2GenTblUAT};
                // The collection is created before the child initializers run, so the Add calls
                // below never meet a null collection.
                _fdsUAFSP2GenTblUATTrUAR2.Cells = new MVCViewTableCellCollection();
                InitializeUAFSP2GenUATUAR2UAC4Element();
                _fdsUAFSP2GenTblUATTrUAR2.Cells.Add(_fdsUAFSP2GenTblUATTrUAR2TdUAC4);
                InitializeUAFSP2GenUATUAR2UAC5Element();
                _fdsUAFSP2GenTblUATTrUAR2.Cells.Add(_fdsUAFSP2GenTblUATTrUAR2TdUAC5);
                InitializeUAFSP2GenUATUAR2UAC6Element();
                _fdsUAFSP2GenTblUATTrUAR2.Cells.Add(_fdsUAFSP2GenTblUATTrUAR2TdUAC6);
            }
        }

        
        /// <summary>
        /// Label cell of the second row, holding the password caption label.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR2UAC4Element() {
            if((object)_fdsUAFSP2GenTblUATTrUAR2TdUAC4 == null) {
                _fdsUAFSP2GenTblUATTrUAR2TdUAC4 = new MVCViewTableCell((string)null){Controller=this, Id=@"fdsUAFSP2Gen_tblUAT_trUAR2_tdUAC4", CssClass=@"Label", ParentElement=_fdsUAFSP2GenTblUATTrUAR2};
                _fdsUAFSP2GenTblUATTrUAR2TdUAC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created after this cell's field is assigned, so its ParentElement
                // refers to this cell.
                InitializePasswordGenElement();
                _fdsUAFSP2GenTblUATTrUAR2TdUAC4.ChildElements.Add(_lblPasswordGen);
            }
        }

        
        /// <summary>
        /// Builds the fixed "Password:" caption label. The string passed to the constructor looks
        /// like a resource key next to the literal text.
        /// </summary>
        public virtual void InitializePasswordGenElement() {
            if((object)_lblPasswordGen == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper __Text__ = new StringValueWrapper(@"Password:");
                _lblPasswordGen = new MVCViewLabel(@"Community.Tsaproxy.TSAProviderDisplay.lblPasswordGen"){Controller=this, Id=@"lblPasswordGen", ParentElement=_fdsUAFSP2GenTblUATTrUAR2TdUAC4, HelpText=__Text__, Title=__Text__, Text=__Text__};
                // Same placeholder serialization as for the spans, so a formatted caption also
                // carries its values in data-sentencevalues.
                if(_lblPasswordGen.Text is StringFormatValueWrapper) {
                    List<object> __SententeValues__ = new List<object>();
                    StringFormatValueWrapper __SententeText__ = _lblPasswordGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> __SText__ in __SententeText__.Values) {
                        __SententeValues__.Add(new Fenlalio.CommonLibrary.Common.KeyValue<string,string>(string.Empty, __SText__.HasValue ? __SText__.Value : string.Empty));
                    }
                    _lblPasswordGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__SententeValues__);
                }
            }
        }

        
        /// <summary>
        /// Field cell of the second row, wrapping the span that shows the provider's UserPassword
        /// value.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR2UAC5Element() {
            if((object)_fdsUAFSP2GenTblUATTrUAR2TdUAC5 == null) {
                _fdsUAFSP2GenTblUATTrUAR2TdUAC5 = new MVCViewTableCell((string)null){Controller=this, Id=@"fdsUAFSP2Gen_tblUAT_trUAR2_tdUAC5", CssClass=@"Field", ParentElement=_fdsUAFSP2GenTblUATTrUAR2};
                _fdsUAFSP2GenTblUATTrUAR2TdUAC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUAFSP2GenUATUAR2UAC5UAPasswordElement();
                _fdsUAFSP2GenTblUATTrUAR2TdUAC5.ChildElements.Add(_fdsUAFSP2GenTblUATTrUAR2TdUAC5SpnUAPassword);
            }
        }

        
        /// <summary>
        /// Mirrors the user name span but reads UserPassword. It uses the same deferred ValueNode,
        /// the same one-time Text capture and the same NodeId linking.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR2UAC5UAPasswordElement() {
            if((object)_fdsUAFSP2GenTblUATTrUAR2TdUAC5SpnUAPassword == null) {
                _fdsUAFSP2GenTblUATTrUAR2TdUAC5SpnUAPassword = new MVCViewSpan((string)null){Controller=this, Id=@"fdsUAFSP2Gen_tblUAT_trUAR2_tdUAC5_spnUAPassword", ValueNode=delegate() { return Model.CurrentTSAProvider.Value.UserPassword; }, ParentElement=_fdsUAFSP2GenTblUATTrUAR2TdUAC5};
                // Text is null unless a current provider exists and UserPassword has a value.
                _fdsUAFSP2GenTblUATTrUAR2TdUAC5SpnUAPassword.Text = (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.UserPassword.HasValue) ? Model.CurrentTSAProvider.Value.UserPassword : (IValueWrapper<string>)null;
                if(_fdsUAFSP2GenTblUATTrUAR2TdUAC5SpnUAPassword.Text is StringFormatValueWrapper) {
                    List<object> __SententeValues__ = new List<object>();
                    StringFormatValueWrapper __SententeText__ = _fdsUAFSP2GenTblUATTrUAR2TdUAC5SpnUAPassword.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> __SText__ in __SententeText__.Values) {
                        __SententeValues__.Add(new Fenlalio.CommonLibrary.Common.KeyValue<string,string>(string.Empty, __SText__.HasValue ? __SText__.Value : string.Empty));
                    }
                    _fdsUAFSP2GenTblUATTrUAR2TdUAC5SpnUAPassword.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__SententeValues__);
                }
                // The null check guards the NodeId assignment. Text above was already built from
                // HasValue alone.
                if(Model.CurrentTSAProvider.HasValue && (Model.CurrentTSAProvider.Value.UserPassword != null) && Model.CurrentTSAProvider.Value.UserPassword.IsEnabled) {
                    MVCViewElementNodeIdentifier __NodeId__ = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.UserPassword);
                    __NodeId__.Name = "fdsUAFSP2Gen_tblUAT_trUAR2_tdUAC5_spnUAPassword";
                    Model.CurrentTSAProvider.Value.UserPassword.NodeId = __NodeId__;
                }
            }
        }

        
        /// <summary>
        /// Validation cell of the second row. It has no child elements here.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR2UAC6Element() {
            if((object)_fdsUAFSP2GenTblUATTrUAR2TdUAC6 == null) {
                _fdsUAFSP2GenTblUATTrUAR2TdUAC6 = new MVCViewTableCell((string)null){Controller=this, Id=@"fdsUAFSP2Gen_tblUAT_trUAR2_tdUAC6", CssClass=@"Validation", ParentElement=_fdsUAFSP2GenTblUATTrUAR2};
            }
        }

        
        /// <summary>
        /// Sixth row of the second settings table. Its cells are added in the order 14, 15, 16.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR6Element() {
            if((object)_fdsSIFSP2GenTblSITTrSIR6 == null) {
                // IsVisible wraps a delegate, so visibility is worked out from Model.IsExternal
                // each time it is read rather than fixed at build time. The row shows when that
                // flag is true.
                _fdsSIFSP2GenTblSITTrSIR6 = new MVCViewTableRow((string)null){Controller=this, Id=@"fdsSIFSP2Gen_tblSIT_trSIR6", IsVisible=new DelegateValueWrapper<bool?>(delegate() { return Model.IsExternal.Value.Value; }), ParentElement=_fdsSIFSP2GenTblSIT};
                _fdsSIFSP2GenTblSITTrSIR6.Cells = new MVCViewTableCellCollection();
                InitializeSIFSP2GenSITSIR6SIC14Element();
                _fdsSIFSP2GenTblSITTrSIR6.Cells.Add(_fdsSIFSP2GenTblSITTrSIR6TdSIC14);
                InitializeSIFSP2GenSITSIR6SIC15Element();
                _fdsSIFSP2GenTblSITTrSIR6.Cells.Add(_fdsSIFSP2GenTblSITTrSIR6TdSIC15);
                InitializeSIFSP2GenSITSIR6SIC16Element();
                _fdsSIFSP2GenTblSITTrSIR6.Cells.Add(_fdsSIFSP2GenTblSITTrSIR6TdSIC16);
            }
        }

        
        /// <summary>
        /// Label cell of the sixth row. Instead of a plain label it holds the certificate
        /// authentication checkbox, created by its own initializer before being added.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR6SIC14Element() {
            if((object)_fdsSIFSP2GenTblSITTrSIR6TdSIC14 == null) {
                _fdsSIFSP2GenTblSITTrSIR6TdSIC14 = new MVCViewTableCell((string)null){Controller=this, Id=@"fdsSIFSP2Gen_tblSIT_trSIR6_tdSIC14", CssClass=@"Label", ParentElement=_fdsSIFSP2GenTblSITTrSIR6};
                _fdsSIFSP2GenTblSITTrSIR6TdSIC14.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCertAuthenticationP3GenElement();
                _fdsSIFSP2GenTblSITTrSIR6TdSIC14.ChildElements.Add(_chkCertAuthenticationP3Gen);
            }
        }
        #endregion 

    }
}
