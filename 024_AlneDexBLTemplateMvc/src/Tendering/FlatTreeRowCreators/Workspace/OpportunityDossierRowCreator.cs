/*
 * Builds the view-element tree for one opportunity dossier row in a workspace flat tree by
 * overriding the hook methods of WorkspaceEntityRowCreatorBase. DefineWrapperAction gives the
 * wrapper div a fresh child collection and a click call to SelectOpportunityDossier. The other
 * overrides append divs and spans to that wrapper, and each new element copies the wrapper's
 * Controller. Because DefineWrapperAction replaces the collection, any elements appended before it
 * runs do not stay in it. Content is read from Tag, which is cast to OpportunityDossierTag
 * wherever dossier-only data is needed.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace
{
    /// <summary>
    /// Represents the flattreerow creator of Opportunity Dossier entity in the workspace
    /// </summary>
    [Serializable]
    public class OpportunityDossierRowCreator : WorkspaceEntityRowCreatorBase
    {




        #region Protected/Private methods

        /// <summary>
        /// Builds the top information.
        /// </summary>
        /// <param name="wrapper"></param>
        private void BuildTopLeftSideSection(MVCViewDiv wrapper)
        {

            // The left block takes 60% of the row width and the right block built next takes 40%,
            // so together they fill the top line.
            MVCViewDiv topLeft = new MVCViewDiv();
            topLeft.Controller = wrapper.Controller;
            topLeft.CssClass = TOP_LEFT_CSS;
            topLeft.Attributes.Add("style", "width:60%;");
            topLeft.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            wrapper.ChildElements.Add(topLeft);

            #region CheckBox
            // The check box appears only when the tag asks for it, and its checked state copies
            // Tag.IsChecked at build time.
            if (Tag.ShowCheckBox)
            {
                MVCViewCheckBox checkBox = new MVCViewCheckBox();
                checkBox.IsChecked = this.Tag.IsChecked;
                checkBox.Attributes.Add("style", "position:inherit");

                // The click script stops the event from bubbling, using stopPropagation outside
                // Internet Explorer and cancelBubble inside it. Ticking the box therefore does not
                // also fire the wrapper's SelectOpportunityDossier click set in
                // DefineWrapperAction.
                checkBox.OnClick.Add(
                    new MVCViewElementJavascriptTrigger()
                    {
                        Javascript = "if(!$.browser.msie)event.stopPropagation();else event.cancelBubble = true;",
                        WrapWithScriptTags = false
                    });

                // A change sends an Ajax GET to OpportunityDossierSelectChange on
                // OpportunityDossierWorkspace in the Tendering area. The argument is named
                // ContractNoticeRefUniqueIdentifier but carries the tag's
                // ContractNoticeUniqueIdentifier, so the action must keep receiving a parameter
                // under this argument name.
                checkBox.OnChange.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        ActionName = "OpportunityDossierSelectChange",
                        AreaName = "Tendering",
                        ControllerName = "OpportunityDossierWorkspace",
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        UseAjax = true,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                Name = "ContractNoticeRefUniqueIdentifier",
                                Value = new StringValueWrapper(((OpportunityDossierTag)Tag).ContractNoticeUniqueIdentifier)
                            }
                        }),
                        BlockForm = true
                    });
                topLeft.ChildElements.Add(checkBox);
            }
            #endregion
            #region BookMark
            MVCViewStarredObject starred = new MVCViewStarredObject();
            // Id and ClientId both append "_soStarred" to the row's client id. For example, row
            // "ws_12" gives "ws_12_soStarred", which keeps the star element distinct per row as
            // long as row ids are distinct.
            starred.Id = string.Format("{0}_soStarred", FlatTreeRowClientId);
            starred.ClientId = string.Format("{0}_soStarred", FlatTreeRowClientId);
            starred.Controller = wrapper.Controller;
            starred.ClassName = "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier";
            // The value, code and label nodes are lambdas, so Starred, UniqueIdentifier and
            // Reference are read from Tag whenever the starred object invokes them, not captured
            // as values now.
            starred.ValueNode = () =>
            {
                BooleanValueNode value = new BooleanValueNode();
                value.Value = ((OpportunityDossierTag)this.Tag).Starred;
                return value;
            };
            starred.CodeNode = () => { return new StringValueNode(this.Tag.UniqueIdentifier); };
            starred.LabelNode = () => { return new StringValueNode(this.Tag.Reference); };
            starred.CancelBubble = true;
            topLeft.ChildElements.Add(starred);
            #endregion
            #region Flag
            MVCViewImage image;
            // The yellow pin icon is added only for dossiers marked Interested; otherwise the
            // top-left block has no image.
            if (((OpportunityDossierTag)Tag).Interested)
            {
                image = new MVCViewImage();
                // The controller is cast to FenlalioControllerBase to build the content URL, and a
                // controller of any other type makes this cast throw InvalidCastException.
                image.Source = new StringValueWrapper(((FenlalioControllerBase)wrapper.Controller).GenerateContentUrl("Images\\Icons\\pin_yellow.png"));
                image.CssClass = "FolderIcon";
                topLeft.ChildElements.Add(image);
            }
            #endregion
            #region Reference
            MVCViewSpan reference = new MVCViewSpan();
            reference.Controller = wrapper.Controller;
            reference.CssClass = "ws_rc_reference ws_ellipsis";
            reference.Text = new StringValueWrapper(this.Tag.Reference);
            reference.Alt = new StringValueWrapper(this.Tag.Reference);
            reference.Attributes.Add("ellipsisfactor", "2.1");
            reference.Attributes.Add("style", "display:inline-block;padding-left:4px;");
            topLeft.ChildElements.Add(reference);
            #endregion
            #region Amendment
            // The amendment label is rendered only when the dossier has an amendment, and
            // display:block puts it on its own line after the inline-block reference span.
            if (((OpportunityDossierTag)Tag).HasAmendment)
            {
                MVCViewSpan divAmendment = new MVCViewSpan();
                divAmendment.Controller = wrapper.Controller;
                divAmendment.CssClass = AMENDMENT_CSS;
                divAmendment.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.Amendment;
                divAmendment.Alt = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.Amendment;
                divAmendment.Attributes.Add("style", "display:block;");
                topLeft.ChildElements.Add(divAmendment);
            }
            #endregion
        }


        /// <summary>
        /// Builds the top information.
        /// </summary>
        /// <param name="wrapper"></param>
        private void BuildTopRightSideSection(MVCViewDiv wrapper)
        {
            MVCViewDiv topRight = new MVCViewDiv();
            topRight.Controller = wrapper.Controller;
            topRight.CssClass = "ws_rc_topRight ws_ellipsis";
            topRight.Attributes.Add("style", "width:40%;color:white;");
            topRight.Attributes.Add("ellipsisfactor", "2.7");
            topRight.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            wrapper.ChildElements.Add(topRight);
            #region State
            MVCViewSpan state = new MVCViewSpan();
            state.Controller = wrapper.Controller;
            state.CssClass = STATE_CSS;
            // The state span combines STATE_CSS with a color class that OpportunityDossierHelper
            // picks from BaseState, joined by a space. Its visible text comes from Tag.State
            // instead, so the color and the wording follow two different fields.
            string colorByState = AlneDex.Mvc.Marketplace.Helpers.OpportunityDossierHelper.GetColorBaseStateCSS(((OpportunityDossierTag)Tag).BaseState);
            state.CssClass += " " + colorByState;
            state.Text = new StringValueWrapper(this.Tag.State);
            state.Alt = new StringValueWrapper(this.Tag.State);
            topRight.ChildElements.Add(state);
            #endregion
            #region Procedure Profile
            MVCViewSpan pp = new MVCViewSpan();
            pp.Controller = wrapper.Controller;
            pp.CssClass = "ws_rc_businessOperationLabel ws_ellipsis";
            pp.Text = new StringValueWrapper(this.Tag.ProcedureProfileName);
            pp.Alt = new StringValueWrapper(this.Tag.ProcedureProfileName);
            // display:block puts the procedure profile name on its own line beneath the state
            // inside the right block.
            pp.Attributes.Add("style", "display:block");
            topRight.ChildElements.Add(pp);
            #endregion
        }


        /// <summary>
        /// Builds the second line.
        /// </summary>
        /// <param name="wrapper"></param>
        private void BuildSecondLine(MVCViewDiv wrapper)
        {
            // The left section is built before the counters, so in the wrapper's child order the
            // name and country block comes before the counter divs.
            BuildSecondLineLeftSection(wrapper);
            BuildSecondLineRightSection(wrapper);
        }

        /// <summary>
        /// Builds the left section of the second line.
        /// </summary>
        /// <param name="wrapper"></param>
        private void BuildSecondLineLeftSection(MVCViewDiv wrapper)
        {
            MVCViewDiv secondLeft = new MVCViewDiv();
            secondLeft.Controller = wrapper.Controller;
            secondLeft.CssClass = TOP_LEFT_CSS;
            // This block takes 80% of the width, leaving room for the counter divs that
            // BuildSecondLineRightSection appends next to it.
            secondLeft.Attributes.Add("style", "width:80%");
            secondLeft.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            wrapper.ChildElements.Add(secondLeft);

            #region Name
            MVCViewSpan name = new MVCViewSpan();
            name.Controller = wrapper.Controller;
            name.CssClass = "ws_rc_description ws_ellipsis";
            name.Text = new StringValueWrapper(((OpportunityDossierTag)Tag).Name);
            name.Alt = new StringValueWrapper(((OpportunityDossierTag)Tag).Name);
            name.Attributes.Add("ellipsisfactor", "1.1");
            name.Attributes.Add("style", "font-weight:bold;");
            secondLeft.ChildElements.Add(name);
            #endregion
            #region Country
            MVCViewSpan country = new MVCViewSpan();
            country.Controller = wrapper.Controller;
            country.CssClass = "ws_rc_description ws_ellipsis";
            // The text is CountryCode alone when BuyerCompanyName is null or empty. Otherwise it
            // is CountryCode, ", ", Province, " | " and the buyer name; for example "FR", "Paris"
            // and "Buyer A" give "FR, Paris | Buyer A". Province is thus shown only alongside a
            // buyer, and a null Province concatenates as an empty string, giving "FR,  | Buyer A".
            country.Text = new StringValueWrapper(string.Concat(((OpportunityDossierTag)Tag).CountryCode,
                (!String.IsNullOrEmpty((((OpportunityDossierTag)Tag).BuyerCompanyName)) ? ", " + ((OpportunityDossierTag)Tag).Province + " | " + ((OpportunityDossierTag)Tag).BuyerCompanyName : String.Empty)));
            // Alt takes the same value as Text, so both show the combined country, province and
            // buyer string.
            country.Alt = country.Text;
            country.Attributes.Add("ellipsisfactor", "1.1");
            country.Attributes.Add("style", "display:inline-block;font-weight:normal;");
            secondLeft.ChildElements.Add(country);
            #endregion

        }

        /// <summary>
        /// Builds the right section of the second line.
        /// </summary>
        /// <param name="wrapper"></param>
        private void BuildSecondLineRightSection(MVCViewDiv wrapper)
        {
            // The counters are appended straight to the wrapper, not inside the second-line left
            // block, so they are its siblings.
            BuildCounterSection(wrapper);
        }

        /// <summary>
        /// Builds the Third line.
        /// </summary>
        /// <param name="wrapper"></param>
        private void BuildThirdLine(MVCViewDiv wrapper)
        {
            MVCViewDiv divThird = new MVCViewDiv();
            divThird.Controller = wrapper.Controller;
            divThird.CssClass = DATES_DIV_CSS;
            // clear:both makes the dates block start below any floated element before it, and its
            // 80% width matches the second-line left block.
            divThird.Attributes.Add("style", "clear:both;width:80%;");
            divThird.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            wrapper.ChildElements.Add(divThird);
            BuildDatesContent(divThird);
        }

        /// <summary>
        /// Builds the counter section.
        /// </summary>
        /// <param name="wrapper"></param>
        public override void BuildCounterSection(MVCViewDiv wrapper)
        {
            // No counters are built for a dossier without CreateDate. BuildDatesContent uses the
            // same test to choose between real dates and a blank placeholder.
            if (!((OpportunityDossierTag)Tag).CreateDate.HasValue)
            {
                return;
            }
            MVCViewDiv counterDiv = new MVCViewDiv();
            counterDiv.Controller = wrapper.Controller;
            counterDiv.CssClass = REPLY_COUNTER_CSS;
            //Submited replies
            if (!((OpportunityDossierTag)Tag).RepliesCount.HasValue || ((OpportunityDossierTag)Tag).RepliesCount.Value == 0)
            {
                // Both counters get the "hidden" class, and no title, when RepliesCount is null or
                // zero. Their visibility never looks at SubmittedRepliesCount, so RepliesCount 0
                // with SubmittedRepliesCount 3 still yields a hidden counter whose text is "3".
                counterDiv.CssClass += " hidden";
            }
            else
            {
                counterDiv.Title = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierSubmittedRepliesTitleDiv;
            }
            counterDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            counterDiv.Attributes.Add("style", "margin-bottom:0px;margin-top:0px;margin-right:1px");
            // Hidden counters are still added to the wrapper, so once CreateDate is set the row
            // always holds both counter divs.
            wrapper.ChildElements.Add(counterDiv);
            MVCViewSpan countSpan = new MVCViewSpan();
            countSpan.Controller = wrapper.Controller;
            // A null SubmittedRepliesCount is shown as "0" rather than left empty.
            countSpan.Text = new StringValueWrapper(((OpportunityDossierTag)Tag).SubmittedRepliesCount.HasValue ? ((OpportunityDossierTag)Tag).SubmittedRepliesCount.Value.ToString() : "0");
            counterDiv.ChildElements.Add(countSpan);

            //Only Created
            MVCViewDiv counterCreatedDiv = new MVCViewDiv();
            counterCreatedDiv.Controller = wrapper.Controller;
            counterCreatedDiv.CssClass = "ws_rc_replyCounter ws_rc_replyCounter_opportunity";
            if (!((OpportunityDossierTag)Tag).RepliesCount.HasValue || ((OpportunityDossierTag)Tag).RepliesCount.Value == 0)
            {
                counterCreatedDiv.CssClass += " hidden";
            }
            else
            {
                counterCreatedDiv.Title = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierCreatedRepliesTitleDiv;
            }
            counterCreatedDiv.Attributes.Add("style", "margin-bottom:0px;margin-top:0px;margin-right:1px");
            counterCreatedDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            wrapper.ChildElements.Add(counterCreatedDiv);
            MVCViewSpan countSpanCreated = new MVCViewSpan();
            countSpanCreated.Controller = wrapper.Controller;
            // This second counter shows RepliesCount, also defaulting to "0", and is appended
            // after the submitted counter, so it follows it in the wrapper.
            countSpanCreated.Text = new StringValueWrapper(((OpportunityDossierTag)Tag).RepliesCount.HasValue ? ((OpportunityDossierTag)Tag).RepliesCount.Value.ToString() : "0");
            counterCreatedDiv.ChildElements.Add(countSpanCreated);


        }
        /// <summary>
        /// Builds the dates content.
        /// </summary>
        /// <param name="datesDiv"></param>
        public override void BuildDatesContent(MVCViewDiv datesDiv)
        {
            // With CreateDate set, four spans are added in order: the reply-deadline label, its
            // value, the publish-date label and its value. Here "!= null" on the nullable is the
            // same test as the HasValue check in BuildCounterSection.
            if (((OpportunityDossierTag)Tag).CreateDate != null)
            {
                MVCViewSpan divDateReplies = new MVCViewSpan();
                divDateReplies.Controller = datesDiv.Controller;
                divDateReplies.CssClass = DATES_DATE_LABEL_CSS;
                divDateReplies.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierDueDateForReceivingRepliesLbl;
                datesDiv.ChildElements.Add(divDateReplies);

                MVCViewSpan divDateRepliesValue = new MVCViewSpan();
                divDateRepliesValue.Controller = datesDiv.Controller;
                divDateRepliesValue.CssClass = DATES_DATE_CSS;
                // A present reply deadline is formatted by DateHelper.ConvertToTimeZoneToString
                // and followed by one &nbsp; before the next label. A missing one becomes four
                // &nbsp;, as does a missing publish date below, so the layout keeps a gap where
                // the date would be.
                divDateRepliesValue.Text = new StringValueWrapper(((OpportunityDossierTag)Tag).ReplySubmission.HasValue ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToString(((OpportunityDossierTag)Tag).ReplySubmission) + "&nbsp;" : "&nbsp;&nbsp;&nbsp;&nbsp;");

                datesDiv.ChildElements.Add(divDateRepliesValue);

                MVCViewSpan divDatePublishDate = new MVCViewSpan();
                divDatePublishDate.Controller = datesDiv.Controller;
                divDatePublishDate.CssClass = DATES_DATE_LABEL_CSS;
                divDatePublishDate.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierPublishDateLbl;
                datesDiv.ChildElements.Add(divDatePublishDate);

                MVCViewSpan divDatePublishDateValue = new MVCViewSpan();
                divDatePublishDateValue.Controller = datesDiv.Controller;
                divDatePublishDateValue.CssClass = DATES_DATE_CSS;
                // The publish date is read from Tag without the OpportunityDossierTag cast, and as
                // the last item it gets no trailing &nbsp;.
                divDatePublishDateValue.Text = new StringValueWrapper(Tag.PublishDate.HasValue ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToString(Tag.PublishDate) : "&nbsp;&nbsp;&nbsp;&nbsp;");
                datesDiv.ChildElements.Add(divDatePublishDateValue);
            }
            else
            {
                // Without a CreateDate the dates block holds a single non-breaking space in label
                // style, so it is never left empty.
                MVCViewSpan divDateRepliesNoData = new MVCViewSpan();
                divDateRepliesNoData.Controller = datesDiv.Controller;
                divDateRepliesNoData.CssClass = DATES_DATE_LABEL_CSS;
                divDateRepliesNoData.Text = new StringValueWrapper("&nbsp;");
                datesDiv.ChildElements.Add(divDateRepliesNoData);
            }
        }

        #endregion


        /// <summary>
        /// Defines the wrapper styling.
        /// </summary>
        /// <param name="contentCell">The content cell.</param>
        /// <param name="wrapper">The wrapper.</param>
        protected override void DefineWrapperStyling(MVCViewTableCell contentCell, MVCViewDiv wrapper)
        {
            // Base styling runs first and the opportunity class is appended with a leading space,
            // which keeps whatever classes the base set.
            base.DefineWrapperStyling(contentCell, wrapper);
            wrapper.CssClass += " ws_rc_wrapper_opportunity";
        }

        /// <summary>
        /// Defines the wrapper action.
        /// </summary>
        /// <param name="wrapper">The wrapper.</param>
        protected override void DefineWrapperAction(MVCViewDiv wrapper)
        {
            // Assigning a new collection discards any children the wrapper already had, so content
            // meant for the wrapper has to be appended after this runs.
            wrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // A click anywhere on the row sends an Ajax GET to SelectOpportunityDossier with the
            // tag's UniqueIdentifier as OpportunityDossierUId. The check box click script stops
            // its own clicks from reaching this trigger.
            wrapper.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    ActionName = "SelectOpportunityDossier",
                    AreaName = "Tendering",
                    ControllerName = "OpportunityDossierWorkspace",
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
                                new MVCViewArgument()
                                {
                                    Name = "OpportunityDossierUId",
                                    Value = new StringValueWrapper(this.Tag.UniqueIdentifier)
                                }
                            }),
                    BlockForm = true
                });
        }

        /// <summary>
        /// Builds the top information section
        /// </summary>
        /// <param name="wrapper"></param>
        public override void BuildTopInformationSection(MVCViewDiv wrapper)
        {
            // Left is appended before right, which fixes their order in the wrapper to match the
            // 60% and 40% width split.
            BuildTopLeftSideSection(wrapper);
            BuildTopRightSideSection(wrapper);
        }

        /// <summary>
        /// Builds the middle area section
        /// </summary>
        /// <param name="wrapper"></param>
        protected override void BuildMiddleAreaSection(MVCViewDiv wrapper)
        {
            // The middle area is the name and country line with its counters, followed by the
            // dates line.
            BuildSecondLine(wrapper);
            BuildThirdLine(wrapper);
        }

        /// <summary>
        /// Defines the marker stylling.
        /// </summary>
        /// <param name="contentCell">The content cell.</param>
        /// <param name="wrapper">The wrapper.</param>
        protected override void DefineMarkerStylling(MVCViewTableCell contentCell, MVCViewDiv wrapper)
        {
            // The marker takes its Controller from the content cell, not from the wrapper, and is
            // appended to the wrapper with a fixed height of 80px.
            MVCViewDiv marker = new MVCViewDiv();
            marker.Controller = contentCell.Controller;
            marker.CssClass = MARKER_CSS;
            marker.Attributes.Add("style", "height:80px;");
            wrapper.ChildElements.Add(marker);
        }
    }
}
