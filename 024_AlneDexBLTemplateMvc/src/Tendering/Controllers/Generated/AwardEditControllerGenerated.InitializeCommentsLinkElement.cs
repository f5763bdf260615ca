/*
 * Builds the per-row view elements of a qualification-item grid on an award edit page: a comments
 * image and a bracketed count link, which both open the same modal add-note dialog, and a div
 * holding a Yes/No radio group plus a script element. Each method takes the parent column element,
 * the row's data node and the row index, and puts the index into element ids so that ids stay
 * unique across rows. Every element is tied back to this controller and to its parent element.
 * Visibility, values and posted arguments are given as delegates, so they are read from the model
 * when evaluated, not when the element is built. The radio group posts its choice back through
 * Ajax on every click.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Creates the comments icon for one grid row and wires a click trigger that opens the
        /// add-note dialog for that row's qualification item.
        /// </summary>
        public virtual MVCViewImage InitializeCommentsLinkElement(MVCViewElement viewNonCompliancesColColumn, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, System.Int32 rowIdxPartyAndItemsQualificationList)
        {
            // One wrapper instance is shared by HelpText and Title, while Alt gets its own
            // separate instance with the same text.
            StringValueWrapper locStringValueWrapper = new StringValueWrapper("Comments");
            var commentsLinkElement1 = new MVCViewImage("BusinessLine.Tendering.AwardEdit.imgCommentsLink@Alt");
            commentsLinkElement1.Controller = this;
            // The row index makes the id unique per row, so row 2 yields "imgCommentsLink_2".
            commentsLinkElement1.Id = string.Format("imgCommentsLink_{0}", rowIdxPartyAndItemsQualificationList);
            commentsLinkElement1.Alt = new StringValueWrapper("Comments");
            commentsLinkElement1.ParentElement = viewNonCompliancesColColumn;
            commentsLinkElement1.HelpText = locStringValueWrapper;
            commentsLinkElement1.Title = locStringValueWrapper;
            // The image path is turned into a content URL by GenerateContentUrl rather than used
            // as a relative path.
            commentsLinkElement1.Source = new StringValueWrapper(GenerateContentUrl("Images\\comments.png"));
		    
            // The dialog is 600 by 600 with scrollbars on both the dialog and its iframe. Esc does
            // not close it, while ModalClose is enabled.
            var locOpenNewModalSupportViewTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
            locOpenNewModalSupportViewTrigger.ModalDialogId = "AddNoteAndNonComplianceToQualificationItemForPreQualification";
            locOpenNewModalSupportViewTrigger.DialogHeight = 600;
            locOpenNewModalSupportViewTrigger.DialogWidth = 600;
            locOpenNewModalSupportViewTrigger.ScrollBar = true;
            locOpenNewModalSupportViewTrigger.EscClose = false;
            locOpenNewModalSupportViewTrigger.ModalClose = true;
            locOpenNewModalSupportViewTrigger.ShowTitle = true;
            locOpenNewModalSupportViewTrigger.IframeScrollBar = true;
            locOpenNewModalSupportViewTrigger.AreaName = AREA_NAME;
            locOpenNewModalSupportViewTrigger.ControllerName = "AddNoteAndNonComplianceToQualificationItemSupport";
            locOpenNewModalSupportViewTrigger.ActionName = "AddNote";
            // The only argument passed to the AddNote action is the row's qualification item id,
            // under the name awardQualificationItemId.
            locOpenNewModalSupportViewTrigger.Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "awardQualificationItemId", Value = item.Value.QualificationItemID } });
            commentsLinkElement1.OnClick.Add(locOpenNewModalSupportViewTrigger);
    
            return commentsLinkElement1;
        }

        /// <summary>
        /// Creates a link whose text shows the row's notes and non-compliance count. Clicking it
        /// opens the same add-note dialog, with the same settings and argument, as the comments
        /// icon.
        /// </summary>
        public virtual MVCViewLink InitializeViewNonCompliancesLinkElement(MVCViewElement viewNonCompliancesColColumn, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, System.Int32 rowIdxPartyAndItemsQualificationList)
        {
            // The link is created with a null text key, because its visible text is assembled
            // below from value wrappers.
            var viewNonCompliancesLinkElement1 = new MVCViewLink((String)null);
            viewNonCompliancesLinkElement1.Controller = this;
            viewNonCompliancesLinkElement1.Id = string.Format("lnkViewNonCompliancesLink_{0}", rowIdxPartyAndItemsQualificationList);
            viewNonCompliancesLinkElement1.ParentElement = viewNonCompliancesColColumn;
            // The text wraps the item's notes and non-compliance count in parentheses, so a count
            // of 3 shows as "(3)".
            viewNonCompliancesLinkElement1.Text = new StringBuilderValueWrapper
                {
                    Values = new CustomList<IValueWrapper<String>> 
                    {
                        new StringValueWrapper("("),
                        item.Value.NotesAndNonCompliancesCount,
                        new StringValueWrapper(")")
                    }
                };
            // The delegate always returns false, so the link never opens in a new window.
            viewNonCompliancesLinkElement1.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            
            // This block runs only when the text wrapper is a StringFormatValueWrapper. It then
            // serializes each value into the data-sentencevalues attribute, and values with no
            // HasValue become empty strings.
            if (viewNonCompliancesLinkElement1.Text is StringFormatValueWrapper)
            {
                var formatSentencesValues = new List<dynamic>();
                var f = viewNonCompliancesLinkElement1.Text as StringFormatValueWrapper;
                foreach (var wrapper in f.Values)
                {
                    formatSentencesValues.Add(new
                    {
                        FieldType = string.Empty,
                        FieldValue =
                            wrapper.HasValue ?
                                wrapper.Value :
                                string.Empty
                    });
                }
                // The list is serialized through JsonHelper in a form meant for an HTML attribute
                // value.
                viewNonCompliancesLinkElement1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentencesValues);
            }

		    // This trigger repeats the comments icon's dialog settings, so a change to one usually
		    // needs the same change here.
		    var locOpenNewModalSupportViewTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
            locOpenNewModalSupportViewTrigger.ModalDialogId = "AddNoteAndNonComplianceToQualificationItemForPreQualification";
            locOpenNewModalSupportViewTrigger.DialogHeight = 600;
            locOpenNewModalSupportViewTrigger.DialogWidth = 600;
            locOpenNewModalSupportViewTrigger.ScrollBar = true;
            locOpenNewModalSupportViewTrigger.EscClose = false;
            locOpenNewModalSupportViewTrigger.ModalClose = true;
            locOpenNewModalSupportViewTrigger.ShowTitle = true;
            locOpenNewModalSupportViewTrigger.IframeScrollBar = true;
            locOpenNewModalSupportViewTrigger.AreaName = AREA_NAME;
            locOpenNewModalSupportViewTrigger.ControllerName = "AddNoteAndNonComplianceToQualificationItemSupport";
            locOpenNewModalSupportViewTrigger.ActionName = "AddNote";
            locOpenNewModalSupportViewTrigger.Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "awardQualificationItemId", Value = item.Value.QualificationItemID } }); 
            viewNonCompliancesLinkElement1.OnClick.Add(locOpenNewModalSupportViewTrigger);
    
            return viewNonCompliancesLinkElement1;
        }
        
        /// <summary>
        /// Creates the inline-flex div that holds the qualify/disqualify controls for one row, then
        /// fills it with the radio group and its script element.
        /// </summary>
        public virtual MVCViewDiv InitializeQualificationItemResultColQualificationItemResulButtonsDivElement(MVCViewElement qualificationItemResultColColumn, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, System.Int32 rowIdxPartyAndItemsQualificationList)
        {
            var qualificationItemResultColQualificationItemResulButtonsDivElement1 = new MVCViewDiv((String)null);
            qualificationItemResultColQualificationItemResulButtonsDivElement1.Controller = this;
            qualificationItemResultColQualificationItemResulButtonsDivElement1.Id = string.Format("tdQualificationItemResultCol_divQualificationItemResulButtonsDiv_{0}", rowIdxPartyAndItemsQualificationList);
            qualificationItemResultColQualificationItemResulButtonsDivElement1.CssClass = "DivInlineFlex";
            // The delegate makes the div visible only while the current award's base state is
            // Active or PreAssessment and the assessment state is Active. Any other combination
            // hides it and, with it, both child controls.
            qualificationItemResultColQualificationItemResulButtonsDivElement1.IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.Active || this.Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.PreAssessment) && this.Model.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.Active));
            qualificationItemResultColQualificationItemResulButtonsDivElement1.ParentElement = qualificationItemResultColColumn;

            // The collection has to exist before the two Add calls below; the children also
            // receive this div as their parent.
            qualificationItemResultColQualificationItemResulButtonsDivElement1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The radio group is added first and the script element second, so they render in that
            // order inside the div.
            var isQualifiedItemRadioElement1 = InitializeIsQualifiedItemRadioElement(qualificationItemResultColQualificationItemResulButtonsDivElement1, item, rowIdxPartyAndItemsQualificationList);
            qualificationItemResultColQualificationItemResulButtonsDivElement1.ChildElements.Add(isQualifiedItemRadioElement1);

            var qualificationItemResultColQualificationItemResulButtonsDivIsQualifiedItemScriptElement1 = InitializeQualificationItemResultColQualificationItemResulButtonsDivIsQualifiedItemScriptElement(qualificationItemResultColQualificationItemResulButtonsDivElement1, item, rowIdxPartyAndItemsQualificationList);
            qualificationItemResultColQualificationItemResulButtonsDivElement1.ChildElements.Add(qualificationItemResultColQualificationItemResulButtonsDivIsQualifiedItemScriptElement1);
            
            return qualificationItemResultColQualificationItemResulButtonsDivElement1;
        }

        /// <summary>
        /// Builds the Yes/No radio group bound to the row's IsQualified node. It posts the selected
        /// value back on click and registers a node identifier, so the node and the control share a
        /// name.
        /// </summary>
        public virtual MVCViewRadioButtonGroup InitializeIsQualifiedItemRadioElement(MVCViewElement parent, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, System.Int32 rowIdxPartyAndItemsQualificationList)
        {
            // An empty wrapper is used for both the help text and the title, so the group shows
            // neither.
            StringValueWrapper locStringValueWrapper = new StringValueWrapper("");
            var isQualifiedItemRadioElement1 = new MVCViewRadioButtonGroup("BusinessLine.Tendering.AwardEdit.rdbgIsQualifiedItemRadio@FalseText");
            isQualifiedItemRadioElement1.Controller = this;
            isQualifiedItemRadioElement1.Id = string.Format("rdbgIsQualifiedItemRadio_{0}", rowIdxPartyAndItemsQualificationList);
            // Name and Id use the same per-row format, and the node identifier further down reuses
            // the same string.
            isQualifiedItemRadioElement1.Name = string.Format("rdbgIsQualifiedItemRadio_{0}", rowIdxPartyAndItemsQualificationList);
            // The value node is resolved through a delegate, so it reads item.Value.IsQualified
            // each time it is requested.
            isQualifiedItemRadioElement1.ValueNode = new Func<INode>(() => item.Value.IsQualified);
            isQualifiedItemRadioElement1.CssClass = "DivInlineFlex";
            isQualifiedItemRadioElement1.ParentElement = parent; 
            isQualifiedItemRadioElement1.HelpText = locStringValueWrapper;
            isQualifiedItemRadioElement1.Title = locStringValueWrapper;

            var rdbgIsQualifiedItemRadio = isQualifiedItemRadioElement1; 
            
            // Each click sends an Ajax postback to
            // RefreshAwardConfirmFieldsetForCompaniesEvaluation and blocks the form meanwhile. It
            // passes the item id and a form-element argument whose delegate returns this radio
            // group, so the value sent is the group's value at click time.
            rdbgIsQualifiedItemRadio.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "RefreshAwardConfirmFieldsetForCompaniesEvaluation", UseAjax = true, BlockForm = true, Arguments = new MVCViewArgumentCollection {
				    new MVCViewArgument { Name = "itemId", Value = item.Value.QualificationItemID },
				    new MVCViewArgument { Name = "qualified", Value = new MVCViewFormElementArgumentValue { Element = () => rdbgIsQualifiedItemRadio } }
			    }});

            // The creator builds the two options from the IsQualified node, using "Yes" and "No"
            // as default labels together with the true-text and false-text resource keys.
            rdbgIsQualifiedItemRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                rdbgIsQualifiedItemRadio,
                item.Value.IsQualified,
                new StringValueWrapper("Yes"),
                new StringValueWrapper("No"),
                "BusinessLine.Tendering.AwardEdit.rdbgIsQualifiedItemRadio@TrueText",
                "BusinessLine.Tendering.AwardEdit.rdbgIsQualifiedItemRadio@FalseText");

            // The identifier is set only when the row has a value and its IsQualified node exists
            // and is enabled. A null, disabled or empty node keeps whatever NodeId it had.
            if (item.HasValue && item.Value.IsQualified != null && item.Value.IsQualified.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.IsQualified);
                // The name matches the radio group's Name from above, e.g.
                // "rdbgIsQualifiedItemRadio_0" for the first row.
                identifier.Name = string.Format("rdbgIsQualifiedItemRadio_{0}", rowIdxPartyAndItemsQualificationList);
                item.Value.IsQualified.NodeId = identifier;
            }
            
            // The postback action's key is passed to GetServiceActionConfiguration together with
            // the radio group, after the click trigger has been added.
            GetServiceActionConfiguration(
                new List<string>{"AwardEdit.RefreshAwardConfirmFieldsetForCompaniesEvaluation"},
                rdbgIsQualifiedItemRadio
            );

            return rdbgIsQualifiedItemRadio; 
        }

    }
}
