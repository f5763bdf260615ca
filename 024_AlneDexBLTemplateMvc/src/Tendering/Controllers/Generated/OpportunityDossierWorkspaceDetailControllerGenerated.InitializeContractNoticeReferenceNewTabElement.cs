/*
 * Builds part of the top common area of the opportunity dossier workspace detail view as a tree of
 * view elements: a link that opens the contract notice in a new tab, a state div with its span,
 * and a second-line div holding the procedure profile name and amendment elements. Each method
 * builds its element only while the backing field is still null, so repeated calls reuse the first
 * instance and keep its settings. Container methods build their own element first, then call each
 * child's initializer and append the child field to ChildElements, so the child's ParentElement
 * points at a container that already exists. Each element is then registered with
 * AddViewElementInstance under a fixed name, and several text, alt and visibility values are read
 * from Model.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Web;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Initializes MVCController ContractNoticeReferenceNewTabElement element
        /// </summary>
        public virtual void InitializeContractNoticeReferenceNewTabElement()
        {
            // Replicate this when overriding"
            if (_lnkContractNoticeReferenceNewTab == null)
            {
                // ParentElement takes whatever _tdCommonAreaTopTableRowCell2 holds at this moment,
                // so that cell must already be initialized or the link keeps a null parent. The
                // link's markup is a single image tag with a CSS class, so it has no visible
                // words; Alt and the title attribute carry its label.
                _lnkContractNoticeReferenceNewTab = new MVCViewLink(null)
                {
                    Controller = this,
                    Id = @"lnkContractNoticeReferenceNewTab",
                    PaddingRight = new Unit("5px"),
                    Alt = new StringValueWrapper(@"Open in New Tab"),
                    ParentElement = _tdCommonAreaTopTableRowCell2,
                    Text = new StringValueWrapper(@"<img class=""FenlalioImageOpenNewTabGreyCenter"">"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => true),
                };
            // Only a format-style Text gets its substitution values copied into a data attribute;
            // plain text wrappers skip this block.
            if (_lnkContractNoticeReferenceNewTab.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var linkSentence = _lnkContractNoticeReferenceNewTab.Text as StringFormatValueWrapper;
                // Each format value becomes an object with an empty WrapperKey, and a value that
                // has no content is written as an empty string. For example, two values where the
                // second is empty give [{WrapperKey:"", Value:first}, {WrapperKey:"", Value:""}].
                foreach (var value in linkSentence.Values)
                    sentenceValues.Add(new { WrapperKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                // The list is serialized in a form meant for an HTML attribute, so the JSON can
                // sit inside the element's markup.
                _lnkContractNoticeReferenceNewTab.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
                // The title attribute repeats the Alt text, so hovering shows the same "Open in
                // New Tab" label.
                _lnkContractNoticeReferenceNewTab.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper(@"Open in New Tab");
                {
                    // The only route argument is mkey, set from Model.ModelKey, so the redirect
                    // action receives the key of the current model.
                    MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument { Name = @"mkey", Value = Model.ModelKey });
                // The URL targets the RedirectToContractNoticeInNewWindow action of this
                // controller in AREA_NAME. Together with OpenInNewWindow, it makes the click open
                // that action in a separate window.
                _lnkContractNoticeReferenceNewTab.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, @"OpportunityDossierWorkspaceDetail", @"RedirectToContractNoticeInNewWindow", args));
                    // Security & Customization Actions
                    this.GetServiceActionConfiguration(new string[] { @"OpportunityDossierWorkspaceDetail.RedirectToContractNoticeInNewWindow" }, _lnkContractNoticeReferenceNewTab);
                    
                    // Registration happens inside the null check, so the link is added once, when
                    // it is first built.
                    AddViewElementInstance(@"ContractNoticeReferenceNewTab", _lnkContractNoticeReferenceNewTab);
                }
            }
        }
        
        /// <summary>
        /// Initializes MVCController CommonAreaTop_Column1_Line1_OpportunityDossierStateElement element
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column1_Line1_OpportunityDossierStateElement()
        {
            // Replicate this when overriding"
            if (_divCommonAreaTop_Column1_Line1_OpportunityDossierState == null)
            {
                // The div is created before its child initializer runs, because
                // InitializeOpportunityDossierStateElement reads this field to set the span's
                // ParentElement.
                _divCommonAreaTop_Column1_Line1_OpportunityDossierState = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = @"divCommonAreaTop_Column1_Line1_OpportunityDossierState",
                    ParentElement = _divCommonAreaTop_Column2_Line1,
                };
                // The class value is a format string whose {0} is filled from
                // Model.OpportunityDossierBaseStateColor. If that value were "X", the rendered
                // class would be "Bold15 UpperCase AlignRight FloatRight TextAlignRight X", so the
                // state's styling follows the model.
                _divCommonAreaTop_Column1_Line1_OpportunityDossierState.AddAttributes[new StringValueWrapper("class")] = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Bold15 UpperCase AlignRight FloatRight TextAlignRight {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.OpportunityDossierBaseStateColor }), };
            _divCommonAreaTop_Column1_Line1_OpportunityDossierState.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right;");
                // The collection must exist before the child is appended below; it is replaced
                // with a new one only on this first build.
                _divCommonAreaTop_Column1_Line1_OpportunityDossierState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The child initializer runs before the Add, so _spnOpportunityDossierState is
            // non-null when it is appended.
            InitializeOpportunityDossierStateElement();
            _divCommonAreaTop_Column1_Line1_OpportunityDossierState.ChildElements.Add(_spnOpportunityDossierState);
            
            AddViewElementInstance(@"CommonAreaTop_Column1_Line1_OpportunityDossierState", _divCommonAreaTop_Column1_Line1_OpportunityDossierState);
            }
        }
        
        /// <summary>
        /// Initializes MVCController OpportunityDossierStateElement element
        /// </summary>
        public virtual void InitializeOpportunityDossierStateElement()
        {
            // Replicate this when overriding"
            if (_spnOpportunityDossierState == null)
            {
                // Alt is set from the model value even when that value is empty, while Text is
                // assigned on its own below.
                _spnOpportunityDossierState = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"spnOpportunityDossierState",
                    CssClass = @"ws_ellipsis",
                    Alt = Model.OpportunityDossierState,
                    ParentElement = _divCommonAreaTop_Column1_Line1_OpportunityDossierState,
                };
                // Text is the model wrapper only when it has a value; otherwise it is null rather
                // than an empty wrapper.
                _spnOpportunityDossierState.Text = Model.OpportunityDossierState.HasValue ? Model.OpportunityDossierState : null;
                // Text can also be null here, and the type test then fails, so no
                // data-sentencevalues attribute is written.
                if (_spnOpportunityDossierState.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var linkSentence = _spnOpportunityDossierState.Text as StringFormatValueWrapper;
                    foreach (var value in linkSentence.Values)
                        sentenceValues.Add(new { WrapperKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _spnOpportunityDossierState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The ellipsisfactor attribute goes with the ws_ellipsis class set above. The
                // number itself is passed through unchanged as a string.
                _spnOpportunityDossierState.AddAttributes[new StringValueWrapper("ellipsisfactor")] = new StringValueWrapper("2.2");
                
                AddViewElementInstance(@"OpportunityDossierState", _spnOpportunityDossierState);
            }
        }
        
        /// <summary>
        /// Initializes MVCController CommonAreaTop_Column2_Line2Element element
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column2_Line2Element()
        {
            // Replicate this when overriding"
            if (_divCommonAreaTop_Column2_Line2 == null)
            {
                // The second line spans the full width and floats left. Its two children are built
                // and appended in the order they should appear.
                _divCommonAreaTop_Column2_Line2 = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = @"divCommonAreaTop_Column2_Line2",
                    ParentElement = _divCommonAreaTop_Column2,
                };
            _divCommonAreaTop_Column2_Line2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:100%;");
                _divCommonAreaTop_Column2_Line2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The procedure profile name block comes first, then the message counters block. The
            // order of these Add calls is the order in ChildElements.
            InitializeCommonAreaTop_Column2_Line2_ProcedureProfileNameElement();
            _divCommonAreaTop_Column2_Line2.ChildElements.Add(_divCommonAreaTop_Column2_Line2_ProcedureProfileName);
            InitializeCommonAreaTop_Column2_Line2_ContractNoticeMessageCountersElement();
            _divCommonAreaTop_Column2_Line2.ChildElements.Add(_divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters);
            
            AddViewElementInstance(@"CommonAreaTop_Column2_Line2", _divCommonAreaTop_Column2_Line2);
            }
        }
        
        /// <summary>
        /// Initializes MVCController CommonAreaTop_Column2_Line2_ProcedureProfileNameElement element
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column2_Line2_ProcedureProfileNameElement()
        {
            // Replicate this when overriding"
            if (_divCommonAreaTop_Column2_Line2_ProcedureProfileName == null)
            {
                // The div is assigned before any child initializer runs, because each child sets
                // its ParentElement from this field.
                _divCommonAreaTop_Column2_Line2_ProcedureProfileName = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = @"divCommonAreaTop_Column2_Line2_ProcedureProfileName",
                    ParentElement = _divCommonAreaTop_Column2_Line2,
                };
            _divCommonAreaTop_Column2_Line2_ProcedureProfileName.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:70%");
                // Five children are appended in sequence: the profile name span, the amendment
                // label span, the amendment element, a spacer span and the amendment purpose link.
                // Reordering these pairs reorders them in the collection.
                _divCommonAreaTop_Column2_Line2_ProcedureProfileName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeProcedureProfileNameElement();
            _divCommonAreaTop_Column2_Line2_ProcedureProfileName.ChildElements.Add(_spnProcedureProfileName);
            InitializeAmendmentSpanElement();
            _divCommonAreaTop_Column2_Line2_ProcedureProfileName.ChildElements.Add(_spnAmendmentSpan);
            InitializeAmendmentElement();
            _divCommonAreaTop_Column2_Line2_ProcedureProfileName.ChildElements.Add(_dtmbAmendment);
            InitializeCommonAreaTop_Column2_Line2_ProcedureProfileName_SpaceElement();
            _divCommonAreaTop_Column2_Line2_ProcedureProfileName.ChildElements.Add(_spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space);
            InitializeAmendmentPurposeElement();
            _divCommonAreaTop_Column2_Line2_ProcedureProfileName.ChildElements.Add(_lnkAmendmentPurpose);
            
            AddViewElementInstance(@"CommonAreaTop_Column2_Line2_ProcedureProfileName", _divCommonAreaTop_Column2_Line2_ProcedureProfileName);
            }
        }
        
        /// <summary>
        /// Initializes MVCController ProcedureProfileNameElement element
        /// </summary>
        public virtual void InitializeProcedureProfileNameElement()
        {
            // Replicate this when overriding"
            if (_spnProcedureProfileName == null)
            {
                // Like the state span, Alt always takes the model value, while Text is set only
                // when the value is present.
                _spnProcedureProfileName = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"spnProcedureProfileName",
                    CssClass = @"ws_ellipsis Bold",
                    Alt = Model.ProcedureProfileName,
                    ParentElement = _divCommonAreaTop_Column2_Line2_ProcedureProfileName,
                };
                // An absent ProcedureProfileName leaves Text null, so the span renders with no
                // text instead of an empty wrapper.
                _spnProcedureProfileName.Text = Model.ProcedureProfileName.HasValue ? Model.ProcedureProfileName : null;
                if (_spnProcedureProfileName.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var linkSentence = _spnProcedureProfileName.Text as StringFormatValueWrapper;
                    foreach (var value in linkSentence.Values)
                        sentenceValues.Add(new { WrapperKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _spnProcedureProfileName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _spnProcedureProfileName.AddAttributes[new StringValueWrapper("ellipsisfactor")] = new StringValueWrapper("3");
            // The inline clear:both style puts the name below any floated content that comes
            // before it in the same div.
            _spnProcedureProfileName.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("clear:both");
                
                AddViewElementInstance(@"ProcedureProfileName", _spnProcedureProfileName);
            }
        }
        
        /// <summary>
        /// Initializes MVCController AmendmentSpanElement element
        /// </summary>
        public virtual void InitializeAmendmentSpanElement()
        {
            // Replicate this when overriding"
            StringValueWrapper tooltip = new StringValueWrapper("Amendment ");
            // The tooltip wrapper is created on every call, even when the span already exists. It
            // is used only while building, where the same instance is given to HelpText, Title and
            // Text.
            if (_spnAmendmentSpan == null)
            {
                // Unlike the other elements, this span is constructed with a non-null key string.
                // IsVisible is a delegate, so the span's visibility is worked out when it is read,
                // from whether SelectedAmendmentUniqueIdentifier has a value at that time, not
                // when the span is built.
                _spnAmendmentSpan = new MVCViewSpan(@"BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnAmendmentSpan")
                {
                    Controller = this,
                    Id = @"spnAmendmentSpan",
                    CssClass = @"ws_rc_amendment",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedAmendmentUniqueIdentifier.HasValue),
                    Alt = Model.SelectedAmendmentDate,
                    ParentElement = _divCommonAreaTop_Column2_Line2_ProcedureProfileName,
                    HelpText = tooltip,
                    Title = tooltip,
                    Text = tooltip,
                };
                // Text is the plain tooltip wrapper set just above, so this block acts only if
                // that wrapper is format-style.
                if (_spnAmendmentSpan.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var linkSentence = _spnAmendmentSpan.Text as StringFormatValueWrapper;
                    foreach (var value in linkSentence.Values)
                        sentenceValues.Add(new { WrapperKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _spnAmendmentSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // The span is registered once, even while it is hidden, so it can be found by name
                // whether or not an amendment is selected.
                AddViewElementInstance(@"AmendmentSpan", _spnAmendmentSpan);
            }
        }
    }
}
