namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.ProcurementProcedureProfile.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Service;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    
    /// <summary>
    /// Controller <c>AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated</c> provides basic generated functionalities for elements initialization, 
    /// bussiness rules application (data values and activity states) and triggers execution.
    /// </summary>
    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {
        
        /// <summary>
        /// Method <c>InitializeInboxNonComplianceRowInboxDescriptionColInboxOtherDescriptionElement</c> initializes the element 
        /// which represents the sentence that is used for customized Non-Compliance description in Note and Non-Compliance to Qualification Item Editor popUp.
        /// <para></para>
        /// </summary>
        /// <param name="parent">Parent element for the resulting view element.</param>
        /// <param name="item">Model for the resulting view element.</param>
        /// <param name="rowIdxInboxNonCompliance">Parameter is used to dynamically apply working node identification when used for dynamic column elements.</param>
        /// <returns>
        /// View element which stands for the displayed non-editable text value that shows the sentence element with container of input element which represents the sentence that is used for customized Non-Compliance description in Note and Non-Compliance to Qualification Item Editor popUp</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeInboxNonComplianceRowInboxDescriptionColInboxOtherDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxInboxNonCompliance)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mvcViewSpan103 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            mvcViewSpan103.Controller = this;
            // The row index in the Id keeps the elements of each row distinct, and it has to match
            // the node identifier name built below.
            mvcViewSpan103.Id = string.Format("trInboxNonComplianceRow_{0}_tdInboxDescriptionCol_spnInboxOtherDescription", rowIdxInboxNonCompliance);
            // ValueNode is deferred in the same way; it names the model node this span displays
            // and binds to.
            mvcViewSpan103.ValueNode = () => item.Value.OtherNonCompliance;
            // Visibility is a delegate, so it is evaluated when the element is rendered rather
            // than here. It reads item.Value without checking item.HasValue, so the type must be
            // set on every row this element is built for.
            mvcViewSpan103.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Equals(item.Value.NonComplianceType.Value, InboxEnvelopeNonComplianceTypeDataContract.OTHER));
            mvcViewSpan103.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan uiControlFormat103 = mvcViewSpan103;
            // Text is null when the row has no value or the custom description node holds no
            // value, so the span renders empty; IsVisible additionally hides it unless the remark
            // type is OTHER.
            uiControlFormat103.Text = item.HasValue && item.Value.OtherNonCompliance.HasValue ? item.Value.OtherNonCompliance : null;

            // Runs only when the bound text is a StringFormatValueWrapper. Each format value
            // becomes an object whose T is empty and whose V is the value, or empty when the value
            // is absent, so a sentence with two values yields two entries. The list is written to
            // data-sentencevalues for client-side use.
            if (uiControlFormat103.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var stringValues = new List<object>();
                var stringFormatValueWrapper = uiControlFormat103.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var vw in stringFormatValueWrapper.Values)
                {
                    stringValues.Add(new {
                        T = string.Empty,
                        V = vw.HasValue ? vw.Value : string.Empty
                    });
                }
                uiControlFormat103.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
            }

            // The OtherNonCompliance node is checked for null here, whereas the Text assignment
            // above reads OtherNonCompliance.HasValue directly and therefore assumes the node
            // exists.
            if (item.HasValue && item.Value.OtherNonCompliance != null)
            {
                // A node identifier is attached only to an enabled node. The name given to it must
                // equal the span Id, so that the posted value can be matched back to this row's
                // node.
                if (item.Value.OtherNonCompliance.IsEnabled)
                {
                    // For row index 3, the name is
                    // "trInboxNonComplianceRow_3_tdInboxDescriptionCol_spnInboxOtherDescription".
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.OtherNonCompliance);
                    nodeIdentifier.Name = string.Format("trInboxNonComplianceRow_{0}_tdInboxDescriptionCol_spnInboxOtherDescription", rowIdxInboxNonCompliance);
                    item.Value.OtherNonCompliance.NodeId = nodeIdentifier;
                }
            }

            return uiControlFormat103;
        }
        
        /// <summary>
        /// Method <c>InitializeInboxNonComplianceRowInboxNotesColElement</c> initializes the element which represents the table cell for Notes column.
        /// <para></para>
        /// </summary>
        /// <param name="parent">Parent element for the resulting view element.</param>
        /// <param name="item">Model for the resulting view element.</param>
        /// <param name="rowIdxInboxNonCompliance">Parameter is used to dynamically apply working node identification when used for dynamic column elements.</param>
        /// <returns>
        /// View element which stands for the displayed table cell for Notes column</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeInboxNonComplianceRowInboxNotesColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxInboxNonCompliance)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcViewTableCell8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            mvcViewTableCell8.Controller = this;
            mvcViewTableCell8.Id = string.Format("trInboxNonComplianceRow_{0}_tdInboxNotesCol", rowIdxInboxNonCompliance);
            mvcViewTableCell8.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell8 = mvcViewTableCell8;
            tableCell8.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The notes span is the only child of this cell, and it receives the cell as its
            // parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElement8 = InitializeInboxNonComplianceRowInboxNotesColInboxNotesElement(tableCell8, item, rowIdxInboxNonCompliance);
            tableCell8.ChildElements.Add(viewElement8);
            return tableCell8;
        }
        
        /// <summary>
        /// Method <c>InitializeInboxNonComplianceRowInboxNotesColInboxNotesElement</c> initializes the element which represents the sentence that is used as notes in Note and Non-Compliance to Qualification Item Editor popUp.
        /// <para></para>
        /// </summary>
        /// <param name="parent">Parent element for the resulting view element.</param>
        /// <param name="item">Model for the resulting view element.</param>
        /// <param name="rowIdxInboxNonCompliance">Parameter is used to dynamically apply working node identification when used for dynamic column elements.</param>
        /// <returns>
        /// View element which stands for the displayed non-editable text value that shows the sentence element with container of input element which represents the sentence that is used as notes in Note and Non-Compliance to Qualification Item Editor popUp</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeInboxNonComplianceRowInboxNotesColInboxNotesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxInboxNonCompliance)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mvcViewSpan104 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            mvcViewSpan104.Controller = this;
            mvcViewSpan104.Id = string.Format("trInboxNonComplianceRow_{0}_tdInboxNotesCol_spnInboxNotes", rowIdxInboxNonCompliance);
            mvcViewSpan104.ValueNode = () => item.Value.Notes;
            mvcViewSpan104.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan uiControlFormat104 = mvcViewSpan104;
            // Text is null when the row has no value or Notes holds no value. Unlike the
            // other-description span, this span has no visibility rule, so it is always shown.
            uiControlFormat104.Text = item.HasValue && item.Value.Notes.HasValue ? item.Value.Notes : null;

            // This block has the same purpose as in the other-description span: format values are
            // exposed as T/V pairs in data-sentencevalues.
            if (uiControlFormat104.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var stringValues = new List<object>();
                var stringFormatValueWrapper = uiControlFormat104.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var vw in stringFormatValueWrapper.Values)
                {
                    stringValues.Add(new {
                        T = string.Empty,
                        V = vw.HasValue ? vw.Value : string.Empty
                    });
                }
                uiControlFormat104.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
            }

            // The node name is set only for an enabled Notes node. It mirrors the span Id, so for
            // row 0 it is "trInboxNonComplianceRow_0_tdInboxNotesCol_spnInboxNotes".
            if (item.HasValue && item.Value.Notes != null)
            {
                if (item.Value.Notes.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Notes);
                    nodeIdentifier.Name = string.Format("trInboxNonComplianceRow_{0}_tdInboxNotesCol_spnInboxNotes", rowIdxInboxNonCompliance);
                    item.Value.Notes.NodeId = nodeIdentifier;
                }
            }

            return uiControlFormat104;
        }
        
        /// <summary>
        /// Method <c>InitializeInboxNonComplianceRowInboxUserColElement</c> initializes the element which represents the table cell for Submited Column.
        /// <para></para>
        /// </summary>
        /// <param name="parent">Parent element for the resulting view element.</param>
        /// <param name="item">Model for the resulting view element.</param>
        /// <param name="rowIdxInboxNonCompliance">Parameter is used to dynamically apply working node identification when used for dynamic column elements.</param>
        /// <returns>
        /// View element which stands for the displayed table cell for Submited Column</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeInboxNonComplianceRowInboxUserColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxInboxNonCompliance)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcViewTableCell9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            mvcViewTableCell9.Controller = this;
            mvcViewTableCell9.Id = string.Format("trInboxNonComplianceRow_{0}_tdInboxUserCol", rowIdxInboxNonCompliance);
            mvcViewTableCell9.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell9 = mvcViewTableCell9;
            tableCell9.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The business-card zone and the "System User" span are both added to this cell. Their
            // visibility rules are opposite tests on UserCode, so exactly one of them is shown at
            // a time.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone viewElement9 = InitializeInboxNonComplianceRowInboxUserColInboxUserImageElement(tableCell9, item, rowIdxInboxNonCompliance);
            tableCell9.ChildElements.Add(viewElement9);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElement10 = InitializeInboxSystemUserGenElement(tableCell9, item, rowIdxInboxNonCompliance);
            tableCell9.ChildElements.Add(viewElement10);
            return tableCell9;
        }
        
        /// <summary>
        /// Method <c>InitializeInboxNonComplianceRowInboxUserColInboxUserImageElement</c> initializes the element for additional data of placeholder business card user info for generating profile photo and navigation to AlneDexUserProfilePage.
        /// <para></para>
        /// </summary>
        /// <param name="parent">Parent element for the resulting view element.</param>
        /// <param name="item">Model for the resulting view element.</param>
        /// <param name="rowIdxInboxNonCompliance">Parameter is used to dynamically apply working node identification when used for dynamic column elements.</param>
        /// <returns>
        /// View element which stands for the displayed content zone for additional data of placeholder business card user info for generating profile photo and navigation to AlneDexUserProfilePage</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeInboxNonComplianceRowInboxUserColInboxUserImageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxInboxNonCompliance)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone mvcViewContentZone14 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null);
            mvcViewContentZone14.Controller = this;
            mvcViewContentZone14.Id = string.Format("trInboxNonComplianceRow_{0}_tdInboxUserCol_ctzInboxUserImage", rowIdxInboxNonCompliance);
            // The business card is visible only when the row carries a user code. Like the other
            // delegates, this reads item.Value without a HasValue check.
            mvcViewContentZone14.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.UserCode.HasValue);
            mvcViewContentZone14.ParentElement = parent;
            // The EXECUTE mode, together with the instance and action names, selects the
            // UserFullName action of the user business card to render this zone's content.
            mvcViewContentZone14.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.EXECUTE;
            mvcViewContentZone14.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";
            mvcViewContentZone14.ActionName = "UserFullName";
            mvcViewContentZone14.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        // Do not change "code" name since it is searched for static.
                        new MVCViewArgument() {
                            // The argument name must stay "code", because it is looked up by that
                            // exact name, as the comment above notes.
                            Name = "code", 
                            Value = item.Value.UserCode
                        }, 
                        new MVCViewArgument() {
                            Name = "currentLanguage", 
                            Value = new AlneDex.Mvc.Marketplace.Tendering.CurrentLanguageClientValueWrapper()
                        }, 
                        new MVCViewArgument() {
                            Name = "currentCulture", 
                            Value = new AlneDex.Mvc.Marketplace.Tendering.CurrentCultureClientValueWrapper()
                        }});
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone uiControlFormat105 = mvcViewContentZone14;
            // The key "UserBusinessCard.UserFullName" matches the instance and action set above,
            // and it is used to pick up the service action configuration for this zone.
            this.GetServiceActionConfiguration(new string[] {
                        "UserBusinessCard.UserFullName"}, uiControlFormat105);
            return uiControlFormat105;
        }
        
        /// <summary>
        /// Method <c>InitializeInboxSystemUserGenElement</c> initializes the element which represents static text value of the sentence "System User" when there is no user.
        /// <para></para>
        /// </summary>
        /// <param name="parent">Parent element for the resulting view element.</param>
        /// <param name="item">Model for the resulting view element.</param>
        /// <param name="rowIdxInboxNonCompliance">Parameter is used to dynamically apply working node identification when used for dynamic column elements.</param>
        /// <returns>
        /// View element which stands for the displayed non-editable text value that is visible only when there is no user that stands for the sentence element "System User"</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeInboxSystemUserGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxInboxNonCompliance)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper7 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("System User");
            // Unlike the row-bound spans, this span is created with a resource key ending in "@".
            // It presumably lets the label text be supplied from localized resources, with "System
            // User" as the default.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mvcViewSpan105 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.spnInboxSystemUserGen@");
            mvcViewSpan105.Controller = this;
            // This Id does not use the trInboxNonComplianceRow_ prefix of the other row elements,
            // but it still includes the row index so that each row's label is unique.
            mvcViewSpan105.Id = string.Format("spnInboxSystemUserGen_{0}", rowIdxInboxNonCompliance);
            // The label is shown only when there is no user code. This makes it the counterpart of
            // the business-card zone in the same cell.
            mvcViewSpan105.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !item.Value.UserCode.HasValue);
            mvcViewSpan105.ParentElement = parent;
            // One wrapper instance is shared as the help text, the title and the text, so all
            // three show the same sentence.
            mvcViewSpan105.HelpText = stringValueWrapper7;
            mvcViewSpan105.Title = stringValueWrapper7;
            mvcViewSpan105.Text = stringValueWrapper7;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan uiControlFormat106 = mvcViewSpan105;

            // Text here is a plain StringValueWrapper, so this check would pass only if it were a
            // StringFormatValueWrapper; with the text as set above, no data-sentencevalues
            // attribute is written.
            if (uiControlFormat106.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var stringValues = new List<object>();
                var stringFormatValueWrapper = uiControlFormat106.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var vw in stringFormatValueWrapper.Values)
                {
                    stringValues.Add(new {
                        T = string.Empty,
                        V = vw.HasValue ? vw.Value : string.Empty
                    });
                }
                uiControlFormat106.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
            }

            return uiControlFormat106;
        }
        
        /// <summary>
        /// Method <c>InitializeInboxBreakElement</c> is used for one-time initialization of Break element.
        /// <para></para>
        /// </summary>
        public virtual void InitializeInboxBreakElement()
        {
            // The break is created only once. Later calls leave the existing element in place,
            // together with the parent it was first given.
            if (_brkInboxBreak == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline mvcViewBreakline17 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                mvcViewBreakline17.Controller = this;
                mvcViewBreakline17.Id = "brkInboxBreak";
                // The parent is whatever _fdsAssessmentItems holds at this moment. If that field
                // is still null, the break is created with no parent, and it keeps that state
                // because of the one-time guard above.
                mvcViewBreakline17.ParentElement = this._fdsAssessmentItems;
                this._brkInboxBreak = mvcViewBreakline17;
            }
        }
    }
}
