using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Implementation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Iterators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolBars;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Company;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Workflows;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Sourcing;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Business Line controller ReplyEnvelopeControllerGenerated
    /// responsible for handling all of the Reply Envelope operations and user interaction flow
    /// </summary>
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// Initialization of Signature Element in Cell that contains Reply Envelope Documents Questionnare Signatures Table
        /// </summary>
        /// <param name="parent">Parent of the control created in parameter</param>
        /// <param name="signaturesItem">The item in iterator context</param>
        /// <param name="rowIdxSignatures">Row index in iterator</param>
        /// <param name="item">The item in iterator context</param>
        /// <param name="rowIdxDocumentsQuestionnaireItemRepeater">Row index in iterator</param>
        /// <returns>
        /// Cell that contains a Cell that contains a Signature element
        /// </returns>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellSignatureTableQuestionnaireSignaturesSignaturesQuestionnaireSignatureElementsRow1Cell1Element(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            /* <TableCell Id="tdCell1">
                <ChildElements>
                    <TableQuestionnaireReplySignature FetchData="false">
                        <Settings>
                          <SignatureDetailMode>SignatureFull</SignatureDetailMode>
                        </Settings>
                    </TableQuestionnaireReplySignature>
                </ChildElements>
            </TableCell>*/
            MVCViewTableCell tdCell1 = new MVCViewTableCell() { Controller = this, Id = "trReplyEnvelopeDocumentRow_{0}_tdCellSignature_tblTableQuestionnaireSignatures_rptSignatures_rpteQuestionnaireSignatureElements_trRow1_{1}_tdCell1".FormatWith(rowIdxDocumentsQuestionnaireItemRepeater, rowIdxSignatures), ParentElement = parent };
            // The child collection is created before any child is added, because Add is called on
            // it next.
            tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The new cell is passed as parent so the signature zone is linked under this cell.
            MVCViewContentZone ctzQuestionnaireReplySignature = InitializeQuestionnaireReplySignatureElement(tdCell1, signaturesItem, rowIdxSignatures, item, rowIdxDocumentsQuestionnaireItemRepeater);
            tdCell1.ChildElements.Add(ctzQuestionnaireReplySignature);
            return tdCell1;
        }

        /// <summary>
        /// Initialization of Questionnaire Reply Signature Element
        /// </summary>
        /// <param name="parent">Parent of the control created in parameter</param>
        /// <param name="signaturesItem">The item in iterator context</param>
        /// <param name="rowIdxSignatures">Row index in iterator</param>
        /// <param name="item">The item in iterator context</param>
        /// <param name="rowIdxDocumentsQuestionnaireItemRepeater">Row index in iterator</param>
        /// <returns>
        /// A Questionnaire Reply Signature element
        /// </returns>
        public virtual MVCViewContentZone InitializeQuestionnaireReplySignatureElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            /* <TableQuestionnaireReplySignature FetchData="false">
                <Settings>
                  <SignatureDetailMode>SignatureFull</SignatureDetailMode>
                </Settings>
            </TableQuestionnaireReplySignature>*/
            MVCViewContentZone ctzQuestionnaireReplySignature = new MVCViewContentZone() { Controller = this, Id = "ctzQuestionnaireReplySignature_{0}_{1}".FormatWith(rowIdxDocumentsQuestionnaireItemRepeater, rowIdxSignatures), ParentElement = parent };
            // This zone does not render its own markup. It delegates to another MVC instance's
            // action, and the zone's content comes from that action.
            ctzQuestionnaireReplySignature.Mode = ContentZoneModeEnum.MVCInstanceAction;
            ctzQuestionnaireReplySignature.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
            ctzQuestionnaireReplySignature.ActionName = "GetSignatureDetailFull";
            // The action receives the signature Id from the current iterator item and both process
            // codes from the model. It also receives the current user's language and culture, so
            // the detail is rendered in the viewer's locale rather than a fixed one.
            ctzQuestionnaireReplySignature.Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "signatureId", Value = signaturesItem.Value.Id }, new MVCViewArgument() { Name = "processCodeBuyer", Value = Model.ProcessCodeBuyer }, new MVCViewArgument() { Name = "processCodeSupplier", Value = Model.ProcessCodeSupplier }, new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) });
            // The service action configuration for SignatureDetail.GetSignatureDetailFull is
            // attached to this zone. The name must match the action set on the zone, or the zone
            // and its configuration refer to different operations.
            GetServiceActionConfiguration(new List<string>() 
            { 
                "SignatureDetail.GetSignatureDetailFull"
            }, ctzQuestionnaireReplySignature);
            return ctzQuestionnaireReplySignature;
        }

        /// <summary>
        /// Initialization of Questionnaire Missing Signature Msg 2 Gen Element
        /// </summary>
        /// <param name="parent">Parent of the control created in parameter</param>
        /// <param name="item">The item in iterator context</param>
        /// <param name="rowIdxDocumentsQuestionnaireItemRepeater">Row index in iterator</param>
        /// <returns>
        /// A Questionnaire Missing Signature messages 2 element
        /// </returns>
        public virtual MVCViewSpan InitializeQuestionnaireMissingSignatureMsg2GenElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three start with
            // the same "-" placeholder.
            StringValueWrapper _dSwrapper0 = new StringValueWrapper("-");
            // The Id carries the questionnaire row index, so each row's note is unique on the
            // page. Row 3 gives "spnQuestionnaireMissingSignatureMsg2Gen_3".
            MVCViewSpan spnQuestionnaireMissingSignatureMsg2Gen = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnQuestionnaireMissingSignatureMsg2Gen@") { Controller = this, Id = "spnQuestionnaireMissingSignatureMsg2Gen_{0}".FormatWith(rowIdxDocumentsQuestionnaireItemRepeater), IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                // A missing IsSigned value is treated the same as false. Both unknown and unsigned
                // questionnaires show the missing-signature note, and only an explicit true hides
                // it.
                return !item.Value.IsSigned.HasValue || (item.Value.IsSigned.HasValue && item.Value.IsSigned.Value.Equals(false));
            }), ParentElement = parent, HelpText = _dSwrapper0, Title = _dSwrapper0, Text = _dSwrapper0 };
            // This branch runs only when Text is a StringFormatValueWrapper. It copies each format
            // value into the data-sentencevalues attribute so the client can rebuild the sentence.
            // A value without HasValue is written as an empty string, so the list always keeps one
            // entry per format value, in the same order.
            if (spnQuestionnaireMissingSignatureMsg2Gen.Text is StringFormatValueWrapper)
            {
                var nestedData_0 = new List<object>();
                var dsw_0 = spnQuestionnaireMissingSignatureMsg2Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> dsw_0Value in dsw_0.Values)
                {
                    nestedData_0.Add(new { Id = String.Empty, Text = dsw_0Value.HasValue ? dsw_0Value.Value : String.Empty });
                }
                // The list is serialized for an HTML attribute. Each entry carries an empty Id and
                // the text, for example [{Id:"",Text:"x"}] for a single value "x".
                spnQuestionnaireMissingSignatureMsg2Gen.Attributes["data-sentencevalues"] = nestedData_0.SerializeToHtmlAttribute<List<object>>();
            }
            return spnQuestionnaireMissingSignatureMsg2Gen;
        }

        /// <summary>
        /// Initialization of Reply Envelope Document Row Cell Buttons Element
        /// </summary>
        /// <param name="parent">Parent of the control created in parameter</param>
        /// <param name="item">The item in iterator context</param>
        /// <param name="rowIdxDocumentsQuestionnaireItemRepeater">Row index in iterator</param>
        /// <returns>
        /// A Reply Envelope Document Row Cell Buttons element
        /// </returns>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellButtonsElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            /* <TableCell Id="tdCellButtons">
                <ChildElements>
                    <ContextMenu Id="ctxMenuOptions_0">
                        <Settings>
                          <ContextMenuActions>
                            <ContextMenuActionSetDocumentation Text="View Process and Document Instructions" Command="{0}" UiHint="Popup|LoadImmediately" />
                          </ContextMenuActions>
                        </Settings>
                    </ContextMenu>
                </ChildElements>
            </TableCell>*/
            MVCViewTableCell tdCellButtons = new MVCViewTableCell() { Controller = this, Id = "trReplyEnvelopeDocumentRow_{0}_tdCellButtons".FormatWith(rowIdxDocumentsQuestionnaireItemRepeater), CssClass = "WidgetTableBottomBorder", ParentElement = parent };
            tdCellButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Whether the menu shows is decided inside the menu element, not here. The cell is
            // always created even when the menu is hidden, which keeps the row's columns aligned.
            MVCViewContextMenu cmQuestionnaireOptionsContextMenu = InitializeQuestionnaireOptionsContextMenuElement(tdCellButtons, item, rowIdxDocumentsQuestionnaireItemRepeater);
            tdCellButtons.ChildElements.Add(cmQuestionnaireOptionsContextMenu);
            return tdCellButtons;
        }

        /// <summary>
        /// Initialization of Questionnaire Options Context Menu Element
        /// </summary>
        /// <param name="parent">Parent of the control created in parameter</param>
        /// <param name="item">The item in iterator context</param>
        /// <param name="rowIdxDocumentsQuestionnaireItemRepeater">Row index in iterator</param>
        /// <returns>
        /// A Questionnaire Options Context Menu element
        /// </returns>
        public virtual MVCViewContextMenu InitializeQuestionnaireOptionsContextMenuElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            /* <ContextMenu Id="ctxMenuOptions_0">
                <Settings>
                  <ContextMenuActions>
                    <ContextMenuActionSetDocumentation Text="View Process and Document Instructions" Command="{0}" UiHint="Popup|LoadImmediately" />
                  </ContextMenuActions>
                </Settings>
            </ContextMenu>*/
            MVCViewContextMenu cmQuestionnaireOptionsContextMenu = new MVCViewContextMenu() { Controller = this, Id = "cmQuestionnaireOptionsContextMenu_{0}".FormatWith(rowIdxDocumentsQuestionnaireItemRepeater), CssClass = "ContextMenu4", IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                // The options menu is shown only while the reply can still change. All of these
                // must hold: the row has a DocumentId, CalledByInstanceName is null (the screen
                // was not opened from another instance), the envelope is not submitted, the
                // document is not encrypted, and the sales contract state is Semiclosed or has no
                // value at all. A null IsSubmitted or IsEncrypted counts as "not submitted" or
                // "not encrypted", so those rows keep the menu. Any other contract state hides it.
                // The check runs in a delegate, so it reads the model when visibility is
                // evaluated, not when the element is built.
                return ((item.Value.DocumentId.HasValue && Model.CalledByInstanceName.Value == null) && !(Model.CurrentEnvelope.Value.IsSubmitted.HasValue && Model.CurrentEnvelope.Value.IsSubmitted.Value.Equals(true)) && !(item.Value.IsEncrypted.HasValue && item.Value.IsEncrypted.Value.Equals(true)) && ((Model.SalesContractState.HasValue && Model.SalesContractState.Value.Equals(SalesContractStateDataContract.Semiclosed)) || !(Model.SalesContractState.HasValue)));
            }), ParentElement = parent };
            return cmQuestionnaireOptionsContextMenu;
        }

        /// <summary>
        /// Initialization of Reply Envelope Document Row Cell Icons Element
        /// </summary>
        /// <param name="parent">Parent of the control created in parameter</param>
        /// <param name="item">The item in iterator context</param>
        /// <param name="rowIdxDocumentsQuestionnaireItemRepeater">Row index in iterator</param>
        /// <returns>
        /// A Reply Envelope Document Row Cell Icons element
        /// </returns>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellIconsElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            /* <TableCell Id="tdCellIcons">
                <ChildElements>
                  <Div Id="divIconsDiv" CssClass="IconContainer">
                    <ChildElements>
                      <Image Id="imgValidationMessage" UiHint="PullToRight" Source="{global}/Images/exclamation_frame.png" AlternateText="Document is not Signed">
                        <TargetElements>
                          <TargetElement Id="imgValidationMessage%%DocumentId%%" Property="Visible" Expression="%%DocumentId%% IS NOT NULL AND HasValidationErrors IN (1) AND IsSigned IN (1)" />
                        </TargetElements>
                      </Image>
                      <ContentZoneIconLink Id="imgIsSigned" UiHint="PullToRight" ReferenceDataMode="Translation" ReferenceDataId="SignatureStatus" MemberResolver="value[state]" CommandResolver="MVCInstance=CommonLibrary.Signaturedetail.SignatureDetail&amp;ActionName=GetSignatureDetailFull&amp;signatureId=%%DocumentId%%" ZoneHeader="@Common.Epicycle.DetailHeader#DOCUMENT DETAIL" SortKey="epicycle" IsVisible="DocumentId IS NOT NULL">
                        <EnabledExpression>
                          <ExpressionGroup Operator="OR">
                            <Expression Expression="%%SignatureStateCode%% IN ('SignedVerify', 'SignedVerifyOk')" />
                          </ExpressionGroup>
                        </EnabledExpression>
                        <IconMappings>
                          <IconMapping Value="Signed" Icon="{global}/Images/iconDocumentSign16.png" />
                          <IconMapping Value="Verified" Icon="{global}/Images/iconDocumentVerified16.png" />
                          <IconMapping Value="Rejected" Icon="{global}/Images/iconDocumentReject16.png" />
                          <IconMapping Value="Error" Icon="{global}/Images/iconDocumentError16.png" />
                        </IconMappings>
                        <ActionPanelMappings>
                          <ActionPanelMapping Value="NotSigned" UiHint="UpdateParent" Command="MVCInstance=BusinessLine.Tendering.ReplyEnvelope&ActionName=SignCurrentDocument&documentId=%%DocumentId%%&returnUrl=%%URL(CALLBACK)" />
                          <ActionPanelMapping Value="SignedVerifyOk" UiHint="PopUp" Command="MVCInstance=CommonLibrary.Signaturedetail.SignatureDetail&amp;ActionName=GetSignatureDetail&amp;signatureId=%%SignatureId%%" />
                          <ActionPanelMapping Value="SignedVerify" UiHint="PopUp" Command="MVCInstance=CommonLibrary.Signaturedetail.SignatureDetail&amp;ActionName=GetSignatureDetail&amp;signatureId=%%SignatureId%%" />
                          <ActionPanelMapping Value="Rejected" UiHint="PopUp" Command="MVCInstance=CommonLibrary.Signaturedetail.SignatureDetail&amp;ActionName=GetSignatureDetail&amp;signatureId=%%SignatureId%%" />
                          <ActionPanelMapping Value="Error" UiHint="PopUp" Command="MVCInstance=CommonLibrary.Signaturedetail.SignatureDetail&amp;ActionName=GetSignatureDetail&amp;signatureId=%%SignatureId%%" />
                        </ActionPanelMappings>
                      </ContentZoneIconLink>
                      <Image Id="imgIsEncrypted" UiHint="PullToRight" Visible="%%IsEncrypted%% IN (1)" Source="{global}/Images/icon_lock_16.png" />
                    </ChildElements>
                  </Div>
                </ChildElements>
            </TableCell>*/
            MVCViewTableCell tdCellIcons = new MVCViewTableCell() { Controller = this, Id = "trReplyEnvelopeDocumentRow_{0}_tdCellIcons".FormatWith(rowIdxDocumentsQuestionnaireItemRepeater), CssClass = "WidgetTableBottomBorder TextAlignRight", ParentElement = parent };
            tdCellIcons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDiv divIconsDiv = InitializeReplyEnvelopeDocumentRowCellIconsIconsDivElement(tdCellIcons, item, rowIdxDocumentsQuestionnaireItemRepeater);
            tdCellIcons.ChildElements.Add(divIconsDiv);
            return tdCellIcons;
        }

        /// <summary>
        /// Initialization of Reply Envelope Document Row Cell Icons Icons Div Element
        /// </summary>
        /// <param name="parent">Parent of the control created in parameter</param>
        /// <param name="item">The item in iterator context</param>
        /// <param name="rowIdxDocumentsQuestionnaireItemRepeater">Row index in iterator</param>
        /// <returns>
        /// A Reply Envelope Document Row Cell Icons Icons Div element
        /// </returns>
        public virtual MVCViewDiv InitializeReplyEnvelopeDocumentRowCellIconsIconsDivElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            /* <Div Id="divIconsDiv" CssClass="IconContainer">
                <ChildElements>
                  <Image Id="imgValidationMessage" UiHint="PullToRight" Source="{global}/Images/exclamation_frame.png" AlternateText="Document is not Signed">
                    <TargetElements>
                      <TargetElement Id="imgValidationMessage%%DocumentId%%" Property="Visible" Expression="%%DocumentId%% IS NOT NULL AND HasValidationErrors IN (1) AND IsSigned IN (1)" />
                    </TargetElements>
                  </Image>
                  <ContentZoneIconLink Id="imgIsSigned" UiHint="PullToRight" ReferenceDataMode="Translation" ReferenceDataId="SignatureStatus" MemberResolver="value[state]" CommandResolver="MVCInstance=CommonLibrary.Signaturedetail.SignatureDetail&amp;ActionName=GetSignatureDetailFull&amp;signatureId=%%DocumentId%%" ZoneHeader="@Common.Epicycle.DetailHeader#DOCUMENT DETAIL" SortKey="epicycle" IsVisible="DocumentId IS NOT NULL">
                    <EnabledExpression>
                      <ExpressionGroup Operator="OR">
                        <Expression Expression="%%SignatureStateCode%% IN ('SignedVerify', 'SignedVerifyOk')" />
                      </ExpressionGroup>
                    </EnabledExpression>
                    <IconMappings>
                      <IconMapping Value="Signed" Icon="{global}/Images/iconDocumentSign16.png" />
                      <IconMapping Value="Verified" Icon="{global}/Images/iconDocumentVerified16.png" />
                      <IconMapping Value="Rejected" Icon="{global}/Images/iconDocumentReject16.png" />
                      <IconMapping Value="Error" Icon="{global}/Images/iconDocumentError16.png" />
                    </IconMappings>
                    <ActionPanelMappings>
                      <ActionPanelMapping Value="NotSigned" UiHint="UpdateParent" Command="MVCInstance=BusinessLine.Tendering.ReplyEnvelope&ActionName=SignCurrentDocument&documentId=%%DocumentId%%&returnUrl=%%URL(CALLBACK)" />
                      <ActionPanelMapping Value="SignedVerifyOk" UiHint="PopUp" Command="MVCInstance=CommonLibrary.Signaturedetail.SignatureDetail&amp;ActionName=GetSignatureDetail&amp;signatureId=%%SignatureId%%" />
                      <ActionPanelMapping Value="SignedVerify" UiHint="PopUp" Command="MVCInstance=CommonLibrary.Signaturedetail.SignatureDetail&amp;ActionName=GetSignatureDetail&amp;signatureId=%%SignatureId%%" />
                      <ActionPanelMapping Value="Rejected" UiHint="PopUp" Command="MVCInstance=CommonLibrary.Signaturedetail.SignatureDetail&amp;ActionName=GetSignatureDetail&amp;signatureId=%%SignatureId%%" />
                      <ActionPanelMapping Value="Error" UiHint="PopUp" Command="MVCInstance=CommonLibrary.Signaturedetail.SignatureDetail&amp;ActionName=GetSignatureDetail&amp;signatureId=%%SignatureId%%" />
                    </ActionPanelMappings>
                  </ContentZoneIconLink>
                  <Image Id="imgIsEncrypted" UiHint="PullToRight" Visible="%%IsEncrypted%% IN (1)" Source="{global}/Images/icon_lock_16.png" />
                </ChildElements>
            </Div>*/
            MVCViewDiv divIconsDiv = new MVCViewDiv() { Controller = this, Id = "trReplyEnvelopeDocumentRow_{0}_tdCellIcons_divIconsDiv".FormatWith(rowIdxDocumentsQuestionnaireItemRepeater), CssClass = "IconContainer", ParentElement = parent };
            divIconsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Children are added in this order: validation, signature status, encryption. That
            // order is the order the icons are placed inside the container.
            MVCViewImage imgValidationMessage = InitializeReplyEnvelopeDocumentRowCellIconsIconsDivValidationMessageElement(divIconsDiv, item, rowIdxDocumentsQuestionnaireItemRepeater);
            divIconsDiv.ChildElements.Add(imgValidationMessage);
            MVCViewImage imgIsSigned = InitializeReplyEnvelopeDocumentRowCellIconsIconsDivImgIsSignedElement(divIconsDiv, item, rowIdxDocumentsQuestionnaireItemRepeater);
            divIconsDiv.ChildElements.Add(imgIsSigned);
            // The encryption icon is built by a separate initializer shared under another name. It
            // still receives this div as parent and the same row item and index.
            MVCViewImage imgIsEncrypted = InitializeImgIsEncrypted2Element(divIconsDiv, item, rowIdxDocumentsQuestionnaireItemRepeater);
            divIconsDiv.ChildElements.Add(imgIsEncrypted);
            return divIconsDiv;
        }

        /// <summary>
        /// Initialization of Reply Envelope Document Row Cell Icons Icons Div Validation Message Element
        /// </summary>
        /// <param name="parent">Parent of the control created in parameter</param>
        /// <param name="item">The item in iterator context</param>
        /// <param name="rowIdxDocumentsQuestionnaireItemRepeater">Row index in iterator</param>
        /// <returns>
        /// A Reply Envelope Document Row Cell Icons Icons Div Validation Message element
        /// </returns>
        public virtual MVCViewImage InitializeReplyEnvelopeDocumentRowCellIconsIconsDivValidationMessageElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            /* <Image Id="imgValidationMessage" UiHint="PullToRight" Source="{global}/Images/exclamation_frame.png" AlternateText="Document is not Signed">
                <TargetElements>
                  <TargetElement Id="imgValidationMessage%%DocumentId%%" Property="Visible" Expression="%%DocumentId%% IS NOT NULL AND HasValidationErrors IN (1) AND IsSigned IN (1)" />
                </TargetElements>
            </Image>*/
            MVCViewImage imgValidationMessage = new MVCViewImage() { Controller = this, Id = "trReplyEnvelopeDocumentRow_{0}_tdCellIcons_divIconsDiv_imgValidationMessage".FormatWith(rowIdxDocumentsQuestionnaireItemRepeater), IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                // The validation icon is shown when the row has validation errors and IsSigned is
                // not true. The test runs in a delegate, so it is evaluated against the current
                // item state when visibility is read.
                return (item.Value.HasValidationErrors.Equals(true) && !(item.Value.IsSigned.Value.Equals(true)));
            }), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl("Images\\exclamation_frame.png")) };
            // The tooltip text is added as a title attribute next to the image.
            imgValidationMessage.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper("Document is not Signed");
            return imgValidationMessage;
        }
    }
}
