/*
 * Builds, on first use, the view elements of a post-it panel on the award edit page: a link to the
 * request's procedure view, spans for the request type and phase, line breaks, and a container
 * that holds the award type label. Each initializer creates its element only while its backing
 * field is null, attaches it to a parent container field, and registers it by name with
 * AddViewElementInstance, so repeated calls reuse one instance. The visibility and new-window
 * flags are delegates that read the model when they are evaluated, not when the element is built.
 * Text that is a format wrapper also gets a data-sentencevalues attribute holding its format
 * arguments as JSON. The award type container runs its children's initializers itself and adds
 * each resulting field to its child list in order.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Base classes

    /// <summary>AwardEditController contains UI for viewing an existing AwardEdit.</summary>
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        #region View Initializers

        /// <summary>InitializePostItUniqueIdentifierElement</summary>
        public virtual void InitializePostItUniqueIdentifierElement()
        {
            // The null check makes the method idempotent: a second call neither rebuilds the link
            // nor registers it again.
            if(_lnkPostItUniqueIdentifier == null)
            {
                var thisController = this;
                // ParentElement takes whatever _divPostItContainer holds right now, so that field
                // must already be set for the link to hang under it. Text and the other model
                // values in the initializer below are read once, at construction.
                _lnkPostItUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null)
                {
                    Controller = this
                    ,Id = "lnkPostItUniqueIdentifier"
                    ,CssClass = "Grey_2 Bold EllipsisFullMessage "
                    ,ParentElement = _divPostItContainer
                    ,Text = Model.CurrentRequest.Value.Reference
                    ,OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(()=>
                        {
                            // The result is false only when a current request with a state label
                            // exists, the four-phase check is true, the two-phase check for
                            // ACCEPTANCE-SENT-TO-BUYER and SENT-ORDER-LETTER is false, and the
                            // last group fails, either because the label is
                            // USER_INTERACTIONS_STATE_APPROVED or because the ACCEPTANCE-RECEIVED
                            // and PURCHASE-ORDER check is false. If any one of these conditions
                            // fails, the link opens in a new window.
                            return  (  this.Model.CurrentRequest.Value.HasValue == false
                            || this.Model.IsRequestPhaseEquals("ACCEPTANCE-SENT-TO-BUYER","SENT-ORDER-LETTER","ACCEPTANCE-RECEIVED","PURCHASE-ORDER") == false
                            || this.Model.CurrentRequest.Value.StateLabel.HasValue == false
                            || this.Model.IsRequestPhaseEquals("ACCEPTANCE-SENT-TO-BUYER","SENT-ORDER-LETTER") == true
                            || (this.Model.CurrentRequest.Value.StateLabel.HasValue == true
                                && this.Model.CurrentRequest.Value.StateLabel.ToString() != "USER_INTERACTIONS_STATE_APPROVED"
                                && this.Model.IsRequestPhaseEquals("ACCEPTANCE-RECEIVED","PURCHASE-ORDER") == true
                                )
                        )
                        ? true : false ;
                    })
                    
                };

                // The attribute is written only when Text is a format wrapper. Any other wrapper
                // type skips this block and the element gets no data-sentencevalues attribute.
                if (_lnkPostItUniqueIdentifier.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new System.Collections.Generic.List<object>();
                    var temp = _lnkPostItUniqueIdentifier.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in temp.Values)
                    {
                        // A format argument without a value becomes an empty string, so the JSON
                        // array keeps one entry for each argument position.
                        values.Add(new { Value  = ( value.HasValue ? value.Value : string.Empty ), Action = ""});
                    }
                    _lnkPostItUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

                }

                {
                    // The single route argument docUniqueIdentifier carries the current request's
                    // UniqueIdentifier, read once here and not re-evaluated on later renders.
                    var arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                  Name = "docUniqueIdentifier"
                                , Value = Model.CurrentRequest.Value.UniqueIdentifier
                            }
                        }
                    );
                    // Href points at the View action of ProcedureEdit in this controller's
                    // AREA_NAME area, with the argument above.
                    _lnkPostItUniqueIdentifier.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureEdit", "View", arguments));
                    // The key passed here names the same controller and action as the Href, so the
                    // configuration is looked up for the link's own destination.
                    GetServiceActionConfiguration(new[]{"ProcedureEdit.View"},_lnkPostItUniqueIdentifier);
                    // The registration name is the element Id without its lnk prefix. The other
                    // initializers name their elements the same way.
                    AddViewElementInstance("PostItUniqueIdentifier", _lnkPostItUniqueIdentifier);
                }
            }

        }
        /// <summary>InitializePostItContainerBreakline2Element</summary>
        public virtual void InitializePostItContainerBreakline2Element()
        {
            if(_divPostItContainerBrkBreakline2 == null)
            {
                var thisController = this;
                // The breakline Id is prefixed with the parent container's Id, which keeps it
                // distinct from breaklines in other containers.
                _divPostItContainerBrkBreakline2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this
                    ,Id = "divPostItContainer_brkBreakline2"
                    ,CssClass = "LineHeight17 "
                    ,ParentElement = _divPostItContainer
                    
                };
                // Each breakline is registered under its own numbered name, so the numbered
                // initializers stay separate entries.
                AddViewElementInstance("PostItContainerBreakline2", _divPostItContainerBrkBreakline2);
            }

        }
        /// <summary>InitializePostItRequestTypeElement</summary>
        public virtual void InitializePostItRequestTypeElement()
        {
            if(_spnPostItRequestType == null)
            {
                var thisController = this;
                _spnPostItRequestType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this
                    ,Id = "spnPostItRequestType"
                    ,CssClass = "Grey_2 Bold EllipsisFullMessage "
                    ,ParentElement = _divPostItContainer
                    
                };
                // When the profile name label has no value, Text is set to null rather than to an
                // empty wrapper. The null then fails the format-wrapper test below, so no
                // attribute is written.
                _spnPostItRequestType.Text = Model.EProcurementProfileNameLabel.HasValue ? Model.EProcurementProfileNameLabel : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)null;

                if (_spnPostItRequestType.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new System.Collections.Generic.List<object>();
                    var temp = _spnPostItRequestType.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in temp.Values)
                    {
                        // Missing argument values are turned into empty strings, the same way as
                        // in the link initializer.
                        values.Add(new { Action = "", Value  = ( value.HasValue ? value.Value : string.Empty )});
                    }
                    _spnPostItRequestType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

                }

                AddViewElementInstance("PostItRequestType", _spnPostItRequestType);
            }

        }
        /// <summary>InitializePostItContainerBreakline4Element</summary>
        public virtual void InitializePostItContainerBreakline4Element()
        {
            if(_divPostItContainerBrkBreakline4 == null)
            {
                var thisController = this;
                _divPostItContainerBrkBreakline4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this
                    ,Id = "divPostItContainer_brkBreakline4"
                    ,CssClass = "LineHeight17 "
                    ,ParentElement = _divPostItContainer
                    
                };
                AddViewElementInstance("PostItContainerBreakline4", _divPostItContainerBrkBreakline4);
            }

        }
        /// <summary>InitializePostItRequestPhaseElement</summary>
        public virtual void InitializePostItRequestPhaseElement()
        {
            if(_spnPostItRequestPhase == null)
            {
                var thisController = this;
                // Unlike the elements above, this span can hide itself, through the IsVisible
                // delegate set in its initializer.
                _spnPostItRequestPhase = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this
                    ,Id = "spnPostItRequestPhase"
                    ,CssClass = "Grey_4 "
                    ,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(()=>
                        {
                            // The span shows only when the buyer dossier's phases have more than
                            // one child node. With a single phase, the count is 1, the test is
                            // false and the span is hidden. The check runs each time visibility is
                            // evaluated.
                            return  this.Model.CurrentBuyerDossier.Value.Phases.Value.ChildNodesCount > 1;
                        })
                    ,ParentElement = _divPostItContainer
                    
                };
                // The && stops early, so StateLabel is read only when a current request exists.
                // Without a request or a label, Text becomes null and the attribute block below is
                // skipped.
                _spnPostItRequestPhase.Text = Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.StateLabel.HasValue ? Model.CurrentRequest.Value.StateLabel : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)null;

                if (_spnPostItRequestPhase.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new System.Collections.Generic.List<object>();
                    var temp = _spnPostItRequestPhase.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in temp.Values)
                    {
                        values.Add(new { Action = "", Value  = ( value.HasValue ? value.Value : string.Empty )});
                    }
                    _spnPostItRequestPhase.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

                }

                AddViewElementInstance("PostItRequestPhase", _spnPostItRequestPhase);
            }

        }
        /// <summary>InitializePostItContainerBreakline5Element</summary>
        public virtual void InitializePostItContainerBreakline5Element()
        {
            if(_divPostItContainerBrkBreakline5 == null)
            {
                var thisController = this;
                // This breakline has no CssClass, unlike breaklines 2 and 4, which use
                // LineHeight17.
                _divPostItContainerBrkBreakline5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this
                    ,Id = "divPostItContainer_brkBreakline5"
                    ,ParentElement = _divPostItContainer
                    
                };
                AddViewElementInstance("PostItContainerBreakline5", _divPostItContainerBrkBreakline5);
            }

        }
        /// <summary>InitializePostItContainerPostItAwardTypeContainerElement</summary>
        public virtual void InitializePostItContainerPostItAwardTypeContainerElement()
        {
            if(_divPostItContainerDivPostItAwardTypeContainer == null)
            {
                var thisController = this;
                _divPostItContainerDivPostItAwardTypeContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this
                    ,Id = "divPostItContainer_divPostItAwardTypeContainer"
                    ,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(()=>
                        {
                            // The container is hidden only when both UnderCreationProcess and
                            // UnderConfirmProcess are true. For example, true and true hides it,
                            // while true and false shows it, because the second comparison is then
                            // true.
                            return  this.Model.CurrentAward.Value.UnderCreationProcess.Value != true || this.Model.CurrentAward.Value.UnderConfirmProcess.Value != true;
                        })
                    ,ParentElement = _divPostItContainer
                    
                };
                // A fresh child collection is created before the children are added. It replaces
                // any collection the element had before.
                _divPostItContainerDivPostItAwardTypeContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer runs before its field is added, because Add reads the
                // field. The children also read this container's field as their ParentElement,
                // which is why the container is assigned above before these calls.
                InitializePostItAwardTypeLabelElement();
                _divPostItContainerDivPostItAwardTypeContainer.ChildElements.Add(_spnPostItAwardTypeLabel);
                InitializePostItAwardTypeManualElement();
                _divPostItContainerDivPostItAwardTypeContainer.ChildElements.Add(_spnPostItAwardTypeManual);
                InitializePostItAwardTypeComparativeMapElement();
                _divPostItContainerDivPostItAwardTypeContainer.ChildElements.Add(_lnkPostItAwardTypeComparativeMap);
                InitializePostItAwardTypeEvaluationElement();
                _divPostItContainerDivPostItAwardTypeContainer.ChildElements.Add(_lnkPostItAwardTypeEvaluation);
                // The container is registered only after all four children have been added to it.
                AddViewElementInstance("PostItContainerPostItAwardTypeContainer", _divPostItContainerDivPostItAwardTypeContainer);
            }

        }
        /// <summary>InitializePostItAwardTypeLabelElement</summary>
        public virtual void InitializePostItAwardTypeLabelElement()
        {
            if(_spnPostItAwardTypeLabel == null)
            {
                var thisController = this;
				// This one wrapper instance is shared by HelpText and Title. With FormatString
				// "Award Type{0}" and the single value ": ", it formats to "Award Type: ".
				var LabelValueWrapper201311121 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( "Award Type{0}")
					,Values = new Fenlalio.CommonLibrary.Collections.CustomList< Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[] {
						new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( ": ")
					})
				};
                // Unlike the other elements, which pass null, this span passes a dotted key string
                // to its constructor.
                _spnPostItAwardTypeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnPostItAwardTypeLabel")
                {
                    Controller = this
                    ,Id = "spnPostItAwardTypeLabel"
                    ,CssClass = "Grey_2 Bold "
                    ,ParentElement = _divPostItContainerDivPostItAwardTypeContainer
                    
                    ,HelpText = LabelValueWrapper201311121
					,Title = LabelValueWrapper201311121
                    
                };
                // Text gets a separate wrapper instance with the same format string and value as
                // HelpText and Title. Changing one of them does not change the others.
                _spnPostItAwardTypeLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( "Award Type{0}")
					,Values = new Fenlalio.CommonLibrary.Collections.CustomList< Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[] {
						new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( ": ")
					})
				};

                // Text was just assigned a format wrapper, so this test passes every time the
                // initializer runs.
                if (_spnPostItAwardTypeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The list is built straight from the literal ": " instead of from
                    // Text.Values, which gives one entry with Action "" and Value ": ". If the
                    // Values passed to Text change, this literal has to change with them.
                    var values = new System.Collections.Generic.List<object>() { new { Action = "", Value  = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( ": ")).HasValue ? (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( ": ")).Value.ToString() : string.Empty}};
                    _spnPostItAwardTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

                }

                // The label is registered even though the award type container also adds it to its
                // own child list.
                AddViewElementInstance("PostItAwardTypeLabel", _spnPostItAwardTypeLabel);
            }

        }
        #endregion View Initializers

    }
    #endregion Base classes
}
#pragma warning restore 108 // disable new keyword hiding warning
#pragma warning restore 114 // disable new keyword hiding warning
