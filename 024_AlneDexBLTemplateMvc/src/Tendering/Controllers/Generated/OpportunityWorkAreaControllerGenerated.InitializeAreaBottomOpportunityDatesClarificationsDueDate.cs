/*
 * Builds a small tree of view elements for one line of a detail area. The line shows a
 * clarifications due date and an opening date, with a separator span between them. Each Initialize
 * method creates its element only while its backing field is null, then sets the controller, id,
 * CSS class and parent, and registers the element through AddViewElementInstance under a key. The
 * container div methods call the label and value initializers before adding those fields as
 * children, so the call has to come before the add. Visibility is supplied as lambdas that read
 * this.Model when they are invoked, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Upload;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
    {
        /// <summary>
        /// Creates the container div that holds the clarifications due date label and value box,
        /// and links it under the Line2 div.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDateElement() {
            // The null check makes repeated calls do nothing, so the existing div keeps its
            // children and is not registered a second time.
            if ((this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate == null)) {
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate = new MVCViewDiv();
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate.Controller = this;
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate.Id = "divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate";
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate.CssClass = "pull-left";
                // The lambda reads Model.ClarificationsDueDate.HasValue each time it is invoked,
                // so the div's visibility follows later changes to the model without the element
                // being rebuilt.
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                    return new System.Nullable<bool>(this.Model.ClarificationsDueDate.HasValue);
                });
                // ParentElement takes whatever the Line2 field holds at this moment, so Line2 must
                // already be created for this link to be non-null.
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate.ParentElement = this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2;
                // A fresh collection is assigned here, and the two adds below set the child order:
                // the label first, then the value box.
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer must run before the next line, because that line adds the
                // field the initializer fills in.
                InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_LabelElement();
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label);
                // The same ordering rule applies here: the value box field has to be created
                // before it is added as the second child.
                InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_ValueElement();
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate.ChildElements.Add(this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value);
                // The registration key drops the "div" prefix that the Id carries, so lookups by
                // key and by Id use different strings.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate", this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate);
            }
        }
        
        /// <summary>
        /// Creates the bold label span for the clarifications due date, with the container div as
        /// its parent.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_LabelElement() {
            if ((this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal, including its trailing space.
                StringValueWrapper hintP = new StringValueWrapper("Due datetime for receiving clarifications ");
                // The span is constructed with a qualified string key, while the Id set below
                // holds only the short element name.
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label");
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label.Controller = this;
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label.Id = "spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label";
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label.CssClass = "Bold";
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label.ParentElement = this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate;
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label.HelpText = hintP;
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label.Title = hintP;
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label.Text = hintP;
                // This branch runs only when Text is a StringFormatValueWrapper. Text was just set
                // to a StringValueWrapper, so whether the branch runs depends on how those two
                // types relate.
                if ((this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> entry = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValues = (this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes an anonymous object with an empty R_Name and its
                    // value, or an empty string when HasValue is false. For example, the values
                    // "a" and one without a value give
                    // [{R_Name:"",R_Value:"a"},{R_Name:"",R_Value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValues.Values) {
                        entry.Add(new {
                                    R_Name = string.Empty,
                                    R_Value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                    // data-sentencevalues attribute, so the substitution values travel with the
                    // rendered span.
                    this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(entry);
                }
                // Registration comes last, after every property is set, so the instance stored
                // under this key is fully configured.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label", this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label);
            }
        }
        
        /// <summary>
        /// Creates the read-only date-time box that shows the clarifications due date, with the
        /// container div as its parent.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_ValueElement() {
            if ((this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value == null)) {
                // An empty hint is shared by HelpText and Title.
                StringValueWrapper hintP = new StringValueWrapper("");
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityWorkArea.dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value");
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.Controller = this;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.Id = "dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value";
                // Name is set to the four-character string "null", not to a null reference.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.Name = "null";
                // ValueNode reads Model.ClarificationsDueDate each time it is invoked. The Value
                // assignment further down stores what the property holds at initialization.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.ValueNode = () => {
                    return this.Model.ClarificationsDueDate;
                };
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.CssClass = "MarginLeft2";
                // The box is disabled, so it displays the date and is not meant for editing.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.IsEnabled = false;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.ParentElement = this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.HelpText = hintP;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.Title = hintP;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.Value = this.Model.ClarificationsDueDate;
                // The time zone code comes from the model, so the date is shown in that zone
                // rather than a fixed one.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.TimeZoneCode = this.Model.TimeZoneCode;
                // The short date-time pattern makes the box show both the date and the time.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DATE_TIME_SHORT;
                // ValidateWorkingHours runs once here, after Value and TimeZoneCode are set, using
                // the box and the key "Model_ClarificationsDueDate". Its bool result is wrapped as
                // a fixed value and is not re-evaluated later.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value, "Model_ClarificationsDueDate"));
                // The reference check protects the IsEnabled read below. A null property skips
                // node linking, and a disabled one is also left without a NodeId.
                if ((object.ReferenceEquals(this.Model.ClarificationsDueDate, null) == false)) {
                    if (this.Model.ClarificationsDueDate.IsEnabled) {
                        // The identifier wraps the model property, and its Name is the box Id plus
                        // a "_txt" suffix. Assigning it as NodeId ties the model property to that
                        // element name.
                        MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.ClarificationsDueDate);
                        identifier.Name = "dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value_txt";
                        this.Model.ClarificationsDueDate.NodeId = identifier;
                    }
                }
                // The box is registered under the Id without its "dtmb" prefix, in line with the
                // other keys in this file.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value", this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value);
            }
        }
        
        /// <summary>
        /// Creates the separator span placed between the two dates on Line2.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_SpaceElement() {
            if ((this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space == null)) {
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space = new MVCViewSpan();
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space.Controller = this;
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space.Id = "spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space";
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space.CssClass = "pull-left";
                // The separator is visible only when both dates have values. For example, a
                // clarifications date with no opening date gives false, so no dangling hyphen is
                // shown.
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                    return new System.Nullable<bool>(this.Model.ClarificationsDueDate.HasValue && this.Model.OpeningDate.HasValue);
                });
                // Like the date divs, the separator reads the Line2 field at this moment for its
                // parent.
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space.ParentElement = this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2;
                // The text is raw HTML entities, two non-breaking spaces on each side of a hyphen,
                // so spacing around the dash survives whitespace collapsing.
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space.Text = new StringValueWrapper("&nbsp;&nbsp;-&nbsp;&nbsp;");
                // The same StringFormatValueWrapper check as on the labels. Here the text is a
                // plain StringValueWrapper, so the branch depends on the type relation.
                if ((this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> entry = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValues = (this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value maps to an empty R_Name and its value, or an empty string
                    // when the value is missing.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValues.Values) {
                        entry.Add(new {
                                    R_Name = string.Empty,
                                    R_Value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The serialized values are stored in data-sentencevalues, the same attribute
                    // the labels use.
                    this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(entry);
                }
                // Registering the separator makes it available under its key, like its sibling
                // elements.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space", this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space);
            }
        }
        
        /// <summary>
        /// Creates the container div for the opening date. Its field, Id and key spell
        /// "OppeningDate", while its children use "OpeningDate", so each name has to be used
        /// exactly as written.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDateElement() {
            // The null check means only the first call builds and registers the div and its two
            // children.
            if ((this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate == null)) {
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate = new MVCViewDiv();
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate.Controller = this;
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate.Id = "divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate";
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate.CssClass = "pull-left";
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                    // Visibility follows Model.OpeningDate.HasValue at the time the lambda is
                    // invoked.
                    return new System.Nullable<bool>(this.Model.OpeningDate.HasValue);
                });
                // The parent is the same Line2 div used by the clarifications div and the
                // separator, which keeps all three on one line.
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate.ParentElement = this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2;
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label must be initialized before the add on the next line, which reads its
                // field.
                InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_LabelElement();
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label);
                // The field added next is read after this call, so it holds whatever this
                // initializer leaves there.
                InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_ValueElement();
                this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate.ChildElements.Add(this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value);
                // Registers the opening date div under its own key, with the "div" prefix dropped.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate", this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate);
            }
        }
        
        /// <summary>
        /// Creates the bold "Opening " label span, with the OppeningDate div as its parent, in the
        /// same way as the clarifications label.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_LabelElement() {
            if ((this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label == null)) {
                // The literal, including its trailing space, is shared as one instance by
                // HelpText, Title and Text.
                StringValueWrapper hintP = new StringValueWrapper("Opening ");
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label");
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label.Controller = this;
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label.Id = "spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label";
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label.CssClass = "Bold";
                // The parent is the "OppeningDate" div field, the one spelled with the double p.
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label.ParentElement = this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate;
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label.HelpText = hintP;
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label.Title = hintP;
                this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label.Text = hintP;
                // The format-value branch runs only when Text is a StringFormatValueWrapper, as in
                // the other spans.
                if ((this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> entry = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValues = (this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each value becomes an entry with an empty R_Name and its value, or an empty
                    // string when the value is missing.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValues.Values) {
                        entry.Add(new {
                                    R_Name = string.Empty,
                                    R_Value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The JSON for the entries goes into data-sentencevalues on this label.
                    this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(entry);
                }
                // The opening date label is registered last, after its text and attributes are
                // set.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label", this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label);
            }
        }
    }
}
