#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.OpportunityDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel>
    {

        /// <summary>
        /// Creates a right-floated span whose text is a non-breaking space. The null guard makes
        /// repeated calls do nothing, so the element and its registration happen only once.
        /// </summary>
        public virtual void InitializeSpace2Element()
        {
            if ((this._spnSpace2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _mVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                _mVCViewSpan.Controller = this;
                _mVCViewSpan.Id = "spnSpace2";
                // This reads the parent field at call time; if the counter row has not been
                // initialized yet, the span gets a null parent.
                _mVCViewSpan.ParentElement = this._divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters;
                this._spnSpace2 = _mVCViewSpan;
                this._spnSpace2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // When the text is a format wrapper, each format argument is written into a
                // data-sentencevalues JSON attribute as an entry with an empty id. An argument
                // with no value becomes an empty string, so a wrapper with two arguments where
                // only the first holds "5" yields entries "5" and "". A plain StringValueWrapper
                // skips this block.
                if ((this._spnSpace2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> translatedTerms = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (this._spnSpace2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in format.Values)
                    {
                        translatedTerms.Add(new { id = string.Empty, value = (((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(value)).HasValue ? value.Value : string.Empty) });
                    }
                    this._spnSpace2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translatedTerms);
                }
                // AddAttributes is keyed by wrapped names. Assigning the "style" key again would
                // overwrite this float rule instead of appending to it.
                this._spnSpace2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:right;");
                // The registration name "Space2" is distinct from the HTML Id "spnSpace2". Lookups
                // by name must use the first form.
                this.AddViewElementInstance("Space2",this._spnSpace2);
            }
        }

        /// <summary>
        /// Builds the counter container, then its two children in order: the icon, then the count
        /// span. That order is the order in which they appear in ChildElements.
        /// </summary>
        public virtual void InitializeDivNumberOfContractNoticeElement()
        {
            if ((this._divDivNumberOfContractNotice == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _mVCViewDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _mVCViewDiv.Controller = this;
                _mVCViewDiv.Id = "divDivNumberOfContractNotice";
                _mVCViewDiv.ParentElement = this._divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters;
                // The field is assigned before the children are initialized, because both child
                // initializers use it as their ParentElement. Moving this line below them would
                // leave the icon and span with a null parent.
                this._divDivNumberOfContractNotice = _mVCViewDiv;
                this._divDivNumberOfContractNotice.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:right;");
                this._divDivNumberOfContractNotice.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the icon was already initialized, its null guard skips creation. The existing
                // instance, along with the parent it captured back then, is still added below.
                this.InitializeContractNoticeIconElement();
                this._divDivNumberOfContractNotice.ChildElements.Add(this._imgContractNoticeIcon);
                this.InitializeNumberOfContractNoticesElement();
                this._divDivNumberOfContractNotice.ChildElements.Add(this._spnNumberOfContractNotices);
                this.AddViewElementInstance("DivNumberOfContractNotice",this._divDivNumberOfContractNotice);
            }
        }

        /// <summary>
        /// Creates the folder icon that serves as the clickable entry point to the work area. Its
        /// alt, help text and title all carry the same English label.
        /// </summary>
        public virtual void InitializeContractNoticeIconElement()
        {
            if ((this._imgContractNoticeIcon == null))
            {
                // One wrapper instance is shared by HelpText and Title, so changing its value
                // affects both.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper translatedTermToPass = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number of Contract Notices");
                // The image constructor takes a resource-style key, while Alt below is set
                // separately to a literal string.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _mVCViewImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.imgContractNoticeIconAlt");
                _mVCViewImage.Controller = this;
                _mVCViewImage.Id = "imgContractNoticeIcon";
                _mVCViewImage.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number of Contract Notices");
                _mVCViewImage.ParentElement = this._divDivNumberOfContractNotice;
                _mVCViewImage.HelpText = translatedTermToPass;
                _mVCViewImage.Title = translatedTermToPass;
                // The relative content path uses backslashes and is resolved through
                // GenerateContentUrl rather than being emitted as a raw URL.
                _mVCViewImage.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Icons\\folder.png"));
                this._imgContractNoticeIcon = _mVCViewImage;
                this._imgContractNoticeIcon.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("cursor: pointer;");
                // A click sends an AJAX GET to the RedirectToWorkArea action on this controller
                // within AREA_NAME, and BlockForm is set while it runs.
                _imgContractNoticeIcon.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "OpportunityDossierWorkspaceDetail", ActionName = "RedirectToWorkArea", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get });
                // The same "OpportunityDossierWorkspaceDetail.RedirectToWorkArea" key as the click
                // trigger is passed with the icon. Renaming the action means updating both places.
                this.GetServiceActionConfiguration(new string[] {
                        "OpportunityDossierWorkspaceDetail.RedirectToWorkArea"}, this._imgContractNoticeIcon);
                this.AddViewElementInstance("ContractNoticeIcon",this._imgContractNoticeIcon);
            }
        }

        /// <summary>
        /// Creates the span that shows the model's contract-notice count, styled with
        /// VerticalAlignTop.
        /// </summary>
        public virtual void InitializeNumberOfContractNoticesElement()
        {
            if ((this._spnNumberOfContractNotices == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _mVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                _mVCViewSpan.Controller = this;
                _mVCViewSpan.Id = "spnNumberOfContractNotices";
                _mVCViewSpan.CssClass = "VerticalAlignTop";
                _mVCViewSpan.ParentElement = this._divDivNumberOfContractNotice;
                this._spnNumberOfContractNotices = _mVCViewSpan;
                // When the model's count has no value, the text is null rather than an empty
                // wrapper, so the span renders no count.
                this._spnNumberOfContractNotices.Text = ((this.Model.NumberOfContractNotices.HasValue ? this.Model.NumberOfContractNotices : null));
                // This applies the same data-sentencevalues serialization as the spacer, used only
                // when the model supplies a format wrapper.
                if ((this._spnNumberOfContractNotices.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> translatedTerms = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (this._spnNumberOfContractNotices.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in format.Values)
                    {
                        translatedTerms.Add(new { id = string.Empty, value = (((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(value)).HasValue ? value.Value : string.Empty) });
                    }
                    this._spnNumberOfContractNotices.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translatedTerms);
                }
                this.AddViewElementInstance("NumberOfContractNotices",this._spnNumberOfContractNotices);
            }
        }

        /// <summary>
        /// Builds the full-width third line and fills it left to right with the buyer name
        /// container (60% wide, floated left) and the publishing-date container (floated right).
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column2_Line3Element()
        {
            if ((this._divCommonAreaTop_Column2_Line3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _mVCViewDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _mVCViewDiv.Controller = this;
                _mVCViewDiv.Id = "divCommonAreaTop_Column2_Line3";
                // The ellipsisSizeReference class marks this div, while the buyer name span below
                // carries ws_ellipsis and an ellipsisfactor attribute.
                _mVCViewDiv.CssClass = "ellipsisSizeReference";
                _mVCViewDiv.ParentElement = this._divCommonAreaTop_Column2;
                // The field is stored before the child initializers run, because both children
                // take it as their ParentElement.
                this._divCommonAreaTop_Column2_Line3 = _mVCViewDiv;
                this._divCommonAreaTop_Column2_Line3.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:left;width:100%;");
                this._divCommonAreaTop_Column2_Line3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCommonAreaTop_Column2_Line3_BuyerCompanyNameElement();
                this._divCommonAreaTop_Column2_Line3.ChildElements.Add(this._divCommonAreaTop_Column2_Line3_BuyerCompanyName);
                this.InitializeCommonAreaTop_Column2_Line3_OpportunityPublishingDateElement();
                this._divCommonAreaTop_Column2_Line3.ChildElements.Add(this._divCommonAreaTop_Column2_Line3_OpportunityPublishingDate);
                this.AddViewElementInstance("CommonAreaTop_Column2_Line3",this._divCommonAreaTop_Column2_Line3);
            }
        }

        public virtual void InitializeCommonAreaTop_Column2_Line3_BuyerCompanyNameElement()
        {
            if ((this._divCommonAreaTop_Column2_Line3_BuyerCompanyName == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _mVCViewDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _mVCViewDiv.Controller = this;
                _mVCViewDiv.Id = "divCommonAreaTop_Column2_Line3_BuyerCompanyName";
                _mVCViewDiv.ParentElement = this._divCommonAreaTop_Column2_Line3;
                this._divCommonAreaTop_Column2_Line3_BuyerCompanyName = _mVCViewDiv;
                this._divCommonAreaTop_Column2_Line3_BuyerCompanyName.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:left;width:60%;");
                this._divCommonAreaTop_Column2_Line3_BuyerCompanyName.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBuyerCompanyNameValueElement();
                this._divCommonAreaTop_Column2_Line3_BuyerCompanyName.ChildElements.Add(this._spnBuyerCompanyNameValue);
                this.AddViewElementInstance("CommonAreaTop_Column2_Line3_BuyerCompanyName",this._divCommonAreaTop_Column2_Line3_BuyerCompanyName);
            }
        }

        /// <summary>
        /// Creates the buyer company name span. Its visibility is decided by a delegate, and its
        /// text and Alt both come from Model.BuyerCompanyName.
        /// </summary>
        public virtual void InitializeBuyerCompanyNameValueElement()
        {
            if ((this._spnBuyerCompanyNameValue == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _mVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                _mVCViewSpan.Controller = this;
                _mVCViewSpan.Id = "spnBuyerCompanyNameValue";
                _mVCViewSpan.CssClass = "ws_ellipsis BoldGrey_12";
                // The delegate is evaluated when visibility is read, not here, so it sees the
                // model's state at that later time. The span is hidden only if access is false,
                // read-only is true, CertificateRequired has a value, and that value equals false.
                // For example, access false, read-only true and certificate false gives hidden,
                // while access true gives visible whatever the other values are.
                _mVCViewSpan.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
 
                return (this.Model.HasAccessToContractNotice.HasValue
                            && this.Model.HasAccessToContractNotice.Value == false
                            && this.Model.CanOnlyReadContractNotice.HasValue
                            && this.Model.CanOnlyReadContractNotice.Value == true
                            && this.Model.CertificateRequired.HasValue) ?
                    !Equals(this.Model.CertificateRequired.Value.Value, false) : true;
                });
                // Alt receives the model value even when it has no value, whereas Text below is
                // set to null in that case.
                _mVCViewSpan.Alt = this.Model.BuyerCompanyName;
                _mVCViewSpan.ParentElement = this._divCommonAreaTop_Column2_Line3_BuyerCompanyName;
                this._spnBuyerCompanyNameValue = _mVCViewSpan;
                this._spnBuyerCompanyNameValue.Text = ((this.Model.BuyerCompanyName.HasValue ? this.Model.BuyerCompanyName : null));
                if ((this._spnBuyerCompanyNameValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> translatedTerms = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (this._spnBuyerCompanyNameValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in format.Values)
                    {
                        translatedTerms.Add(new { id = string.Empty, value = (((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(value)).HasValue ? value.Value : string.Empty) });
                    }
                    this._spnBuyerCompanyNameValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translatedTerms);
                }
                // The ellipsisfactor attribute is emitted with the literal value "3" alongside the
                // ws_ellipsis class.
                this._spnBuyerCompanyNameValue.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ellipsisfactor")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("3");
                this.AddViewElementInstance("BuyerCompanyNameValue",this._spnBuyerCompanyNameValue);
            }
        }

        /// <summary>
        /// Creates the right-aligned, right-floated container and places the publishing-date
        /// element inside it.
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column2_Line3_OpportunityPublishingDateElement()
        {
            if ((this._divCommonAreaTop_Column2_Line3_OpportunityPublishingDate == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _mVCViewDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _mVCViewDiv.Controller = this;
                _mVCViewDiv.Id = "divCommonAreaTop_Column2_Line3_OpportunityPublishingDate";
                _mVCViewDiv.CssClass = "TextAlignRight";
                _mVCViewDiv.ParentElement = this._divCommonAreaTop_Column2_Line3;
                this._divCommonAreaTop_Column2_Line3_OpportunityPublishingDate = _mVCViewDiv;
                this._divCommonAreaTop_Column2_Line3_OpportunityPublishingDate.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:right;");
                this._divCommonAreaTop_Column2_Line3_OpportunityPublishingDate.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The publishing-date child is created by
                // InitializeOpportunityPublishingDateElement, and its field is added to
                // ChildElements right after this call. If that method leaves the field null, a
                // null entry is added.
                this.InitializeOpportunityPublishingDateElement();
                this._divCommonAreaTop_Column2_Line3_OpportunityPublishingDate.ChildElements.Add(this._divOpportunityPublishingDate);
                this.AddViewElementInstance("CommonAreaTop_Column2_Line3_OpportunityPublishingDate",this._divCommonAreaTop_Column2_Line3_OpportunityPublishingDate);
            }
        }
    }
}
