/*
 * Builds the view elements inside the divPostItContainer panel of the annual purchasing plan edit
 * screen: a span with the current plan's state label, three line breaks, and spans for the year, a
 * year placeholder and the version number. Each Initialize method creates its element only when
 * the backing field is still null, ties it to this controller and to a parent div read from a
 * field at call time, fills its text from base.Model.CurrentAnnualPurchasingPlan, and registers it
 * with the base controller under a fixed name. The year span and the placeholder span use opposite
 * visibility tests on the same year value, so at most one of them shows. Spans whose text is a
 * format wrapper also get a data-sentencevalues JSON attribute that lists the raw format
 * arguments.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    
    
    /// <summary>
    /// Class responsible for initializing and rendering a MVCView.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> {
        
        /// <summary>
        /// ViewElement for databind: divPostItContainer.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divPostItContainer;
        
        /// <summary>
        /// ViewElement for databind: divPostItHeader.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divPostItHeader;
        
        /// <summary>
        /// ViewElement for databind: spnPostItPAAState.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPostItPAAState;
        
        /// <summary>
        /// ViewElement for databind: divPostItContainerBrkBreakline1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakline1;
        
        /// <summary>
        /// ViewElement for databind: divPostItContainerBrkBreakline2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakline2;
        
        /// <summary>
        /// ViewElement for databind: spnPostItPAAYear.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPostItPAAYear;
        
        /// <summary>
        /// ViewElement for databind: spnPostItPAANoYear.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPostItPAANoYear;
        
        /// <summary>
        /// ViewElement for databind: divPostItContainerBrkBreakline3.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakline3;
        
        /// <summary>
        /// ViewElement for databind: spnPostItPAAVersion.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPostItPAAVersion;
        
        /// <summary>
        /// Method that initializes all the ViewElements bound to a MVCViewControllerElementDataBind object.
        /// </summary>
        public virtual void InitializePostItPAAStateElement() {
            // The null guard makes this method idempotent: a second call leaves the existing span
            // untouched and does not register it again with the base controller.
            if ((_spnPostItPAAState == null)) {
                // A null key is passed here, unlike the year and version spans, which pass a key
                // string; the visible text comes only from the Text assignment below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPostItPAAStateLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                _spnPostItPAAStateLocal.Controller = this;
                _spnPostItPAAStateLocal.Id = "spnPostItPAAState";
                _spnPostItPAAStateLocal.CssClass = "Grey_4 Bold Italic UpperCase DisplayInlineBlock";
                // The span's parent is whatever _divPostItHeader holds at this moment; if the
                // header has not been initialized yet, this span keeps a null parent, because the
                // parent is not read again later.
                _spnPostItPAAStateLocal.ParentElement = _divPostItHeader;
                // The field is assigned before Text is set, so the lines below work on the stored
                // instance and not on the local variable.
                this._spnPostItPAAState = _spnPostItPAAStateLocal;
                // Text is the plan's StateLabel only when both the plan and the label have values;
                // otherwise it is null. In that case the format-wrapper check below fails and no
                // data-sentencevalues attribute is written.
                _spnPostItPAAState.Text = base.Model.CurrentAnnualPurchasingPlan.HasValue && base.Model.CurrentAnnualPurchasingPlan.Value.StateLabel.HasValue ? base.Model.CurrentAnnualPurchasingPlan.Value.StateLabel: null;
                // The attribute is built only when Text is a StringFormatValueWrapper; a plain
                // label or a null Text skips straight to registration.
                if ((_spnPostItPAAState.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _labelStringFormatValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _spnPostItPAAStateFormatString = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_spnPostItPAAState.Text));
                    // One entry is added for each format argument, in order. An argument without a
                    // value becomes an empty AttributeText, so the list length always matches the
                    // number of arguments.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _spnPostItPAAStateStringFormatValue in _spnPostItPAAStateFormatString.Values) {
                        // Each entry is an anonymous object with an empty LabelText and the
                        // argument's string value, which is the shape serialized into the
                        // attribute below.
                        _labelStringFormatValues.Add(new {
                            LabelText = "",
                            AttributeText = (_spnPostItPAAStateStringFormatValue.HasValue ? _spnPostItPAAStateStringFormatValue.Value : string.Empty)
                        });
                    }
                    // The list is serialized into a JSON string suited to an HTML attribute, so
                    // client code can read the raw sentence values apart from the formatted text.
                    _spnPostItPAAState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_labelStringFormatValues);
                }
                // Registration uses the name "PostItPAAState", not the HTML Id
                // "spnPostItPAAState", so anything that looks the element up through the base
                // controller has to use this name.
                base.AddViewElementInstance("PostItPAAState", _spnPostItPAAState);
            }
        }
        
        /// <summary>
        /// Method that initializes all the ViewElements bound to a MVCViewControllerElementDataBind object.
        /// </summary>
        public virtual void InitializePostItContainerBreakline1Element() {
            // Like the other line breaks, this is created once, parented to _divPostItContainer
            // and registered; it carries no text, CSS class or visibility rule.
            if ((_divPostItContainerBrkBreakline1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakline1Local = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                _divPostItContainerBrkBreakline1Local.Controller = this;
                // The Id combines the container Id and the break name with an underscore, while
                // the registration name below is a separate key without the underscore.
                _divPostItContainerBrkBreakline1Local.Id = "divPostItContainer_brkBreakline1";
                _divPostItContainerBrkBreakline1Local.ParentElement = _divPostItContainer;
                this._divPostItContainerBrkBreakline1 = _divPostItContainerBrkBreakline1Local;
                base.AddViewElementInstance("PostItContainerBreakline1", _divPostItContainerBrkBreakline1);
            }
        }
        
        /// <summary>
        /// Method that initializes all the ViewElements bound to a MVCViewControllerElementDataBind object.
        /// </summary>
        public virtual void InitializePostItContainerBreakline2Element() {
            // Same pattern as the first line break, with the numeric suffix 2 in both the Id and
            // the registration name, so each break stays a distinct registered element.
            if ((_divPostItContainerBrkBreakline2 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakline2Local = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                _divPostItContainerBrkBreakline2Local.Controller = this;
                _divPostItContainerBrkBreakline2Local.Id = "divPostItContainer_brkBreakline2";
                _divPostItContainerBrkBreakline2Local.ParentElement = _divPostItContainer;
                this._divPostItContainerBrkBreakline2 = _divPostItContainerBrkBreakline2Local;
                base.AddViewElementInstance("PostItContainerBreakline2", _divPostItContainerBrkBreakline2);
            }
        }
        
        /// <summary>
        /// Method that initializes all the ViewElements bound to a MVCViewControllerElementDataBind object.
        /// </summary>
        public virtual void InitializePostItPAAYearElement() {
            // The year value is read through CurrentAnnualPurchasingPlan.Value without checking
            // HasValue on the plan, unlike the state span, so this method relies on the model
            // already holding a current plan.
            if ((_spnPostItPAAYear == null)) {
                // The help text wraps the format "Year: {0}" around the plan's Year wrapper. For a
                // year of 2024, the resulting text is "Year: 2024".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _spnPostItPAAYear_stringFormatHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Year: {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                base.Model.CurrentAnnualPurchasingPlan.Value.Year})};
                // The constructor argument is a key string built from the screen name and the span
                // Id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPostItPAAYearLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnPostItPAAYear");
                _spnPostItPAAYearLocal.Controller = this;
                _spnPostItPAAYearLocal.Id = "spnPostItPAAYear";
                _spnPostItPAAYearLocal.CssClass = "Grey_2 Bold EllipsisFullMessage";
                // Visibility is a delegate, so it is evaluated whenever the wrapper is read, not
                // once here; a year changed on the model later is picked up at render time.
                _spnPostItPAAYearLocal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                    // Shown only when the year has a value greater than zero: 2024 shows it, while
                    // 0 or no value hides it and leaves the placeholder span to show.
                    return (base.Model.CurrentAnnualPurchasingPlan.Value.Year.Value.HasValue && (base.Model.CurrentAnnualPurchasingPlan.Value.Year.Value > 0));
                });
                _spnPostItPAAYearLocal.ParentElement = _divPostItContainer;
                // HelpText and Title share the same wrapper instance, so both always show the same
                // formatted year.
                _spnPostItPAAYearLocal.HelpText = _spnPostItPAAYear_stringFormatHelpText;
                _spnPostItPAAYearLocal.Title = _spnPostItPAAYear_stringFormatHelpText;
                // Text gets its own wrapper with the same format string and the same Year
                // argument, separate from the help text instance above.
                _spnPostItPAAYearLocal.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Year: {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                base.Model.CurrentAnnualPurchasingPlan.Value.Year})};
                // Unlike the state span, every property here is set on the local instance before
                // it is stored in the field.
                this._spnPostItPAAYear = _spnPostItPAAYearLocal;
                // Text was just set to a StringFormatValueWrapper, so in practice this branch
                // always runs for this span.
                if ((_spnPostItPAAYear.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _labelStringFormatValues = new System.Collections.Generic.List<object>();
                    // A single entry is built directly from the model's Year rather than by
                    // looping over the wrapper's Values. A year without a value gives an empty
                    // AttributeText.
                    _labelStringFormatValues.Add(new {
                        LabelText = "",
                        AttributeText = (base.Model.CurrentAnnualPurchasingPlan.Value.Year.HasValue ? base.Model.CurrentAnnualPurchasingPlan.Value.Year.Value.ToString() : string.Empty)
                    });
                    _spnPostItPAAYear.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_labelStringFormatValues);
                }
                // Registered as "PostItPAAYear"; the placeholder span below is registered
                // separately and is shown in the cases where this one is hidden.
                base.AddViewElementInstance("PostItPAAYear", _spnPostItPAAYear);
            }
        }
        
        /// <summary>
        /// Method that initializes all the ViewElements bound to a MVCViewControllerElementDataBind object.
        /// </summary>
        public virtual void InitializePostItPAANoYearElement() {
            // Builds the fallback year span. Its text is the fixed "Year: -" and does not depend
            // on the model; only its visibility reads the year.
            if ((_spnPostItPAANoYear == null)) {
                // The single format argument is the literal "-", so both the help text and the
                // title always read "Year: -".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _spnPostItPAANoYear_stringFormatHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Year: {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-")})};
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPostItPAANoYearLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnPostItPAANoYear");
                _spnPostItPAANoYearLocal.Controller = this;
                _spnPostItPAANoYearLocal.Id = "spnPostItPAANoYear";
                _spnPostItPAANoYearLocal.CssClass = "Grey_2 Bold EllipsisFullMessage";
                _spnPostItPAANoYearLocal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                    // Visible when the year has no value or equals 0 through object.Equals, the
                    // opposite of the year span's test. A negative year satisfies neither test, so
                    // neither span shows.
                    return ((!base.Model.CurrentAnnualPurchasingPlan.Value.Year.Value.HasValue || object.Equals(base.Model.CurrentAnnualPurchasingPlan.Value.Year.Value, 0)));
                });
                _spnPostItPAANoYearLocal.ParentElement = _divPostItContainer;
                _spnPostItPAANoYearLocal.HelpText = _spnPostItPAANoYear_stringFormatHelpText;
                _spnPostItPAANoYearLocal.Title = _spnPostItPAANoYear_stringFormatHelpText;
                // A separate wrapper with the same "-" argument, so Text matches HelpText without
                // sharing its instance.
                _spnPostItPAANoYearLocal.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Year: {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-")})};
                this._spnPostItPAANoYear = _spnPostItPAANoYearLocal;
                if ((_spnPostItPAANoYear.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _labelStringFormatValues = new System.Collections.Generic.List<object>();
                    // The attribute value is the constant "-": a fresh StringValueWrapper is cast
                    // to ValueWrapper<string> and read, so this entry never depends on the model.
                    _labelStringFormatValues.Add(new {
                        LabelText = "",
                        AttributeText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-"))).HasValue ? ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-"))).Value.ToString(): string.Empty
                    });
                    // Writes the one-entry list, holding only the dash, into data-sentencevalues,
                    // in the same shape as the other spans.
                    _spnPostItPAANoYear.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_labelStringFormatValues);
                }
                base.AddViewElementInstance("PostItPAANoYear", _spnPostItPAANoYear);
            }
        }
        
        /// <summary>
        /// Method that initializes all the ViewElements bound to a MVCViewControllerElementDataBind object.
        /// </summary>
        public virtual void InitializePostItContainerBreakline3Element() {
            // Third line break, with the same lazy create-and-register pattern as the first two;
            // it takes its parent from _divPostItContainer at call time.
            if ((_divPostItContainerBrkBreakline3 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakline3Local = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                _divPostItContainerBrkBreakline3Local.Controller = this;
                _divPostItContainerBrkBreakline3Local.Id = "divPostItContainer_brkBreakline3";
                _divPostItContainerBrkBreakline3Local.ParentElement = _divPostItContainer;
                this._divPostItContainerBrkBreakline3 = _divPostItContainerBrkBreakline3Local;
                base.AddViewElementInstance("PostItContainerBreakline3", _divPostItContainerBrkBreakline3);
            }
        }
        
        /// <summary>
        /// Method that initializes all the ViewElements bound to a MVCViewControllerElementDataBind object.
        /// </summary>
        public virtual void InitializePostItPAAVersionElement() {
            // Builds the version span, which mirrors the year span but has no placeholder
            // counterpart, so a missing or zero version simply hides it.
            if ((_spnPostItPAAVersion == null)) {
                // Formats "Version: {0}" with the plan's APPVersionNumber wrapper. A version
                // number of 3 gives "Version: 3".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _spnPostItPAAVersion_stringFormatHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Version: {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                base.Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber})};
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPostItPAAVersionLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnPostItPAAVersion");
                _spnPostItPAAVersionLocal.Controller = this;
                _spnPostItPAAVersionLocal.Id = "spnPostItPAAVersion";
                _spnPostItPAAVersionLocal.CssClass = "Grey_2 Bold EllipsisFullMessage";
                _spnPostItPAAVersionLocal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                    // Returns false when the APPVersionNumber wrapper is null and otherwise
                    // requires a value greater than zero, so version 0 stays hidden.
                    return (base.Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber != null) ? ((base.Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.Value > 0)) : false;
                });
                _spnPostItPAAVersionLocal.ParentElement = _divPostItContainer;
                _spnPostItPAAVersionLocal.HelpText = _spnPostItPAAVersion_stringFormatHelpText;
                _spnPostItPAAVersionLocal.Title = _spnPostItPAAVersion_stringFormatHelpText;
                // Text uses its own wrapper with the same format and argument as the help text and
                // title.
                _spnPostItPAAVersionLocal.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Version: {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                base.Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber})};
                this._spnPostItPAAVersion = _spnPostItPAAVersionLocal;
                if ((_spnPostItPAAVersion.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _labelStringFormatValues = new System.Collections.Generic.List<object>();
                    // The entry's AttributeText is the version number as a string, or empty when
                    // the number has no value.
                    _labelStringFormatValues.Add(new {
                        LabelText = "",
                        AttributeText = (base.Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.HasValue ? base.Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.Value.ToString() : string.Empty)
                    });
                    _spnPostItPAAVersion.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_labelStringFormatValues);
                }
                // Registered as "PostItPAAVersion"; like every method here, registration happens
                // only on the first call, while the field is still null.
                base.AddViewElementInstance("PostItPAAVersion", _spnPostItPAAVersion);
            }
        }
    }
}
