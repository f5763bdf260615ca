/*
 * Builds, once per controller instance, the view elements of a post-it container on the annual
 * purchasing plan edit page: text spans for year, version and creator, several line breaks, and
 * the steps form. Each initializer first checks its backing field for null, so calling it again
 * leaves the existing element in place. Every span and breakline names `_divPostItContainer` as
 * its parent, reading that field when the element is built. Visibility rules are lambdas over
 * `Model` that run when invoked, not at build time. Spans with formatted text also carry a
 * `data-sentencevalues` HTML attribute holding a JSON list of id/value pairs. The steps form
 * builds its step manager child before adding it and then publishes itself in `ViewData`.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Net.Mail;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Base;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Reflection;
    using Fenlalio.CommonLibrary.MvcLib.Security ;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using Fenlalio.Receiver.Services.Contracts ;
    using Fenlalio.Receiver.Services.Contracts.DataContracts ;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.DataContracts;
    using AlneDex.Mvc.Community.App.Models;

    /// <summary>
    /// Outline and define the available MVC methods to a given indexing key.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItPAANoYearElement()
        {
            // The null check keeps this idempotent: only the first call builds the span, and later
            // calls leave any changes made to it untouched.
            if ( _spnPostItPAANoYear == null )
            {
                // This one wrapper is shared by both `HelpText` and `Title`, so changing it
                // changes both, while `Text` below gets its own equal instance; the format has a
                // single slot filled with the fixed value "-".
                var varCustomFormatPostItPAANoYear = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Year: {0}"), Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper("-")) };
                // The visibility lambda reads the model each time it runs. It is true when the
                // plan's year has no value or equals 0, and false for any other year. This is the
                // opposite of a year-present condition, so only one of the year and no-year spans
                // shows for a given year value.
                _spnPostItPAANoYear = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnPostItPAANoYear")
                {
                    Controller = this,
                    Id = "spnPostItPAANoYear",
                    CssClass = "Grey_2 Bold EllipsisFullMessage",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentAnnualPurchasingPlan.Value.Year.Value.HasValue || object.Equals(Model.CurrentAnnualPurchasingPlan.Value.Year.Value, 0)),
                    ParentElement = _divPostItContainer,
                    HelpText = varCustomFormatPostItPAANoYear,
                    Title = varCustomFormatPostItPAANoYear,
                    Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Year: {0}"), Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper("-")) }
                };
                // Collects the values that fill the format slots, in slot order, for the
                // client-side sentence attribute.
                var varValuesPostItPAANoYear = new List<object>();
                // `Text` was just given a `StringFormatValueWrapper`, so this branch mirrors that
                // assignment and adds the attribute only for formatted text.
                if ( _spnPostItPAANoYear.Text is StringFormatValueWrapper )
                {
                    // One entry per format value: `Id` is empty and `Value` is the wrapper's text
                    // when it has a value, otherwise an empty string.
                    varValuesPostItPAANoYear.Add(new { Id = string.Empty, Value = new StringValueWrapper("-").HasValue ? new StringValueWrapper("-").Value.ToString() : string.Empty });
                    // The list is serialized for use inside an HTML attribute, under the key
                    // `data-sentencevalues` that all spans here use.
                    _spnPostItPAANoYear.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute<List<object>>(varValuesPostItPAANoYear);
                }
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItContainerBreakline3Element()
        {
            // Same lazy pattern: the breakline is created only while its field is still null.
            if ( _divPostItContainerBrkBreakline3 == null )
            {
                // The breakline is built with a null key, unlike the spans, and its `Id` ties it
                // to the post-it container.
                _divPostItContainerBrkBreakline3 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline3",
                    ParentElement = _divPostItContainer
                };
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItPAAVersionElement()
        {
            if ( _spnPostItPAAVersion == null )
            {
                // The format value is the model's `APPVersionNumber` wrapper object, read once
                // here, so later calls do not rebind it to a replaced wrapper.
                var varCustomFormatPostItPAAVersion = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Version: {0}"), Values = new CustomList<IValueWrapper<string>>(Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber) };
                // Visible only when `APPVersionNumber` is non-null and its value is above 0. For
                // example, version 3 shows this span, while 0 or a missing value hides it and
                // shows the no-version span instead.
                _spnPostItPAAVersion = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnPostItPAAVersion")
                {
                    Controller = this,
                    Id = "spnPostItPAAVersion",
                    CssClass = "Grey_2 Bold EllipsisFullMessage",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber != null && (Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.Value > 0)),
                    ParentElement = _divPostItContainer,
                    HelpText = varCustomFormatPostItPAAVersion,
                    Title = varCustomFormatPostItPAAVersion,
                    Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Version: {0}"), Values = new CustomList<IValueWrapper<string>>(Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber) }
                };
                // Holds the version value for the sentence attribute.
                var varValuesPostItPAAVersion = new List<object>();
                if ( _spnPostItPAAVersion.Text is StringFormatValueWrapper )
                {
                    // The version text is computed once here. It is `Value.ToString()` when a
                    // value exists, otherwise empty, so the attribute does not follow later model
                    // changes the way the visibility lambda does.
                    varValuesPostItPAAVersion.Add(new { Id = string.Empty, Value = Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.HasValue ? Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.Value.ToString() : string.Empty });
                    _spnPostItPAAVersion.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute<List<object>>(varValuesPostItPAAVersion);
                }
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItPAANoVersionElement()
        {
            // Created once; this is the placeholder counterpart of the version span.
            if ( _spnPostItPAANoVersion == null )
            {
                // The format is filled with the fixed "-" rather than a model value. The wrapper
                // is shared by `HelpText` and `Title`.
                var varCustomFormatPostItPAANoVersion = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Version: {0}"), Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper("-")) };
                // Visible when the plan is new, or its version is null or below 1. The conditions
                // overlap with the version span: a new plan with version 2 makes both spans
                // visible, while an existing plan with version 0 shows only this one.
                _spnPostItPAANoVersion = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnPostItPAANoVersion")
                {
                    Controller = this,
                    Id = "spnPostItPAANoVersion",
                    CssClass = "Grey_2 Bold EllipsisFullMessage",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan.Value.IsNew || (Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber == null || (Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.Value < 1))),
                    ParentElement = _divPostItContainer,
                    HelpText = varCustomFormatPostItPAANoVersion,
                    Title = varCustomFormatPostItPAANoVersion,
                    Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Version: {0}"), Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper("-")) }
                };
                var varValuesPostItPAANoVersion = new List<object>();
                if ( _spnPostItPAANoVersion.Text is StringFormatValueWrapper )
                {
                    // The placeholder value "-" is written into the sentence attribute, matching
                    // the text's single format slot.
                    varValuesPostItPAANoVersion.Add(new { Id = string.Empty, Value = new StringValueWrapper("-").HasValue ? new StringValueWrapper("-").Value.ToString() : string.Empty });
                    _spnPostItPAANoVersion.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute<List<object>>(varValuesPostItPAANoVersion);
                }
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItContainerBreakline4Element()
        {
            // Lazily creates the fourth breakline in the post-it container.
            if ( _divPostItContainerBrkBreakline4 == null )
            {
                // The `Id` must stay distinct from the other breaklines sharing the same parent.
                _divPostItContainerBrkBreakline4 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline4",
                    ParentElement = _divPostItContainer
                };
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItContainerBreakline5Element()
        {
            // Lazily creates the fifth breakline. It follows the fourth, but nothing in this
            // method depends on that one having been built.
            if ( _divPostItContainerBrkBreakline5 == null )
            {
                _divPostItContainerBrkBreakline5 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline5",
                    ParentElement = _divPostItContainer
                };
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItPAACreatorElement()
        {
            // The creator span has no visibility rule assigned, so it is not hidden based on the
            // model like the year and version spans.
            if ( _spnPostItPAACreator == null )
            {
                // The format value is the model's `APPCreateAuthorName` wrapper, read when the
                // span is built. `HelpText` and `Title` share this instance.
                var varCustomFormatPostItPAACreator = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Creator: {0}"), Values = new CustomList<IValueWrapper<string>>(Model.APPCreateAuthorName) };
                _spnPostItPAACreator = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnPostItPAACreator")
                {
                    Controller = this,
                    Id = "spnPostItPAACreator",
                    CssClass = "Grey_2 Bold EllipsisFullMessage",
                    ParentElement = _divPostItContainer,
                    HelpText = varCustomFormatPostItPAACreator,
                    Title = varCustomFormatPostItPAACreator,
                    Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Creator: {0}"), Values = new CustomList<IValueWrapper<string>>(Model.APPCreateAuthorName) }
                };
                var varValuesPostItPAACreator = new List<object>();
                if ( _spnPostItPAACreator.Text is StringFormatValueWrapper )
                {
                    // An absent author name becomes an empty string in the attribute rather than a
                    // placeholder.
                    varValuesPostItPAACreator.Add(new { Id = string.Empty, Value = Model.APPCreateAuthorName.HasValue ? Model.APPCreateAuthorName.Value.ToString() : string.Empty });
                    _spnPostItPAACreator.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute<List<object>>(varValuesPostItPAACreator);
                }
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItContainerBreakline7Element()
        {
            // Lazily creates the seventh breakline under the post-it container.
            if ( _divPostItContainerBrkBreakline7 == null )
            {
                _divPostItContainerBrkBreakline7 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline7",
                    ParentElement = _divPostItContainer
                };
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItContainerBreakline8Element()
        {
            // Lazily creates the eighth breakline. Like the others, it sets only the controller,
            // `Id` and parent.
            if ( _divPostItContainerBrkBreakline8 == null )
            {
                _divPostItContainerBrkBreakline8 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline8",
                    ParentElement = _divPostItContainer
                };
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItContainerBreakline9Element()
        {
            // Lazily creates the ninth breakline in the same container.
            if ( _divPostItContainerBrkBreakline9 == null )
            {
                _divPostItContainerBrkBreakline9 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline9",
                    ParentElement = _divPostItContainer
                };
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializePostItContainerBreakline10Element()
        {
            // Lazily creates the tenth breakline, the last post-it breakline built here.
            if ( _divPostItContainerBrkBreakline10 == null )
            {
                _divPostItContainerBrkBreakline10 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline10",
                    ParentElement = _divPostItContainer
                };
            }

        }

        /// <summary>
        ///  Generated function to initiate the ViewElement
        /// </summary>
        public virtual void InitializeStepsFormElement()
        {
            // The form is built and published only on the first call. Later calls neither rebuild
            // it nor write `ViewData` again.
            if ( _frmStepsForm == null )
            {
                // The child collection starts empty and receives the step manager below. The form
                // is not given a parent element.
                _frmStepsForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmStepsForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The step manager initializer must run before the `Add` call, so that its field
                // is set when it is read. Reversing these lines would add whatever the field held
                // beforehand.
                this.InitializeStepsFormStepManagerElement();
                _frmStepsForm.ChildElements.Add(this._frmStepsFormStpmStepManager);
                // The form is stored in `ViewData` under the same string as its `Id`, so the view
                // can fetch it by that key.
                ViewData[ "frmStepsForm" ] = _frmStepsForm;
            }

        }

    }
}
