/*
 * Builds the view elements of one workspace row for a buyer dossier, filling wrapper divs that the
 * caller passes in. The top section is split into a left div and a right div. The left div holds
 * optional selection controls, the reference link and the profile name; the right div holds the
 * state and the business operation. A counter section and the dates content both depend on whether
 * the dossier has a publish date, and clicking the row posts a selection call. All data comes from
 * Tag, which several members cast to BuyerDossierTag, so a Tag of any other type throws
 * InvalidCastException.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace
{
    /// <summary>
    /// Row creator for <see cref="BuyerDossierDataContract"/> entities in workspace
    /// </summary>
    [Serializable]
    public class BuyerDossierRowCreator : WorkspaceEntityRowCreatorBase
    {
        #region Methods

        /// <summary>
        /// Build the top
        /// </summary>
        public override void BuildTopInformationSection(MVCViewDiv wrapper)
        {
            // The left side is built before the right so its div comes first among the wrapper's
            // children.
            BuildLeftSideSection(wrapper);
            BuildRightSideSection(wrapper);
        }

        /// <summary>
        /// Builds the left side of the top information section
        /// </summary>
        private void BuildLeftSideSection(MVCViewDiv wrapper)
        {
            // The div is added to the wrapper before it gets its children, so later additions to
            // ChildElements still appear inside the wrapper.
            MVCViewDiv topLeftDiv = new MVCViewDiv()
            {
                Controller = wrapper.Controller,
                CssClass = TOP_LEFT_CSS,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            wrapper.ChildElements.Add(topLeftDiv);

            #region Check box select

            if (Tag.ShowCheckBox != false)
            {
                MVCViewCheckBox checkBoxElement = new MVCViewCheckBox();

                checkBoxElement.IsChecked = Tag.IsChecked;

                // Stopping propagation keeps a click on the checkbox from bubbling to the
                // enclosing wrapper, whose own click trigger would otherwise also post
                // SelectBuyerDossier.
                checkBoxElement.OnClick.Add(new MVCViewElementJavascriptTrigger()
                {
                    Javascript = "if(!$.browser.msie)event.stopPropagation();else event.cancelBubble = true;",
                    WrapWithScriptTags = false
                });

                // The selection change is sent by an Ajax post with the form blocked, so only the
                // server records the checkbox state.
                checkBoxElement.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    ActionName = "BuyerDossierSelectChange",
                    AreaName = "Tendering",
                    ControllerName = "BuyerDossierWorkspace",
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument()
                        {
                            // Id is a double on the tag, so the cast to long drops any fraction;
                            // for example 1234.0 is sent as 1234.
                            Name = "BuyerDossierId",
                            Value = new LongValueWrapper((long) Tag.Id)
                        }
                    },
                    BlockForm = true
                });

                topLeftDiv.ChildElements.Add(checkBoxElement);
            }

            #endregion

            #region Radio button

            if (Tag.ShowRadioButton)
            {
                MVCViewRadioButton radioButtonElement = new MVCViewRadioButton();

                // Every buyer dossier row gives its radio button this same name, so the browser
                // lets only one row's button be selected at a time.
                radioButtonElement.Name = "CopyRadioButtonGroup";

                // This stop-propagation script is added before the action trigger on the same
                // OnClick list, so the click stops at the radio button and does not also select
                // the row.
                radioButtonElement.OnClick.Add(new MVCViewElementJavascriptTrigger()
                {
                    Javascript = "if(!$.browser.msie)event.stopPropagation();else event.cancelBubble = true;",
                    WrapWithScriptTags = false
                });

                // Unlike the checkbox, which posts on change, the radio button posts its copy
                // choice on click.
                radioButtonElement.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    ActionName = "OnBuyerDossierToCopyChange",
                    AreaName = "Tendering",
                    ControllerName = "BuyerDossierWorkspace",
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument()
                        {
                            Name = "BuyerDossierId",
                            Value = new LongValueWrapper((long) Tag.Id)
                        }
                    },
                    BlockForm = true
                });

                topLeftDiv.ChildElements.Add(radioButtonElement);
            }
            #endregion

            #region Reference

            MVCViewLink referenceElement = new MVCViewLink()
            {
                Controller = wrapper.Controller,
                CssClass = "ws_rc_reference ws_ellipsis " + (Tag.CreatedByMe ? REFERENCE_ME_CSS : REFERENCE_TEAM_CSS),
                Text = new StringValueWrapper(Tag.Reference),
                Alt = new StringValueWrapper(Tag.Reference),
            };

            // When a checkbox or radio button is shown, the margin class makes room for it in
            // front of the reference.
            if (Tag.ShowCheckBox || Tag.ShowRadioButton)
            {
                referenceElement.CssClass += " ws_rc_cbMargin";
            }

            // This tests the same condition as the margin above, and it picks a larger
            // ellipsisfactor value when a selection control sits on the row.
            if (Tag.ShowCheckBox || Tag.ShowRadioButton)
            {
                referenceElement.Attributes.Add("ellipsisfactor", "2.4");
            }
            else
            {
                referenceElement.Attributes.Add("ellipsisfactor", "2.2");
            }

            topLeftDiv.ChildElements.Add(referenceElement);

            #endregion

            #region Description
            // The procedure profile name is both the visible text and the Alt text, so the full
            // name is still available when the text is cut short.
            MVCViewSpan descriptionElement = new MVCViewSpan()
            {
                Controller = wrapper.Controller,
                CssClass = "ws_rc_profileDocName ws_ellipsis",
                Text = new StringValueWrapper(Tag.ProcedureProfileName),
                Alt = new StringValueWrapper(Tag.ProcedureProfileName),
            };

            descriptionElement.Attributes.Add("ellipsisfactor", "2");

            topLeftDiv.ChildElements.Add(descriptionElement);
            #endregion
        }

        /// <summary>
        /// Builds the right side of the top information section
        /// </summary>
        private void BuildRightSideSection(MVCViewDiv wrapper)
        {
            MVCViewDiv topRightDiv = new MVCViewDiv()
            {
                Controller = wrapper.Controller,
                CssClass = "ws_rc_topRight ws_ellipsis",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // The inline width and colour are set directly on the right div as well as through its
            // CSS classes.
            topRightDiv.Attributes.Add("style", "width:40%;color:white;"); 
            topRightDiv.Attributes.Add("ellipsisfactor", "2.7");

            wrapper.ChildElements.Add(topRightDiv);

            #region State
            MVCViewSpan stateElement = new MVCViewSpan()
            {
                Controller = wrapper.Controller,
                CssClass = STATE_CSS
            };

            // The colour class comes from the dossier's base state contract, while the text shown
            // below is the tag's State string, so the colour and the label come from two separate
            // fields.
            string procedureProfileStateCss = AlneDex.Mvc.Marketplace.Helpers.BuyerDossierHelper.GetColorBaseStateCSS(((BuyerDossierTag)Tag).BaseState);
            stateElement.CssClass += " " + procedureProfileStateCss;
            stateElement.Text = new StringValueWrapper(Tag.State);
            stateElement.Alt = new StringValueWrapper(Tag.State);
            
            topRightDiv.ChildElements.Add(stateElement);
            #endregion

            #region Business operation
            MVCViewSpan businessOperationElement = new MVCViewSpan()
            {
                Controller = wrapper.Controller,
                CssClass = BUSINESS_OPERATION_CSS
            };

            // The text holds raw font markup: the localized label wrapped in the label CSS class,
            // followed directly by the business operation. The Alt text holds only the plain
            // business operation.
            businessOperationElement.Text = new StringValueWrapper(string.Format("<font class=\"{0}\">{1}</font>{2}", BUSINESS_OPERATION_LABEL_CSS, BusinessLineSentences.TenderingMessages.BuyerDossierBusinessOperationLabel.Value, ((BuyerDossierTag)Tag).BusinessOperation));
            businessOperationElement.Alt = new StringValueWrapper(((BuyerDossierTag)Tag).BusinessOperation);

            // The block display puts the business operation on its own line below the state span.
            businessOperationElement.Attributes.Add("style", "display:block");

            topRightDiv.ChildElements.Add(businessOperationElement);
            #endregion
        }

        /// <summary>
        /// Build the counter section
        /// </summary>
        public override void BuildCounterSection(MVCViewDiv wrapper)
        {
            // An unpublished dossier gets no counter section at all, not even a zero.
            if (!((BuyerDossierTag)Tag).PublishDate.HasValue)
            {
                return;
            }

            MVCViewDiv countersDiv = new MVCViewDiv()
            {
                Controller = wrapper.Controller,
                CssClass = REPLY_COUNTER_CSS,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            wrapper.ChildElements.Add(countersDiv);

            // A null ReceivedRepliesCount is shown as "0", so a published dossier always shows a
            // number.
            MVCViewSpan receivedRepliesCountSpan = new MVCViewSpan()
            {
                Controller = wrapper.Controller,
                Text = new StringValueWrapper(((BuyerDossierTag)Tag).ReceivedRepliesCount.HasValue ? ((BuyerDossierTag)Tag).ReceivedRepliesCount.Value.ToString() : "0")
            };

            countersDiv.ChildElements.Add(receivedRepliesCountSpan);
        }

        /// <summary>
        /// Build the dates section
        /// </summary>
        public override void BuildDatesContent(MVCViewDiv datesDiv)
        {
            // A published dossier uses the base dates content unchanged, and the early return
            // skips the placeholder.
            if(((BuyerDossierTag)Tag).PublishDate.HasValue)
            {
                base.BuildDatesContent(datesDiv);

                return;
            }

            // An unpublished dossier gets only a non-breaking-space label in the date label style,
            // so the dates div is not left empty.
            MVCViewSpan receiveRepliesDummyLabelSpan = new MVCViewSpan()
               {
                   Controller = datesDiv.Controller,
                   CssClass = DATES_DATE_LABEL_CSS,
                   Text = new StringValueWrapper("&nbsp;")
               };

            datesDiv.ChildElements.Add(receiveRepliesDummyLabelSpan);
        }

        /// <summary>
        /// Defines the wrapper action
        /// </summary>
        protected override void DefineWrapperAction(MVCViewDiv wrapper)
        {
            // A click anywhere on the row posts the dossier's string UniqueIdentifier rather than
            // the numeric Id used by the selection controls.
            wrapper.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                ActionName = "SelectBuyerDossier",
                AreaName = "Tendering",
                ControllerName = "BuyerDossierWorkspace",
                Method = System.Web.Mvc.HttpVerbs.Post,
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = "BuyerDossierUId",
                            Value = new StringValueWrapper(Tag.UniqueIdentifier)
                        }
                    },
                BlockForm = true
            });
        }

        #endregion
    }
}
